/*
 * Relies on PepXmlSpectrumQuery for everything except matching: both Matches overloads throw
 * NotSupportedException, so this query cannot be paired with MGF entries of either kind.
 */
#region

using System;
using System.Xml.Linq;

#endregion

namespace MsmsImportExport
{
    public class StandardPepXmlSpectrumQuery : PepXmlSpectrumQuery
    {
        public StandardPepXmlSpectrumQuery(XElement spectrumQueryElement)
            : base(spectrumQueryElement)
        {
        }

        #region

        public override bool Matches(MseDerivedMgfEntry entry)
        {
            throw new NotSupportedException();
        }

        public override bool Matches(MsmsDerivedMgfEntry entry)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
