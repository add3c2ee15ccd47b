/*
 * Supplies the spectrum attribute of a pepXML spectrum query as its only candidate title.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace MsmsImportExport
{
    public class SpectrumAttributePepXmlQueryTitleReader : IPepXmlQueryTitleReader
    {
        public IEnumerable<string> PossibleTitles(XElement spectrumQuery)
        {
            // The sequence always has exactly one element, the attribute value.
            return new[] { SpectrumAttributeValue(spectrumQuery) };
        }

        public string SpectrumAttributeValue(XElement spectrumQuery)
        {
            return spectrumQuery.RequiredAttribute(spectrumAttribute).Value;
        }

        private static readonly XName spectrumAttribute = "spectrum";
    }
}
