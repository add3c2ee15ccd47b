using System.Xml.Linq;

namespace MsmsImportExport
{
    /// <summary>
    /// Builds the modification table that search hits are interpreted against; it must be read
    /// before any hits.
    /// </summary>
    public interface IReadPepXmlModificationTable
    {
        /// <summary>
        ///     Converts a portion of the DOM related to an element called "search_summary"
        ///     into a complete modification table.
        /// </summary>
        /// <param name="searchSummaryElement"></param>
        /// <returns></returns>
        PepXmlModificationTable ReadModifications(XElement searchSummaryElement);
    }
}
