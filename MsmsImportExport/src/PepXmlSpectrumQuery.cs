/*
 * Base for one pepXML spectrum-query element: the constructor reads spectrum name, scan range and
 * assumed charge at once, and subclasses decide whether the query matches an MGF entry of either
 * kind.
 */
using System.Xml.Linq;
using Pritelio.Lcms.Search;

namespace MsmsImportExport
{
    public abstract class PepXmlSpectrumQuery : IPepXmlSpectrumQuery
    {
        private readonly XElement spectrumQueryElement;

        protected PepXmlSpectrumQuery(XElement spectrumQueryElement)
        {
            this.spectrumQueryElement = spectrumQueryElement;
            Spectrum = spectrumQueryElement.RequiredAttribute(PepXmlFormat.SpectrumAttribute).Value;
            // The int casts drop any fractional part of scans and charge.
            StartScan = (int) spectrumQueryElement.RequiredAttributeAsNumber(PepXmlFormat.StartScanAttribute);
            EndScan = (int) spectrumQueryElement.RequiredAttributeAsNumber(PepXmlFormat.EndScanAttribute);
            AssumedCharge = (int) spectrumQueryElement.RequiredAttributeAsNumber(PepXmlFormat.AssumedChargeAttribute);
        }

        public string Spectrum { get; }
        public int StartScan { get; }
        public int EndScan { get; }
        public int AssumedCharge { get; }

        public XElement CopyElementForExceptionReporting()
        {
            // The copy keeps only the name and attributes, without child elements, so error
            // reports stay small.
            return new XElement(spectrumQueryElement.Name, spectrumQueryElement.Attributes());
        }

        public abstract bool Matches(MseDerivedMgfEntry entry);
        public abstract bool Matches(MsmsDerivedMgfEntry entry);
    }
}
