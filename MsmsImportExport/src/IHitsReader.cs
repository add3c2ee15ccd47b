using System.Collections.Generic;
using System.IO;

namespace MsmsImportExport
{
    /// <summary>
    /// Lazy enumeration: the reader must stay open until the enumeration has been consumed.
    /// </summary>
    public interface IHitsReader
    {
        /// <summary>
        ///     Streams and parses the data in textReader, emitting one PeptideSearchHit at a time
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        IEnumerable<PeptideSearchHit> ReadHits(TextReader reader);
    }
}
