/*
 * Interprets pepXML with the standard spectrum query type and with score names chosen by the
 * caller, which are stored as given and passed to every search hit; it supplies no custom
 * modification reader.
 */
#region

using System.Collections.Generic;
using System.Xml.Linq;

#endregion

namespace MsmsImportExport
{
    public class StandardPepXmlInterpreter : IInterpretPepXml
    {
        private readonly IEnumerable<string> searchScoreNames;

        public StandardPepXmlInterpreter(IEnumerable<string> searchScoreNames)
        {
            this.searchScoreNames = searchScoreNames;
        }

        #region IInterpretPepXml Members

        #region

        public IPepXmlSpectrumQuery InterpretSpectrumQuery(XElement spectrumQueryElement)
        {
            // StandardPepXmlSpectrumQuery throws NotSupportedException from both Matches
            // overloads, so queries made here cannot be matched to MGF entries.
            return new StandardPepXmlSpectrumQuery(spectrumQueryElement);
        }

        public PepXmlSearchHit InterpretSearchHit(XElement searchHitElement, PepXmlModificationTable modificationTable)
        {
            return new PepXmlSearchHit(searchHitElement, searchScoreNames, modificationTable);
        }

        #endregion

        public IReadPepXmlModificationTable CustomModificationReader => null;

        #endregion
    }
}
