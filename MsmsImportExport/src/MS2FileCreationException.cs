/*
 * A serializable exception that carries an optional message and inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace MsmsImportExport
{
    [Serializable]
    public class MS2FileCreationException : Exception
    {
        public MS2FileCreationException()
        {
        }

        public MS2FileCreationException(string message) : base(message)
        {
        }

        public MS2FileCreationException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Binary serialization uses this constructor to rebuild the exception, and it passes the
        /// stored data straight to the base class.
        /// </summary>
        protected MS2FileCreationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
