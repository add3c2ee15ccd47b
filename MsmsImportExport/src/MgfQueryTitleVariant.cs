namespace MsmsImportExport
{
    /// <summary>
    ///     Reflects unique formats the MGF entry ID may have, depending on the pipeline and tool used
    ///     to create the file.
    /// </summary>
    public enum MgfQueryTitleVariant
    {
        /// <summary>
        /// Title variant names refer to the tool pipeline that wrote the MGF file; matching uses
        /// the variant to pick the parsing rules.
        /// </summary>
        OriginalSequestFormat,
        ScaffoldFriendlySequestFormat,
        /// <summary>
        /// MSE-derived titles are matched through the MseDerivedMgfEntry overload of
        /// IPepXmlSpectrumQuery.Matches.
        /// </summary>
        MseDerivedFormat
    }
}
