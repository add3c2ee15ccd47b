/*
 * Turns the modification info elements of a pepXML search hit into modifications with masses.
 * Terminal masses are validated and added as each element is read. Per-residue modifications from
 * all elements are collected first and validated in a single call at the end. The returned list
 * therefore holds the terminal entries before the residue entries.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace MsmsImportExport
{
    public static class PepXmlModificationInfoReader
    {
        public static List<PeptideModificationWithMass> ReadModificationInfo
            (XElement hitXml, PepXmlModificationTable modificationTable, string sequence, IValidatePepXmlFiles fileValidator)
        {
            var modifications = new List<PeptideModificationWithMass>();
            var aminoAcidModifications = new List<RawPepXmlAminoAcidModification>();

            foreach (var modificationInfo in hitXml.Elements(PepXmlFormat.ModificationInfoElement))
            {
                // -1 is the sentinel for an absent attribute; any mass above -1 counts as present.
                double nTerminusMass = modificationInfo.OptionalAttributeNumber
                    (PepXmlFormat.NTerminusModificationAttribute, -1d);

                if (nTerminusMass > -1)
                {
                    nTerminusMass = fileValidator.ValidateModifiedTerminusMass
                        (AminoAcidMass.Terminus.NTerm, nTerminusMass);

                    // The N-terminus is recorded at position -1, before the first residue.
                    modifications.Add(modificationTable.CreateModificationWithMass
                        (nTerminusMass, -1, sequence));
                }

                double cTerminusMass = modificationInfo.OptionalAttributeNumber
                    (PepXmlFormat.CTerminusModificationAttribute, -1d);

                if (cTerminusMass > -1)
                {
                    cTerminusMass = fileValidator.ValidateModifiedTerminusMass
                        (AminoAcidMass.Terminus.CTerm, cTerminusMass);

                    // The C-terminus uses position sequence.Length, one past the last residue, so
                    // "PEPTIDE" gives 7.
                    modifications.Add(modificationTable.CreateModificationWithMass
                        (cTerminusMass, sequence.Length, sequence));
                }

                foreach (var modification in modificationInfo.Elements(PepXmlFormat.ModificationElement))
                {
                    // pepXML positions are 1-based; subtracting 1 makes them 0-based, so position
                    // 3 becomes index 2.
                    int position = (int) modification.RequiredAttributeAsNumber
                        (PepXmlFormat.ModificationPositionAttribute) - 1;

                    double mass = modification.RequiredAttributeAsNumber
                        (PepXmlFormat.ModificationMassAttribute);

                    aminoAcidModifications.Add(new RawPepXmlAminoAcidModification(position, mass));
                }
            }

            modifications.AddRange(
                fileValidator.ValidateAminoAcidModifications(sequence, aminoAcidModifications, modificationTable));

            return modifications;
        }
    }
}
