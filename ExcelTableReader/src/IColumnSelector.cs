/*
 * Decides which trimmed header titles ExcelTableColumns keeps. UseAllColumns accepts every title.
 * UseSpecifiedColumns accepts only titles in its list, ignoring case, to match the
 * case-insensitive lookup in ExcelTableColumns.
 */
namespace ExcelTableReader
{
    public interface IExcelColumnSelector
    {
        bool IncludeColumn(string header);
    }

    public class UseAllColumns : IExcelColumnSelector
    {
        public bool IncludeColumn(string header)
        {
            return true;
        }
    }

    public class UseSpecifiedColumns : IExcelColumnSelector
    {
        private readonly System.Collections.Generic.HashSet<string> headers;

        public UseSpecifiedColumns(System.Collections.Generic.IEnumerable<string> headers)
        {
            // Duplicate names in the list, even ones differing only in case, collapse into one
            // entry.
            this.headers = new System.Collections.Generic.HashSet<string>(headers, System.StringComparer.OrdinalIgnoreCase);
        }

        public bool IncludeColumn(string header)
        {
            return this.headers.Contains(header);
        }
    }

}
