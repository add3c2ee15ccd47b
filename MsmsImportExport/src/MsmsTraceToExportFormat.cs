namespace MsmsImportExport
{
    /// <summary>
    /// Key names for the MS/MS trace export dictionaries; changing a value breaks the consumers
    /// that read those keys.
    /// </summary>
    public static class MsmsTraceToExportFormat
    {
        public const string QueryObject = "query";
        public const string QueryTitle = "queryTitle";

        public const string RunName = "runName";

        public const string PrecursorMz = "precursorMz";
        public const string PrecursorRetentionTime = "precursorRt";
        public const string ScanNumber = "scanNumber";

        public const string Masses = "masses";
        public const string Intensities = "intensities";
        public const string RawAbundance = "rawAbundance";
        /// <summary>
        /// The British spelling is the key string consumers expect; do not change it.
        /// </summary>
        public const string NormalizedAbundance = "normalisedAbundance";

        /// <summary>
        ///     May be different, due to interpolation, from the Precursor RT (above).
        ///     This is the value that should be used for grouping purposes.
        /// </summary>
        public const string SampleRetentionTime = "sampleRetentionTime";

        /// <summary>
        /// Intensity of the precursor, kept apart from the raw and normalized abundances.
        /// </summary>
        public const string PrecursorIntensity = "precursorIntensity";
    }
}
