using System;
using System.Runtime.Serialization;

namespace MsmsImportExport
{
    /// <summary>
    /// Thrown when a file is not meant for the reader at hand; the readers of several files skip it
    /// and go on with the next.
    /// </summary>
    [Serializable]
    public class SkipFileException : Exception
    {
        public SkipFileException()
        {
        }

        public SkipFileException(string message) : base(message)
        {
        }

        public SkipFileException(string message, Exception inner) : base(message, inner)
        {
        }

        protected SkipFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public static SkipFileException CreateUnrecognisedQueryTitleFormatException()
        {
            return new SkipFileException("Unrecognised query title format.");
        }
    }
}
