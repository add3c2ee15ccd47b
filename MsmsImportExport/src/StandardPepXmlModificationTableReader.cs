/*
 * Builds a monoisotopic modification table from a search summary element. It reads every
 * amino-acid modification child first and then every terminal modification child, turning each
 * into a PepXmlModification keyed by residue or terminus together with its mass. A missing or
 * non-numeric required attribute, an empty amino-acid attribute or an unknown terminus stops the
 * whole read with an InvalidOperationException.
 */
#region

using System.Globalization;
using System.Xml.Linq;

#endregion

namespace MsmsImportExport
{
    public class StandardPepXmlModificationTableReader : IReadPepXmlModificationTable
    {
        public PepXmlModificationTable ReadModifications(XElement searchSummaryElement)
        {
            var result = new PepXmlModificationTable(AminoAcidMass.MassType.Monoisotopic);

            foreach (
                XElement modificationXml in searchSummaryElement.Elements(PepXmlFormat.AminoAcidModificationElement))
            {
                result.Add(ReadAminoAcidModification(modificationXml));
            }
            foreach (XElement modificationXml in searchSummaryElement.Elements(PepXmlFormat.TerminalModificationElement)
                )
            {
                result.Add(ReadTerminalModification(modificationXml));
            }
            return result;
        }

        private static PepXmlModification ReadAminoAcidModification(XElement modificationXml)
        {
            // Required attributes throw InvalidOperationException when absent; the numbers are
            // parsed with the invariant culture, and a missing description becomes an empty
            // string.
            string aminoAcid = modificationXml.RequiredAttribute(PepXmlFormat.AminoAcidAttribute).Value;
            double massDifference = modificationXml.RequiredAttributeAsNumber(PepXmlFormat.MassDifferenceAttribute);
            double mass = modificationXml.RequiredAttributeAsNumber(PepXmlFormat.MassAttribute);
            string description = modificationXml.OptionalAttributeText(PepXmlFormat.DescriptionAttribute);
            // This check runs after the numbers are parsed, so a bad mass is reported before an
            // empty residue. Only the first character goes into the id, so "MC" is keyed as M.
            if (aminoAcid.Length < 1)
            {
                throw new System.InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "'{0}' attribute must not be empty.", PepXmlFormat.AminoAcidAttribute));
            }
            return new PepXmlModification(PepXmlModificationId.AminoAcidModificationId(aminoAcid[0], mass),
                massDifference, mass, description);
        }

        private static PepXmlModification ReadTerminalModification(XElement modificationXml)
        {
            string terminalModificationText = modificationXml.RequiredAttribute(PepXmlFormat.TerminusAttribute).Value;
            double massDifference = modificationXml.RequiredAttributeAsNumber(PepXmlFormat.MassDifferenceAttribute);
            double mass = modificationXml.RequiredAttributeAsNumber(PepXmlFormat.MassAttribute);
            string description = modificationXml.OptionalAttributeText(PepXmlFormat.DescriptionAttribute);

            PepXmlModificationId modificationId;
            // Only the first letter counts, ignoring case: "c" or "C" gives a C-terminus id, "n"
            // or "N" an N-terminus id, and anything else, including an empty value, throws.
            if (terminalModificationText.StartsWith("c", System.StringComparison.OrdinalIgnoreCase))
            {
                modificationId = PepXmlModificationId.CTerminusId(mass);
            }
            else if (terminalModificationText.StartsWith("n", System.StringComparison.OrdinalIgnoreCase))
            {
                modificationId = PepXmlModificationId.NTerminusId(mass);
            }
            else
            {
                throw new System.InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "'{0}' attribute value is not correct.", PepXmlFormat.TerminusAttribute));
            }
            return new PepXmlModification(modificationId, massDifference, mass, description);
        }
    }
}
