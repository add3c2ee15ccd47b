/*
 * Holds a column's zero-based position within a row's entries array.
 */
namespace ExcelTableReader
{
    public class ExcelTableColumn
    {
        public ExcelTableColumn(int index)
        {
            this.Index = index;
        }

        public int Index { get; private set; }
    }
}
