/*
 * Builds one ExcelTableRow from a worksheet row by reading cells in fixed-width blocks through the
 * interop Range API. ReadRow asks ReadCells for block after block, and each block is addressed
 * with A1-style references that CellNumber builds from ColumnNumber and ToColumnLetter. Blocks are
 * kept until one comes back with every cell empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

namespace ExcelTableReader
{
    using System.Globalization;
    using Excel = Microsoft.Office.Interop.Excel;

    public static class ExcelWorkbookExtensions
    {
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", Justification = "Base type starts with an underscore")]
        public static ExcelTableRow ReadRow(this Excel.Worksheet worksheet, int index, int minColumnCount)
        {
            // Columns count from 1, matching ColumnNumber, which rejects anything below 1.
            var firstColumn = 1;
            var allValues = new List<object>();
            var moreCells = true;
            while (moreCells)
            {
                var values = worksheet.ReadCells(index, firstColumn, minColumnCount).ToList();
                // A block is kept whole, trailing nulls included, so the row length is a multiple
                // of minColumnCount. With a width of 3 and data in columns 1 to 4, blocks 1-3 and
                // 4-6 are kept and block 7-9 ends the loop, giving 6 values. A fully empty block
                // also hides any cells further right.
                if (values.Any(e => e != null))
                {
                    allValues.AddRange(values);
                }
                else
                {
                    moreCells = false;
                }

                firstColumn += minColumnCount;
            }

            // The row number passed in is stored with the values.
            return new ExcelTableRow(allValues.ToArray(), index);
        }

        private static IEnumerable<object> ReadCells(this Excel.Worksheet worksheet, int rowIndex, int firstColumn, int columnCount)
        {
            var firstCellInRow = CellNumber(firstColumn, rowIndex);
            var lastCellInRow = CellNumber(firstColumn + columnCount - 1, rowIndex);
            var range = worksheet.Range[firstCellInRow, lastCellInRow];
            // A multi-cell range returns a 1-based two-dimensional array, hence GetValue(1, i +
            // 1). A single cell returns a scalar, so this cast needs minColumnCount of at least 2.
            var values = (Array)range.Value[Excel.XlRangeValueDataType.xlRangeValueDefault];
            for (var i = 0; i < values.Length; i++)
            {
                yield return values.GetValue(1, i + 1);
            }
        }

        public static string CellNumber(int columnIndex, int rowIndex)
        {
            // Column 28 in row 5 gives "AB5".
            return ColumnNumber(columnIndex) + rowIndex.ToString(CultureInfo.CurrentCulture);
        }

        public static string ColumnNumber(int column)
        {
            if (column < 1)
            {
                throw new ArgumentException("Value must be greater than 0", nameof(column));
            }

            // Gives at most two letters. Column 28 gives first 1 and second 1, so "AB". Column 702
            // gives "ZZ", and 703 exceeds the letter check.
            var first = Math.DivRem(column - 1, 26, out var second);
            var result = new StringBuilder(2);
            if (first > 0)
            {
                // The leading letter's count starts at 1, so 1 is taken off before it becomes a
                // 0-based letter offset.
                result.Append(ToColumnLetter(first - 1));
            }

            result.Append(ToColumnLetter(second));

            return result.ToString();
        }

        private static string ToColumnLetter(int column)
        {
            if (column >= 26)
            {
                throw new ArgumentException(Properties.Resources.ColumnMustNotBeMoreThan26, nameof(column));
            }

            // Offset 0 gives "A" and offset 25 gives "Z".
            return char.ConvertFromUtf32('A' + column);
        }
    }
}
