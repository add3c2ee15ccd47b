/*
 * An abstract base for readers that produce MsmsSearchResults from a stream; subclasses implement
 * ReadResults, and disposing the reader disposes the stream.
 */
using System;
using System.IO;

namespace MsmsImportExport
{
    public abstract class MsmsIonSearchResultsReader : IDisposable
    {
        private readonly Stream stream;
        public abstract MsmsSearchResults ReadResults();

        protected MsmsIonSearchResultsReader(Stream stream)
        {
            this.stream = stream;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The stream is disposed only when disposing is true, which is how the public Dispose
        /// calls it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                stream.Dispose();
        }
    }
}
