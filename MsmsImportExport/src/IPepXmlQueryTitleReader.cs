/*
 * Lets pepXML readers supply candidate spectrum titles per spectrum query.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace MsmsImportExport
{
    public interface IPepXmlQueryTitleReader
    {
        IEnumerable<string> PossibleTitles(XElement spectrumQuery);
    }
}
