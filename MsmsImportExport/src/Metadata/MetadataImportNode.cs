/*
 * Holds the string keys and type values of the dictionaries that metadata classes return from
 * ToExportFormat. Each nested class groups the field names of one kind of metadata, and its Type
 * constant is the value stored under TypeFieldName, so a reader can tell the kinds apart.
 * MsmsFiltering and SourceFile in this document build their dictionaries from these names. The
 * values are const, so they are compiled into each caller: changing one changes the exported keys,
 * and dependent code must be rebuilt.
 */
namespace MsmsImportExport.Metadata
{
    public static class MetadataImportNode
    {
        /// <summary>
        /// Each nested class supplies at least one value for this shared key.
        /// </summary>
        public const string TypeFieldName = "type";

        public static class AdditionalSearchParameter
        {
            public const string Type = "AdditionalSearchParameter";

            // Standard mzIdentML fields in a CvParam-list
            public const string Name = "name";
            public const string Accession = "accession";
            public const string Value = "value";
        }

        public static class AnalysisSoftware
        {
            public const string Type = "AnalysisSoftware";

            // Standard mzIdentML fields
            public const string Id = "id";
            public const string Name = "name";
            public const string Version = "version";
            public const string Uri = "uri";
            public const string ContactId = "contactId";
            public const string Accession = "accession";
        }

        public static class Audit
        {
            /// <summary>
            /// Audit has no single Type: the two values let person and organization entries share
            /// the same field keys.
            /// </summary>
            public const string TypePerson = "Person";
            public const string TypeOrganization = "Organization";

            // Standard mzIdentML fields
            public const string Id = "id";
            public const string Name = "name";
            public const string Email = "email";
            public const string Address = "address";
            public const string Phone = "phone";
            public const string Fax = "fax";
        }

        public static class DatabaseFilter
        {
            public const string Type = "DatabaseFilter";

            public const string FilterAccession = "filterAccession";
            public const string IncludeCount = "includes";
            public const string ExcludeCount = "excludes";
            /// <summary>
            /// These are composite format strings with two placeholders; for example,
            /// string.Format(IncludeFormat, 2, "value") gives "include2_value".
            /// </summary>
            public const string IncludeFormat = "include{0}_{1}";
            public const string ExcludeFormat = "exclude{0}_{1}";
            public const string AccessionString = "accession";
            public const string ValueString = "value";
        }

        public static class DissociationMethod
        {
            public const string Type = "DissociationMethod";
            public const string Name = "name";
            public const string MethodField = "method";

            /// <summary>
            /// The enum values are implicit, from UNKNOWN as 0 to CID_ETD as 6, so a default Method
            /// is UNKNOWN and reordering the members changes their integer values.
            /// </summary>
            public enum Method
            {
                UNKNOWN,
                DEFAULT,
                LOW_ENERGY_CID,
                HIGH_ENERGY_CID,
                ECD,
                ETD,
                CID_ETD
            }
        }

        public static class Enzyme
        {
            public const string Type = "Enzyme";
            public const string Name = "name";
            public const string MissedCleavages = "missedCleavages";
            public const string Accession = "accession";
            public const string Regex = "regex";
        }

        public static class MassTolerance
        {
            /// <summary>
            /// Precursor and fragment tolerances share the Value, Accession and Name keys and
            /// differ only by their type value.
            /// </summary>
            public const string TypePrecursor = "PrecursorTolerance";
            public const string TypeFragment = "FragmentTolerance";
            public const string Value = "value";
            public const string Accession = "accession";
            public const string Name = "name";
        }

        public static class MsmsFiltering
        {
            public const string Type = "MsmsFiltering";
            /// <summary>
            /// Unlike most keys here, these two are PascalCase; MsmsFiltering.TryRead compares them
            /// with XML name attributes, ignoring case.
            /// </summary>
            public const string MaxFragmentCount = "MaxFragmentCount";
            public const string Deisotoped = "Deisotoped";
        }

        public static class PeptideModification
        {
            /// <summary>
            /// Fixed and variable modifications share one set of field keys and are told apart only
            /// by the type value.
            /// </summary>
            public const string TypeFixed = "FixedMod";
            public const string TypeVariable = "VariableMod";

            // Internal descriptors or MzIdentML elements
            public const string Description = "description";
            public const string MassDelta = "massDelta";
            public const string Residues = "residues";
            public const string Accession = "accession";
            public const string Name = "name";
            public const string Specificity = "specificity";
        }

        public static class SearchDatabase
        {
            public const string Type = "SearchDatabase";

            // Data members
            public const string Location = "location";
            public const string Name = "name";
            public const string Version = "version";
            public const string FormatAccession = "format";
            public const string FormatName = "formatName";
        }

        public static class SourceFile
        {
            public const string Type = "SourceFile";

            // Data members
            public const string Format = "format";
            public const string Location = "location";
        }

        public static class Threshold
        {
            public const string Type = "Threshold";
            public const string Accession = "accession";
            public const string Name = "name";
            public const string Value = "value";
        }
    }
}
