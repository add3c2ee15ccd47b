/*
 * Pairs a machine-type name with a dissociation method and exports both as a dictionary typed
 * "DissociationMethod". FromMascot resolves the method by looking the name up in a fixed static
 * table and falls back to UNKNOWN when the name is not listed.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace MsmsImportExport.Metadata
{
    public class DissociationMethod : IMetadata
    {
        public DissociationMethod(string machineType, MetadataImportNode.DissociationMethod.Method dissociationMethod)
        {
            Name = machineType;
            Method = dissociationMethod;
        }

        public string Name { get; }

        public MetadataImportNode.DissociationMethod.Method Method { get; }

        public IDictionary<string, object> ToExportFormat()
        {
            // The method is stored as the enum value itself, unlike the accessions in the other
            // metadata types, which are cast to int.
            return new Dictionary<string, object>
            {
                {"type", "DissociationMethod"},
                {"name", Name},
                {"method", Method},
            };
        }

        /// <summary>
        /// Keys use the default comparer, so matching is exact and case-sensitive: "ESI-TRAP" maps
        /// to LOW_ENERGY_CID but "esi-trap" does not. Several machine types share LOW_ENERGY_CID.
        /// </summary>
        static readonly IDictionary<string, MetadataImportNode.DissociationMethod.Method> mascotDissociationMethods =
            new Dictionary<string, MetadataImportNode.DissociationMethod.Method>
            {
                // http://www.matrixscience.com/help/data_file_help.html#DETECTOR
                // Default
                {"Default", MetadataImportNode.DissociationMethod.Method.DEFAULT},
                // ESI-QUAD-TOF, ESI-TRAP, ESI-QUAD, ESI-FTICR
                {"ESI-QUAD-TOF", MetadataImportNode.DissociationMethod.Method.LOW_ENERGY_CID},
                {"ESI-TRAP", MetadataImportNode.DissociationMethod.Method.LOW_ENERGY_CID},
                {"ESI-QUAD", MetadataImportNode.DissociationMethod.Method.LOW_ENERGY_CID},
                {"ESI-FTICR", MetadataImportNode.DissociationMethod.Method.LOW_ENERGY_CID},
                // ESI-4SECTOR
                {"ESI-4SECTOR", MetadataImportNode.DissociationMethod.Method.HIGH_ENERGY_CID},
                // FTMS-ECD
                {"FTMS-ECD", MetadataImportNode.DissociationMethod.Method.ECD},
                // ETD-TRAP
                {"ETD-TRAP", MetadataImportNode.DissociationMethod.Method.ETD},
                // CID+ETD
                {"CID+ETD", MetadataImportNode.DissociationMethod.Method.CID_ETD}
            };

        /// <summary>
        /// The given machineType text is kept as Name in both branches, so an unlisted name is
        /// still exported, together with method UNKNOWN.
        /// </summary>
        public static DissociationMethod FromMascot(string machineType)
        {
            MetadataImportNode.DissociationMethod.Method method;
            if (mascotDissociationMethods.TryGetValue(machineType, out method))
                return new DissociationMethod(machineType, method);
            return new DissociationMethod(machineType, MetadataImportNode.DissociationMethod.Method.UNKNOWN);
        }
    }
}
