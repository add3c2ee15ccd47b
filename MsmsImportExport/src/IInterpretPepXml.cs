using System.Xml.Linq;

namespace MsmsImportExport
{
    /// <summary>
    ///     Translates pepXML elements into essential information needed to support queries
    ///     to MGF elements and to calculate PeptideSearchHit properties.
    /// </summary>
    public interface IInterpretPepXml
    {
        /// <summary>
        ///     Packages up a spectrum query element into a spectrum query record.
        /// </summary>
        /// <param name="spectrumQueryElement"></param>
        /// <returns></returns>
        IPepXmlSpectrumQuery InterpretSpectrumQuery(XElement spectrumQueryElement);

        /// <summary>
        ///     Packages up a search hit element and a related modification table
        ///     into a search result hit record.
        /// </summary>
        /// <param name="searchHitElement"></param>
        /// <param name="modificationTable"></param>
        /// <returns></returns>
        PepXmlSearchHit InterpretSearchHit(XElement searchHitElement, PepXmlModificationTable modificationTable);

        /// <summary>
        ///     Some projects include modified amino acid definitions that must be read before
        ///     creating the global modification table. Most projects do not. Always return a
        ///     non-null reader when the project has custom modifications and ALWAYS return null
        ///     when the project does not define custom modifications.
        /// </summary>
        IReadPepXmlModificationTable CustomModificationReader { get; }
    }
}
