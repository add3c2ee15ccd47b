/*
 * Wraps one pepXML search-hit XML element and reads most values from it on each property access;
 * only the rejected flag is read once, in the constructor. Score scans the search-score children
 * for a name in the given list. Modifications gathers terminal masses and 1-based residue masses
 * from each modification-info child, shifts them to 0-based positions against the sequence, and
 * turns them into modification objects through the shared modification table. Subclasses can
 * override the terminal-mass reads and how residue masses are interpreted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public class PepXmlSearchHit : IPepXmlSearchHit
    {
        private readonly XElement searchHitElement;
        /// <summary>
        /// Score names that select a search-score element, compared case-insensitively with the
        /// invariant culture.
        /// </summary>
        private readonly IEnumerable<string> searchScoreNames;

        public PepXmlSearchHit(XElement searchHitElement, IEnumerable<string> searchScoreNames, PepXmlModificationTable modificationTable)
        {
            this.searchHitElement = searchHitElement;
            ModificationTable = modificationTable;
            this.searchScoreNames = searchScoreNames;
            // Only the exact text "1" counts as rejected; a missing attribute, "0" or "true" all
            // give false.
            IsRejected = searchHitElement.OptionalAttributeText(PepXmlFormat.IsRejectedAttribute) == "1";
        }

        public char PreviousAminoAcid
        {
            // Only the first character of the attribute is kept; a missing or empty attribute
            // gives a space, the same value as SequenceMatch.NoBorderAminoAcid.
            get { return ValidateAminoAcid(searchHitElement.OptionalAttributeText(PepXmlFormat.PreviousAttribute)); }
        }

        public char FollowingAminoAcid
        {
            get { return ValidateAminoAcid(searchHitElement.OptionalAttributeText(PepXmlFormat.FollowingAttribute)); }
        }

        public bool IsRejected { get; }

        public string Sequence
        {
            get { return searchHitElement.RequiredAttribute(PepXmlFormat.SequenceAttribute).Value; }
        }

        public virtual double PeptideMass
        {
            // -1 is passed as the fallback when the attribute is absent.
            get { return searchHitElement.OptionalAttributeNumber(PepXmlFormat.PeptideMassAttribute, -1); }
        }

        public double Score
        {
            get
            {
                // Stays NaN when no score element has a name in the list.
                double score = double.NaN;
                foreach (var scoreElement in searchHitElement.Elements(PepXmlFormat.SearchScoreElement))
                {
                    string scoreName = scoreElement.RequiredAttribute(PepXmlFormat.ScoreNameAttribute).Value;
                    // The loop never stops early, so if several elements match, the last one wins:
                    // matches valued 10 then 20 give 20.
                    if (searchScoreNames.Any(n => StringComparer.InvariantCultureIgnoreCase.Equals(scoreName, n)))
                    {
                        score = scoreElement.RequiredAttributeAsNumber(PepXmlFormat.ScoreValueAttribute);
                    }
                }
                return score;
            }
        }

        public ProteinInformation PrimaryProtein
        {
            get { return ProteinInformationFromElement(searchHitElement); }
        }

        public IEnumerable<ProteinInformation> AlternativeProteins
        {
            get { return searchHitElement.Elements(PepXmlFormat.AlternativeProteinElement).Select(ProteinInformationFromElement); }
        }

        public List<PeptideModificationWithMass> Modifications
        {
            get
            {
                // Read once so the C-terminus position and every modification use the same
                // sequence.
                string sequence = Sequence;

                var modifications = new List<PeptideModificationWithMass>();
                var rawModifications = new List<RawPepXmlAminoAcidModification>();
                foreach (var modificationInfoElement in searchHitElement.Elements(PepXmlFormat.ModificationInfoElement))
                {
                    double modifiedNTerminusMass;
                    if (TryGetModifiedNTerminusMass(modificationInfoElement, out modifiedNTerminusMass))
                    {
                        // -1 places the N-terminal modification just before residue 0.
                        const int N_TERMINUS_POSITION = -1;
                        modifications.Add(ModificationTable.CreateModificationWithMass(modifiedNTerminusMass, N_TERMINUS_POSITION, sequence));
                    }

                    double modifiedCTerminusMass;
                    if (TryGetModifiedCTerminusMass(modificationInfoElement, out modifiedCTerminusMass))
                    {
                        // One past the last 0-based residue: for "PEPTIDE" the C-terminus position
                        // is 7.
                        var cTerminusPosition = sequence.Length;
                        modifications.Add(ModificationTable.CreateModificationWithMass(modifiedCTerminusMass, cTerminusPosition, sequence));
                    }

                    foreach (var modificationElement in modificationInfoElement.Elements(PepXmlFormat.ModificationElement))
                    {
                        // pepXML positions are 1-based, so position 1 becomes residue index 0; the
                        // int cast drops any fraction.
                        var modificationPosition = (int)modificationElement.RequiredAttributeAsNumber(
                                                            PepXmlFormat.ModificationPositionAttribute) - 1;
                        var modifiedMass = modificationElement.RequiredAttributeAsNumber(PepXmlFormat.ModificationMassAttribute);
                        rawModifications.Add(new RawPepXmlAminoAcidModification(modificationPosition, modifiedMass));
                    }
                }
                // Residue modifications from all info elements are interpreted in one batch and
                // come after every terminal modification in the result list.
                modifications.AddRange(InterpretAminoAcidModifications(rawModifications));
                return modifications;
            }
        }

        protected virtual bool TryGetModifiedNTerminusMass(XElement modificationInfoElement, out double modifiedNTerminusMass)
        {
            modifiedNTerminusMass = modificationInfoElement.OptionalAttributeNumber(
                                        PepXmlFormat.NTerminusModificationAttribute, -1);
            // A mass above -1 counts as present, because -1 is the fallback for a missing
            // attribute.
            return modifiedNTerminusMass > -1;
        }

        protected virtual bool TryGetModifiedCTerminusMass(XElement modificationInfoElement, out double modifiedCTerminusMass)
        {
            modifiedCTerminusMass = modificationInfoElement.OptionalAttributeNumber(
                                        PepXmlFormat.CTerminusModificationAttribute, -1);
            return modifiedCTerminusMass > -1;
        }

        protected virtual IEnumerable<PeptideModificationWithMass> InterpretAminoAcidModifications(
            IEnumerable<RawPepXmlAminoAcidModification> modificationsFromPepXml)
        {
            // The Select is lazy and reads Sequence again for each item when enumerated.
            return modificationsFromPepXml.Select(mod => ModificationTable.CreateModificationWithMass(mod.ModifiedMass, mod.Position, Sequence));
        }

        protected PepXmlModificationTable ModificationTable { get; }

        private static char ValidateAminoAcid(string aminoAcid)
        {
            return !string.IsNullOrEmpty(aminoAcid) ? aminoAcid[0] : ' ';
        }

        private static ProteinInformation ProteinInformationFromElement(XElement element)
        {
            // Protein mass falls back to 0 when its attribute is absent.
            return new ProteinInformation(
                element.RequiredAttribute(PepXmlFormat.ProteinAttribute).Value,
                element.OptionalAttributeText(PepXmlFormat.ProteinDescriptionAttribute),
                element.OptionalAttributeNumber(PepXmlFormat.ProteinMwAttribute, 0));
        }
    }
}
