/*
 * Implements the pepXML validation interface by accepting every value as read: masses come back
 * unchanged, and residue modifications are converted one by one through the modification table
 * with no checks.
 */
using System.Collections.Generic;
using System.Linq;

namespace MsmsImportExport
{
    public class TrustPepXmlValuesAreValid : IValidatePepXmlFiles
    {
        public double ValidateNeutralMass
            (string peptideSequence, IEnumerable<PeptideModificationWithMass> modifications, double neutralMassFromPepXml)
        {
            return neutralMassFromPepXml;
        }

        public double ValidateModifiedTerminusMass(AminoAcidMass.Terminus terminus, double massFromPepXml)
        {
            return massFromPepXml;
        }

        public IEnumerable<PeptideModificationWithMass> ValidateAminoAcidModifications
            (string peptideSequence, IEnumerable<RawPepXmlAminoAcidModification> modificationsFromPepXml,
                PepXmlModificationTable modificationTable)
        {
            // Select is lazy, so the table lookups run only when the result is enumerated, for
            // example by AddRange in PepXmlModificationInfoReader.
            return modificationsFromPepXml.Select
                (mod => modificationTable.CreateModificationWithMass(mod.ModifiedMass, mod.Position, peptideSequence));
        }
    }
}
