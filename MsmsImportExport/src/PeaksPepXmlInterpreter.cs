/*
 * Interprets pepXML with the PeaksPepXmlSpectrumQuery type and a fixed list of score names that
 * every search hit is built with; it supplies no custom modification reader.
 */
#region

using System.Xml.Linq;

#endregion

namespace MsmsImportExport
{
    public class PeaksPepXmlInterpreter : IInterpretPepXml
    {
        /// <summary>
        /// This same array is passed to each PepXmlSearchHit the interpreter creates.
        /// </summary>
        private static readonly string[] supportedScoreNames =
        {
            "PeaksDenovoScore",
            "PeaksScore",
            "xcorr",
            "Score (%)",
            "-10lgP"
        };

        #region IInterpretPepXml Members

        #region

        public IPepXmlSpectrumQuery InterpretSpectrumQuery(XElement spectrumQueryElement)
        {
            return new PeaksPepXmlSpectrumQuery(spectrumQueryElement);
        }

        public PepXmlSearchHit InterpretSearchHit(XElement searchHitElement, PepXmlModificationTable modificationTable)
        {
            return new PepXmlSearchHit(searchHitElement, supportedScoreNames, modificationTable);
        }

        #endregion

        public IReadPepXmlModificationTable CustomModificationReader => null;

        #endregion
    }
}
