// Stand-in for Excel's automation interface (Microsoft.Office.Interop.Excel): Excel is not on these
// machines. It holds only what ExcelTableReader calls, and reads the workbook file itself with the
// ExcelDataReader package, answering as Excel does: numbers as double, text as string, booleans as
// bool and empty cells as null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlRangeValueDataType
    {
        xlRangeValueDefault = 10
    }

    public interface Application
    {
        Workbooks Workbooks { get; }

        void Quit();
    }

    public class ApplicationClass : Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing in this stub, unlike Excel, where Quit shuts the application down.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        /// <summary>
        /// Reads every worksheet of the file; a file that cannot be read raises COMException, as
        /// Excel does.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            // Only Filename is used here. Arguments such as ReadOnly and Password are ignored,
            // unlike in Excel.
            try
            {
                var sheets = new List<Worksheet>();
                using (var stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.Read))
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        var rows = new List<object[]>();
                        while (reader.Read())
                        {
                            rows.Add(Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue).ToArray());
                        }
                        sheets.Add(new Worksheet(rows));
                    }
                    while (reader.NextResult());
                }
                return new Workbook(new Sheets(sheets));
            }
            catch (Exception e)
            {
                throw new COMException(e.Message, e);
            }
        }
    }

    public class Workbook
    {
        public Workbook(Sheets worksheets)
        {
            Worksheets = worksheets;
        }

        public Sheets Worksheets { get; }

        /// <summary>
        /// Does nothing in this stub, whereas Excel's Close closes the workbook and may save it.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly IList<Worksheet> sheets;

        public Sheets(IList<Worksheet> sheets)
        {
            this.sheets = sheets;
        }

        /// <summary>
        /// Counts from 1, as Excel does.
        /// </summary>
        public object this[object index] => sheets[(int)index - 1];
    }

    public class Worksheet
    {
        private readonly IList<object[]> rows;

        public Worksheet(IList<object[]> rows)
        {
            this.rows = rows;
            Range = new RangeAccessor(this);
        }

        /// <summary>
        /// From the first to the last row that holds a value; A1 when none does.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                var used = Enumerable.Range(1, rows.Count).Where(row => rows[row - 1].Any(value => value != null)).ToList();
                // Both branches span column 1 only, whereas Excel's UsedRange also covers the used
                // columns.
                return used.Any() ? new Range(this, used.First(), 1, used.Last(), 1) : new Range(this, 1, 1, 1, 1);
            }
        }

        /// <summary>
        /// Worksheet.Range[cell1, cell2], with A1-style addresses.
        /// </summary>
        public RangeAccessor Range { get; }

        internal object Cell(int row, int column)
        {
            return row <= rows.Count && column <= rows[row - 1].Length ? rows[row - 1][column - 1] : null;
        }
    }

    public class RangeAccessor
    {
        private readonly Worksheet worksheet;

        public RangeAccessor(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public Range this[object cell1, object cell2]
        {
            get
            {
                int firstRow, firstColumn, lastRow, lastColumn;
                ParseAddress((string)cell1, out firstRow, out firstColumn);
                ParseAddress((string)cell2, out lastRow, out lastColumn);
                return new Range(worksheet, firstRow, firstColumn, lastRow, lastColumn);
            }
        }

        private static void ParseAddress(string address, out int row, out int column)
        {
            // An absolute address such as $A$1 throws here, because the dollar signs are not
            // skipped. Excel accepts it.
            var letters = new string(address.TakeWhile(char.IsLetter).ToArray()).ToUpperInvariant();
            column = letters.Aggregate(0, (total, letter) => total * 26 + letter - 'A' + 1);
            row = int.Parse(address.Substring(letters.Length), System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class Range
    {
        private readonly Worksheet worksheet;
        private readonly int firstColumn;
        private readonly int lastRow;
        private readonly int lastColumn;

        public Range(Worksheet worksheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.worksheet = worksheet;
            Row = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
            Value = new RangeValue(this);
        }

        public int Row { get; }

        public RangeRows Rows => new RangeRows(lastRow - Row + 1);

        /// <summary>
        /// Range.Value[XlRangeValueDataType]: one cell gives its value, several a 1-based
        /// two-dimensional array.
        /// </summary>
        public RangeValue Value { get; }

        internal object Read()
        {
            if (Row == lastRow && firstColumn == lastColumn)
            {
                return worksheet.Cell(Row, firstColumn);
            }
            var values = Array.CreateInstance(typeof(object), new[] { lastRow - Row + 1, lastColumn - firstColumn + 1 }, new[] { 1, 1 });
            for (var row = Row; row <= lastRow; row++)
            {
                for (var column = firstColumn; column <= lastColumn; column++)
                {
                    values.SetValue(worksheet.Cell(row, column), row - Row + 1, column - firstColumn + 1);
                }
            }
            return values;
        }
    }

    public class RangeRows
    {
        public RangeRows(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class RangeValue
    {
        private readonly Range range;

        public RangeValue(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// The data type argument is ignored, unlike Excel, where it chooses the form of the
        /// returned value.
        /// </summary>
        public object this[object rangeValueDataType] => range.Read();
    }
}
