/*
 * Drives ExcelReader over the table.xlsx test workbook and checks several behaviours. These are
 * rows up to a stop condition, column lookup by heading, typed reads and their error messages, and
 * the count of open Excel applications. Each reader must raise that count by one while open and
 * restore it once disposed or when construction fails.
 */
using System;
using System.IO;
using System.Linq;
using ExcelTableReader;
using Xunit;

namespace Tests
{
    public class ExcelTableReaderTests
    {
        private static readonly string Workbook = TestData.Path("table.xlsx");

        [Fact]
        public void ReadsTheTableUpToTheFirstEmptyRow()
        {
            var openBefore = ExcelReader.OpenExcelApplicationsCount;
            using (var reader = new ExcelReader(Workbook, 1, 3, row => row.IsEmpty()))
            {
                Assert.Equal(openBefore + 1, ExcelReader.OpenExcelApplicationsCount);
                var rows = reader.ToList();
                // RowCount is 5 while only rows 1 to 3 come back, so enumeration ends before the
                // used range does.
                Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.RowIndex));
                Assert.Equal(5, reader.RowCount);

                var columns = rows[0].ReadColumnHeaders();
                // The lookups use peptide, Mass, MASS and mass, so the tests rely on heading
                // matching that ignores case.
                Assert.Equal("PEPTIDEK", rows[1].ReadRequiredString(columns.RequiredColumn("peptide")));
                Assert.Equal(927.45, rows[1].ReadRequiredDouble(columns.RequiredColumn("Mass")));
                Assert.Equal(2.0, rows[1].ReadDouble(columns.Column("Charge")));
                Assert.False(rows[1].ReadRequiredBoolean(columns.Column("Decoy")));
                // ColumnBeginning matches a heading by its start, so Dec finds Decoy.
                Assert.True(rows[2].ReadRequiredBoolean(columns.ColumnBeginning("Dec")));
                // Row 3 has text in Mass, which ReadString returns. Its Charge cell is empty, so
                // ReadDouble gives the default -1.
                Assert.Equal("heavy", rows[2].ReadString(columns.Column("Mass"), null));
                Assert.Equal(-1.0, rows[2].ReadDouble(columns.Column("Charge"), -1.0));
                Assert.Null(columns.Column("Score"));

                // A heading list limits the lookup to those headings. Mass keeps index 1, its
                // place in the sheet, so indexes count from 0 with B as 1.
                var selected = rows[0].ReadColumnHeaders(new[] { "MASS" });
                Assert.Null(selected.Column("Peptide"));
                Assert.Equal(1, selected.Column("mass").Index);
            }
            Assert.Equal(openBefore, ExcelReader.OpenExcelApplicationsCount);
        }

        [Fact]
        public void ReportsHeadingAndValueErrors()
        {
            using (var reader = new ExcelReader(Workbook, 1, 4, row => row.IsEmpty()))
            {
                var rows = reader.ToList();
                var columns = rows[0].ReadColumnHeaders();
                var missingHeading = Assert.Throws<InvalidOperationException>(() => columns.RequiredColumn("Score"));
                Assert.Equal("Column header missing: Score", missingHeading.Message);

                var wrongType = Assert.Throws<ExcelTableIncorrectValueTypeException>(() => rows[2].ReadRequiredDouble(columns.Column("Mass")));
                // The cell is named in A1 style: column index 1 on row 3 is B3.
                Assert.Equal("Could not convert value \"heavy\" from B3 in to Double.", wrongType.Message);

                var missingValue = Assert.Throws<InvalidOperationException>(() => rows[2].ReadRequiredDouble(columns.Column("Charge")));
                Assert.Equal("Missing value at C3.", missingValue.Message);
                // A wrong type throws directly, whereas a missing required value is wrapped in an
                // InvalidOperationException.
                Assert.IsType<ExcelTableValueMissingException>(missingValue.InnerException);
            }

            using (var reader = new ExcelReader(Workbook, 2, 2, row => row.IsEmpty()))
            {
                var duplicate = Assert.Throws<InvalidOperationException>(() => reader.First().ReadColumnHeaders());
                Assert.Equal("Invalid header entry. Is \"name\" unique?", duplicate.Message);
            }
        }

        [Fact]
        public void AFileOrWorksheetThatCannotBeOpenedIsReportedAndExcelIsQuit()
        {
            var openBefore = ExcelReader.OpenExcelApplicationsCount;
            // The message starts with the bare file name. The unchanged count shows that Excel was
            // quit even though the constructor threw.
            var error = Assert.Throws<InvalidOperationException>(() => new ExcelReader(Path.Combine(Path.GetTempPath(), "missing.xlsx"), 1, 2, row => row.IsEmpty()));
            Assert.StartsWith("Could not open missing.xlsx.", error.Message);
            Assert.Equal(openBefore, ExcelReader.OpenExcelApplicationsCount);

            Assert.ThrowsAny<Exception>(() => new ExcelReader(Workbook, 3, 2, row => row.IsEmpty()));
            Assert.Equal(openBefore, ExcelReader.OpenExcelApplicationsCount);
        }

        [Fact]
        public void CellNumbersUseAtMostTwoColumnLetters()
        {
            // Column 28 is 26 + 2, so AB. 702 = 26 × 27 is ZZ, the last two-letter column, so 703
            // and 0 are refused.
            Assert.Equal("AB5", ExcelWorkbookExtensions.CellNumber(28, 5));
            Assert.Equal("Z1", ExcelWorkbookExtensions.CellNumber(26, 1));
            Assert.Equal("ZZ", ExcelWorkbookExtensions.ColumnNumber(702));
            Assert.Throws<ArgumentException>(() => ExcelWorkbookExtensions.ColumnNumber(703));
            Assert.Throws<ArgumentException>(() => ExcelWorkbookExtensions.ColumnNumber(0));
        }
    }
}
