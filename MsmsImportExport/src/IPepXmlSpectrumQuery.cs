using System.Xml.Linq;

namespace MsmsImportExport
{
    /// <summary>
    /// One pepXML spectrum query; the scan range and charge are used for matching MGF entries.
    /// </summary>
    public interface IPepXmlSpectrumQuery
    {
        string Spectrum { get; }
        int StartScan { get; }
        int EndScan { get; }
        int AssumedCharge { get; }

        /// <summary>
        ///     Given an MSE-derived entry, returns True if this spectrum query
        ///     matches that entry.
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        bool Matches(MseDerivedMgfEntry entry);

        /// <summary>
        ///     Given an MS/MS-derived entry, returns True when this spectrum query
        ///     matches that entry.
        /// </summary>
        /// <param name="entry"></param>
        /// <returns></returns>
        bool Matches(MsmsDerivedMgfEntry entry);

        /// <summary>
        ///     Copies the internals of this instance for exception reporting
        /// </summary>
        /// <returns>A copy of the underlying element.</returns>
        XElement CopyElementForExceptionReporting();
    }
}
