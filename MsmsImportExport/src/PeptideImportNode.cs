/*
 * Holds the string keys for peptide identification records, covering protein, peptide,
 * modification, query, precursor and run fields. The values are const and so compiled into
 * callers; renaming one changes the record format.
 */
namespace MsmsImportExport
{
    public static class PeptideImportNode
    {
        public const string ProteinAccession = "proteinAccession";
        public const string ProteinDescription = "proteinDescription";
        public const string ProteinMass = "proteinMass";
        public const string ProteinSequence = "proteinSequence";

        public const string PeptidePrecedingAA = "precedingAA";
        public const string PeptideFollowingAA = "followingAA";
        public const string PeptideSequence = "peptideSequence";
        public const string PeptideMass = "peptideMass";
        public const string PeptideStart = "peptideStart";
        public const string PeptideEnd = "peptideEnd";

        public const string PeptideModifications = "modifications";

        public const string ModificationPosition = "modificationPosition";
        public const string ModificationDescription = "modificationDescription";

        public const string ProteinScore = "proteinScore";

        /// <summary>
        ///     A text field that is unique within a given search result.
        /// </summary>
        public const string QueryTitle = "queryTitle";

        /// <summary>
        /// These short keys differ from the precursor keys in MsmsTraceToExportFormat, such as
        /// "precursorMz".
        /// </summary>
        public const string Mz = "mz";
        public const string Charge = "z";
        public const string RetentionTime = "retentionTime";

        /// <summary>
        /// Exact and approximate run names are separate keys, so a record can carry either one or
        /// both.
        /// </summary>
        public const string ExactRunName = "exactRunName";
        public const string FeatureId = "featureId";

        public const string ApproximateRunName = "approximateRunName";
        public const string Database = "database";
    }
}
