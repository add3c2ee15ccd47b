namespace MsmsImportExport
{
    /// <summary>
    ///     A Mascot Generic Format file. Provides query methods.
    /// </summary>
    public interface IMgfFile
    {
        /// <summary>
        ///     Enables callers to query the MGF file for entries
        ///     related to a pepXml spectrum query and search hit.
        /// </summary>
        /// <param name="spectrumQuery"></param>
        /// <param name="searchHit"></param>
        /// <returns></returns>
        IMapPeptideIdentificationsToDataInProgenesis GetMatchingMgfEntries(IPepXmlSpectrumQuery spectrumQuery, IPepXmlSearchHit searchHit);
    }
}
