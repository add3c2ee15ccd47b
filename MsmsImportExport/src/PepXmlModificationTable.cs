using System;
using System.Collections.Generic;
using System.Globalization;

namespace MsmsImportExport
{
    /// <summary>
    /// Maps each modification id to every modification known under it, so a lookup can pick the
    /// nearest mass.
    /// </summary>
    public class PepXmlModificationTable
    {
        private readonly AminoAcidMass.MassType massType;
        private readonly Dictionary<PepXmlModificationId, List<PepXmlModification>> modifications =
            new Dictionary<PepXmlModificationId, List<PepXmlModification>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PepXmlModificationTable"/> class.
        /// </summary>
        public PepXmlModificationTable(AminoAcidMass.MassType massType) {
            this.massType = massType;
        }

        public static PepXmlModificationTable Default {
            // Returns a new empty table on every call, so adding to it never affects later
            // callers.
            get { return new PepXmlModificationTable(AminoAcidMass.MassType.Monoisotopic); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is empty.
        /// </summary>
        public bool IsEmpty {
            get { return modifications.Count == 0; }
        }

        /// <summary>
        /// Adds a modification to the table.
        /// </summary>
        /// <param name="modification">The modification.</param>
        public void Add(PepXmlModification modification) {

            List<PepXmlModification> list;
            // If the modification isn't already in the table, then add it.
            if (!modifications.TryGetValue(modification.Id, out list)) {
                list = new List<PepXmlModification>();
                modifications.Add(modification.Id, list);
            }
            list.Add(modification);
        }

        /// <summary>
        /// Creates a modification with the specified mass, taking its description from the table if the
        /// modification is known there, or generating one otherwise.
        /// </summary>
        /// <param name="modifiedMass">The modified mass.</param>
        /// <param name="position">The 0-based position in the sequence; -1 for N terminus, <c>sequence.Length</c> for
        ///     C terminus
        ///     </param>
        /// <param name="sequence">The sequence.</param>
        public PeptideModificationWithMass CreateModificationWithMass(double modifiedMass, int position, string sequence) {
            return new PeptideModificationWithMass(RetrieveDescription(modifiedMass, position, sequence), position, modifiedMass);
        }

        public PeptideModification CreateModification(double modifiedMass, int position, string sequence) {
            return new PeptideModification(RetrieveDescription(modifiedMass, position, sequence), position);
        }

        private string RetrieveDescription(double modifiedMass, int position, string sequence) {
            // Make sure position is valid.
            if (position < -1 || position > sequence.Length) {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                                                                  "Invalid modification position: {0}", position));
            }

            // Position -1 gives an N-terminal id, Length a C-terminal id, and anything between the
            // residue at that index.
            PepXmlModificationId id = position < 0 ? PepXmlModificationId.NTerminusId(modifiedMass)
                                          : position < sequence.Length ?
                                                PepXmlModificationId.AminoAcidModificationId(sequence[position], modifiedMass)
                                                  : PepXmlModificationId.CTerminusId(modifiedMass);

            List<PepXmlModification> list;
            // First see if the desired modification id is known.
            if (modifications.TryGetValue(id, out list)) {
                // Find the closest modification.
                PepXmlModification closestModification = ClosestModification(list, modifiedMass);
                return closestModification.Description;
            }

            // Otherwise describe the unrecognised modification
            return DescribeUnrecognisedModification(modifiedMass, position, sequence, massType);
        }

        private static string DescribeUnrecognisedModification(double modifiedMass, int position, string sequence, AminoAcidMass.MassType massType) {
            // We'll attempt to dynamically create a description.
            if (position == -1) {
                double massDifference = modifiedMass - AminoAcidMass.TerminusMass(AminoAcidMass.Terminus.NTerm, massType);
                // Two decimals with sign, e.g. a mass difference of 42.0106 gives "N-term
                // (+42.01)".
                return string.Format(CultureInfo.InvariantCulture, "N-term ({0:+0.00;-0.00})", massDifference);
            }

            if (position == sequence.Length) {
                double massDifference = modifiedMass - AminoAcidMass.TerminusMass(AminoAcidMass.Terminus.CTerm, massType);
                return string.Format(CultureInfo.InvariantCulture, "C-term ({0:+0.00;-0.00})", massDifference);
            }

            char residue = sequence[position];
            string desc;
            try {
                // ResidueMass is expected to throw ArgumentException for residues it has no mass
                // for; the catch falls back to the raw mass.
                double massDifference = modifiedMass - AminoAcidMass.ResidueMass(residue, massType);

                desc = string.Format(CultureInfo.InvariantCulture, "{0}{1:+0.00;-0.00}", residue, massDifference);
            }
            catch (ArgumentException) {
                // Without a residue mass the full modified mass is shown, e.g. "B(=250.1)".
                desc = string.Format(CultureInfo.InvariantCulture, "{0}(={1})", residue, modifiedMass);
            }

            return desc;
        }

        /// <summary>
        /// Given a list of modifications, find the one with the least delta from the specified
        /// modified mass.  The list may not be empty.
        /// </summary>
        private static PepXmlModification ClosestModification(
            IEnumerable<PepXmlModification> list, double modifiedMass) {

            double smallestMassDifference = double.MaxValue;
            PepXmlModification closestModification = null;

            foreach (PepXmlModification item in list) {
                double massDiff = Math.Abs(modifiedMass - item.ModifiedMass);
                // Strict comparison keeps the earliest entry on ties.
                if (massDiff < smallestMassDifference) {
                    smallestMassDifference = massDiff;
                    closestModification = item;
                }
            }

            // Null only when the list is empty.
            return closestModification;
        }

        /// <summary>
        /// Gets the modification of the amino acid with the specified mass delta. 
        /// </summary>
        /// <param name="aminoAcid">The amino acid.</param>
        /// <param name="deltaMass">The delta mass.</param>
        /// <returns></returns>
        public PepXmlModification GetModification(char aminoAcid, double deltaMass) {
            // Compute the modified mass.
            double modifiedMass = AminoAcidMass.ResidueMass(aminoAcid, massType) + deltaMass;
            // The id is built from the modified mass, so a table keyed by residue plus delta would
            // not match this lookup.
            PepXmlModificationId id = PepXmlModificationId.AminoAcidModificationId(aminoAcid, modifiedMass);
            return GetModification(id, modifiedMass);
        }

        private PepXmlModification GetModification(PepXmlModificationId id, double modifiedMass) {
            List<PepXmlModification> list;
            if (!modifications.TryGetValue(id, out list)) {
                // Null means no modification with this id is known; callers must check.
                return null;
            }
            return ClosestModification(list, modifiedMass);
        }

        /// <summary>
        /// Gets the mass modification mapping method, if any, for amino acids 'X'.
        /// </summary>
        /// <param name="supposedMassOfX">The supposed mass of X.</param>
        /// <returns></returns>
        public PepXmlModification GetSubstitutionForX(double supposedMassOfX) {
            // X entries are looked up by the whole supposed mass, since X has no residue mass to
            // add a delta to.
            PepXmlModificationId id = PepXmlModificationId.AminoAcidModificationId('X', supposedMassOfX);
            return GetModification(id, supposedMassOfX);
        }
    }
}
