using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    /// <summary>
    /// Represents a peptide sequence
    /// </summary>
    public class PeptideSequence
    {
        private readonly string sequence;
        private readonly double molecularMass;
        /// <summary>
        /// Kept sorted by ascending Position by the constructor and AddModification;
        /// AddModifications does not re-sort.
        /// </summary>
        private readonly List<IPeptideModification> variableModifications;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeptideSequence"/> class.
        /// </summary>
        public PeptideSequence(string sequence)
            : this(sequence, new PeptideModification[0], -1) {
        }

        public PeptideSequence(string sequence, double molecularMass)
            : this(sequence, new PeptideModification[0], molecularMass) {
        }

        public PeptideSequence(string sequence, IEnumerable<IPeptideModification> variableModifications)
            : this(sequence, variableModifications, -1) {
        }

        public PeptideSequence(string sequence, IEnumerable<IPeptideModification> variableModifications, double molecularMass) {

            this.sequence = sequence;

            // Copied so later changes to the caller's sequence do not affect this instance.
            this.variableModifications = new List<IPeptideModification>(variableModifications);
            // List.Sort is unstable, so modifications at the same position may end in any relative
            // order.
            this.variableModifications.Sort(SortByAscendingPosition);

            this.molecularMass = molecularMass;
        }

        public PeptideSequence ReplaceMass(double calculatedMolecularMass) {
            // The new instance shares no list with this one, because the constructor copies the
            // modifications.
            return new PeptideSequence(sequence, variableModifications, calculatedMolecularMass);
        }

        private static int SortByAscendingPosition(IPeptideModification mod1, IPeptideModification mod2) {
            return mod1.Position.CompareTo(mod2.Position);
        }

        /// <summary>
        /// Gets the molecular mass of the peptide, including contributions from any variable modifications.
        /// </summary>
        public double CalculatedMolecularMass {
            get { return molecularMass; }
        }

        /// <summary>
        /// Adds the modification.
        /// </summary>
        /// <param name="modification">The modification.</param>
        public void AddModification(PeptideModification modification) {

            variableModifications.Add(modification);

            variableModifications.Sort((m1, m2) => m1.Position.CompareTo(m2.Position));
        }

        /// <summary>
        /// Gets the sequence.
        /// </summary>
        public string Sequence {
            get { return sequence; }
        }

        /// <summary>
        /// Gets the number of modifications.
        /// </summary>
        public int ModificationCount {
            get { return variableModifications.Count; }
        }

        /// <summary>
        /// The list of modifications, if any, that have been applied to the peptide.
        /// </summary>
        public IList<IPeptideModification> VariableModifications {
            // Returns the live list, so callers can change it and break the sort order.
            get { return variableModifications; }
        }

        public void AddModifications(IEnumerable<PeptideModification> modifications) {
            // Appends without sorting, unlike AddModification, so position order is not kept after
            // this call.
            variableModifications.AddRange(modifications);
        }

        /// <summary>
        /// Gets the n terminal.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "On the instance for consistency with CTerminal")]
        public int NTerminal {
            // Position -1 denotes the N terminus, matching the position convention used by the
            // modification table.
            get { return -1; }
        }

        /// <summary>
        /// Gets the c terminal.
        /// </summary>
        public int CTerminal {
            // Position equal to the sequence length denotes the C terminus; 0 to Length-1 are
            // residues.
            get { return sequence.Length; }
        }

        /// <summary>
        /// Returns the modification at the specified index or <c>null</c> if there is no modification there.
        /// </summary>
        public IPeptideModification ModificationAtPosition(int index) {
            // Returns the first match when several modifications share a position.
            return variableModifications.Find(modification => modification.Position == index);
        }
    }
}
