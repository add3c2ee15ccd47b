using System;
using System.Collections.Generic;
using System.Threading;

namespace MsmsImportExport
{
    /// <summary>
    /// Dispose releases the input file; read results before disposing.
    /// </summary>
    public interface IReadSearchResultsFile : IDisposable
    {
        ///<summary>
        ///Emitted after this object has progressed.
        ///</summary>
        event System.EventHandler ProgressUpdated;

        /// <summary>
        /// Raised along with ProgressUpdated as reading advances.
        /// </summary>
        double Progress { get; }

        /// <summary>
        ///     Reads and parses the data in the respective input file. Returns an
        ///     enumeration of the parsed file records.
        /// </summary>
        /// <param name="cancellationState"></param>
        /// <returns></returns>
        IEnumerable<PeptideSearchHit> Read(CancellationToken cancellationState);
    }
}
