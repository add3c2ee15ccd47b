/*
 * Reads a peptide evidence XML element once into an immutable value: the first character of the
 * pre and post attributes as flanking residues, and the dBSequence_ref attribute as the protein
 * reference.
 */
using System.Xml.Linq;

namespace MsmsImportExport
{
    public struct MzIdentMlPeptideEvidence
    {
        public MzIdentMlPeptideEvidence(XElement peptideEvidence)
        {
            preceding = BorderAminoAcid(peptideEvidence.OptionalAttributeText("pre"));
            following = BorderAminoAcid(peptideEvidence.OptionalAttributeText("post"));
            proteinRef = peptideEvidence.RequiredAttribute("dBSequence_ref").Value;
        }

        public char PrecedingAminoAcid { get { return preceding; } }
        public char FollowingAminoAcid { get { return following; } }
        public string DBSequence_Ref { get { return proteinRef; } }

        private static char BorderAminoAcid(string aminoAcidElementText)
        {
            if (!string.IsNullOrEmpty(aminoAcidElementText))
            {
                return aminoAcidElementText[0];
            }

            // A missing or empty attribute becomes a space, so this method always yields a char.
            return ' ';
        }

        readonly char preceding;
        readonly char following;
        readonly string proteinRef;
    }
}
