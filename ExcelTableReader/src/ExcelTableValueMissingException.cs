/*
 * Thrown by ExcelTableRow.Read when a null cell is read as a value type. ReadRequiredValue catches
 * it and rethrows it as InvalidOperationException naming the cell.
 */
namespace ExcelTableReader
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class ExcelTableValueMissingException : Exception
    {
        public ExcelTableValueMissingException()
        {
        }

        public ExcelTableValueMissingException(string message)
            : base(message)
        {
        }

        public ExcelTableValueMissingException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected ExcelTableValueMissingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
