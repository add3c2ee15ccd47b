/*
 * Thrown by ExcelTableRow.Read when a cell's value cannot be cast to the requested type. The
 * message names the cell, the value and the type.
 */
namespace ExcelTableReader
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class ExcelTableIncorrectValueTypeException : Exception
    {
        public ExcelTableIncorrectValueTypeException()
        {
        }

        public ExcelTableIncorrectValueTypeException(string message)
            : base(message)
        {
        }

        public ExcelTableIncorrectValueTypeException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Restores the exception from serialized data, as needed by the Serializable attribute.
        /// </summary>
        protected ExcelTableIncorrectValueTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
