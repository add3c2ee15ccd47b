/*
 * Opens a workbook read-only in a new Excel automation instance and yields one worksheet's rows
 * until a caller-supplied predicate marks the row that ends the table. The constructor starts
 * Excel, opens the file and selects the worksheet. If opening the file or selecting the sheet
 * fails, it disposes itself, because the caller never receives an instance to dispose. Dispose
 * closes the workbook without saving and quits Excel, and a static counter tracks instances
 * started but not yet quit. Enumeration reads rows from 1 upward through the worksheet's ReadRow,
 * each with the same fixed column count.
 */
namespace ExcelTableReader
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using Excel = Microsoft.Office.Interop.Excel;

    public sealed class ExcelReader : IEnumerable<ExcelTableRow>, IDisposable
    {
        private readonly Excel.Worksheet worksheet;

        private readonly Predicate<ExcelTableRow> isLastRow;

        private readonly int columnCount;

        /// <summary>
        /// Shared by all readers: StartExcel increments it and StopExcel decrements it, so a
        /// nonzero value means some Excel instance has not been quit.
        /// </summary>
        private static int openExcelApplicationsCount;

        private Excel.Workbook workbook;

        private Excel.Application excelApplication;

        public ExcelReader(string fileName, int worksheetIndex, int columnCount, Predicate<ExcelTableRow> isLastRow)
        {
            this.columnCount = columnCount;
            this.isLastRow = isLastRow;

            try
            {
                this.StartExcel();
                // The ApplicationClass constructor can fail by throwing a COMException, which the
                // catch below wraps in the same message.
                if (this.excelApplication == null)
                {
                    throw new InvalidOperationException(Properties.Resources.CouldNotStartExcel2007);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new InvalidOperationException(Properties.Resources.CouldNotStartExcel2007, e);
            }

            try
            {
                // The third argument opens the file read-only. Type.Missing leaves every other
                // option at Excel's default.
                this.workbook = this.excelApplication.Workbooks.Open(fileName, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                // Here the workbook is still null, so Dispose only quits Excel and decrements the
                // counter.
                this.Dispose();
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.CouldNotOpenFileFormat, Path.GetFileName(fileName), e.Message), e);
            }

            var allSheets = this.workbook.Worksheets;
            try
            {
                this.worksheet = (Excel.Worksheet)allSheets[worksheetIndex];
            }
            catch
            {
                // Closes the workbook and quits the application, because the caller never gets an
                // instance to dispose.
                this.Dispose();
                throw;
            }
        }

        public static int OpenExcelApplicationsCount => openExcelApplicationsCount;

        public void Dispose()
        {
            // The null check and the reset below let Dispose run more than once without closing
            // the workbook twice.
            if (this.workbook != null)
            {
                // Passing false discards any changes instead of prompting to save them.
                this.workbook.Close(false, Type.Missing, Type.Missing);
                this.workbook = null;
            }

            this.StopExcel();
        }

        public int RowCount
        {
            get
            {
                var range = this.worksheet.UsedRange;
                // UsedRange may begin below row 1, so the last used row is its first row plus its
                // row count minus one. A range starting at row 3 with 5 rows gives 7.
                return range.Row + range.Rows.Count - 1;
            }
        }

        public IEnumerator<ExcelTableRow> GetEnumerator()
        {
            // Rows are 1-based. The pre-increment below makes the first read row 1.
            var row = 0;
            while (true)
            {
                var nextRow = this.worksheet.ReadRow(++row, this.columnCount);
                // The row that satisfies the predicate is not yielded. Reading continues until the
                // predicate returns true.
                if (this.isLastRow(nextRow))
                {
                    break;
                }

                yield return nextRow;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        private void StartExcel()
        {
            this.excelApplication = new Excel.ApplicationClass();
            openExcelApplicationsCount++;
        }

        private void StopExcel()
        {
            if (this.excelApplication != null)
            {
                // Stop Excel.
                this.excelApplication.Quit();
                // Clearing the field keeps the counter from being decremented twice on repeated
                // Dispose calls.
                this.excelApplication = null;
                openExcelApplicationsCount--;
            }
        }
    }
}
