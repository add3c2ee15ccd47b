/*
 * Wraps one worksheet row's raw cell values together with its 1-based row number and reads typed
 * values by column. Reads cast the stored object directly, with no conversion, so a boxed double
 * read as int fails. Methods taking a default return it when the column is null, past the row's
 * end, or the cell is null. Plain reads throw ExcelTableValueMissingException or
 * ExcelTableIncorrectValueTypeException. Required reads turn a missing value into
 * InvalidOperationException. The row can also be read as a header row, producing
 * ExcelTableColumns.
 */
namespace ExcelTableReader
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class ExcelTableRow
    {
        private readonly object[] entries;

        public ExcelTableRow(object[] entries, int rowIndex)
        {
            this.entries = entries;
            this.RowIndex = rowIndex;
        }

        public int RowIndex { get; private set; }

        public bool IsEmpty()
        {
            // A zero-length row also counts as empty, since All is true on an empty sequence.
            return this.entries.All(e => e == null);
        }

        public ExcelTableColumns ReadColumnHeaders()
        {
            return this.ReadColumnHeaders(new UseAllColumns());
        }


        public ExcelTableColumns ReadColumnHeaders(IEnumerable<string> columnSelector)
        {
            return this.ReadColumnHeaders(new UseSpecifiedColumns(columnSelector));
        }

        private ExcelTableColumns ReadColumnHeaders(IExcelColumnSelector columnSelector)
        {
            return new ExcelTableColumns(this.entries, columnSelector);
        }

        public double ReadDouble(ExcelTableColumn column, double defaultValue)
        {
            return this.Read(column, defaultValue);
        }

        public string ReadString(ExcelTableColumn column, string defaultValue)
        {
            // Reading as object accepts any cell type, and ToString then gives its text form.
            var value = this.Read<object>(column, defaultValue);
            return value?.ToString();
        }

        public double ReadDouble(ExcelTableColumn column)
        {
            return this.Read<double>(column);
        }

        public string ReadString(ExcelTableColumn column)
        {
            // A numeric cell throws ExcelTableIncorrectValueTypeException here, and a null cell
            // returns null.
            return this.Read<string>(column);
        }

        public double ReadRequiredDouble(ExcelTableColumn column)
        {
            return this.ReadRequiredValue<double>(column);
        }

        public bool ReadRequiredBoolean(ExcelTableColumn column)
        {
            return this.ReadRequiredValue<bool>(column);
        }

        public string ReadRequiredString(ExcelTableColumn column)
        {
            var value = this.ReadRequiredValue<object>(column);
            // Reading as object never throws on a null cell, so this check is what catches a
            // missing value. An empty string also counts as missing.
            if (value == null || value.ToString().Length == 0)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.MissingValueAtCellFormat, this.CellNumber(column)));
            }

            return value.ToString();
        }

        private T Read<T>(ExcelTableColumn column, T defaultValue)
        {
            // These guards return the default instead of letting the cast below throw.
            if (column != null && this.entries.Length > column.Index && this.entries[column.Index] != null)
            {
                return this.Read<T>(column);
            }

            return defaultValue;
        }

        private T ReadRequiredValue<T>(ExcelTableColumn column)
        {
            try
            {
                return this.Read<T>(column);
            }
            catch (ExcelTableValueMissingException e)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.MissingValueAtCellFormat, this.CellNumber(column)), e);
            }
        }

        public T Read<T>(ExcelTableColumn column)
            {
            try
            {
                // Casting null to a value type throws NullReferenceException, reported as a
                // missing value. For a reference type, null passes through.
                return (T)this.entries[column.Index];
            }
            catch (NullReferenceException e)
            {
                throw new ExcelTableValueMissingException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.MissingValueAtCellFormat, this.CellNumber(column)), e);
            }
            catch (InvalidCastException e)
            {
                // Shortens the type name for the message: "System.Double" becomes "Double".
                var valueType = typeof(T).ToString().Replace("System.", string.Empty);
                throw new ExcelTableIncorrectValueTypeException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.CouldNotConvertFormat, ExcelWorkbookExtensions.CellNumber(column.Index + 1, this.RowIndex), this.entries[column.Index], valueType), e);
            }
        }

        public string CellNumber(ExcelTableColumn column)
        {
            // Index + 1 turns the zero-based index into the 1-based column number used alongside
            // RowIndex.
            return ExcelWorkbookExtensions.CellNumber(column.Index + 1, this.RowIndex);
        }
    }
}
