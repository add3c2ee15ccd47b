/*
 * Maps header titles from one row to column positions, comparing titles without regard to case.
 * Titles are trimmed, and null, empty or whitespace-only ones are skipped, as are any the selector
 * rejects. Two kept titles that are equal ignoring case raise InvalidOperationException. Column
 * returns null for an unknown title and RequiredColumn throws instead.
 */
namespace ExcelTableReader
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;

    public class ExcelTableColumns
    {
        private readonly Dictionary<string, ExcelTableColumn> columnKey;

        public ExcelTableColumns(object[] columnTitles, IExcelColumnSelector columnSelector)
        {
            this.columnKey = new Dictionary<string, ExcelTableColumn>(StringComparer.OrdinalIgnoreCase);

             for (var i = 0; i < columnTitles.Length; i++)
              {
                  if (columnTitles[i] != null)
                  {
                      // Trimming makes " Name " and "Name" the same key.
                      var heading = columnTitles[i].ToString().Trim();
                      if (!string.IsNullOrEmpty(heading) && columnSelector.IncludeColumn(heading))
                      {
                          try
                          {
                              // Dictionary.Add throws ArgumentException on a duplicate key, which
                              // is rewrapped with the offending heading.
                              this.columnKey.Add(heading, new ExcelTableColumn(i));
                          }
                          catch (ArgumentException e)
                          {
                              throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.InvalidHeaderEntry, heading), e);
                          }
                      }
                  }
              }
        }

        public ExcelTableColumn Column(string heading)
        {
            this.columnKey.TryGetValue(heading, out ExcelTableColumn column);
            return column;
        }

        public ExcelTableColumn ColumnBeginning(string heading)
        {
            // Returns null when no key starts with the prefix. If several keys match, which one is
            // returned depends on the dictionary's enumeration order.
            return this.columnKey.FirstOrDefault(c => c.Key.StartsWith(heading, StringComparison.OrdinalIgnoreCase)).Value;
        }

        public ExcelTableColumn RequiredColumn(string heading)
        {
            var column = this.Column(heading);
            if (column == null)
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ColumnHeaderMissingFormat, heading));
            }

            return column;
        }
    }
}
