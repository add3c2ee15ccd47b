using System;
using System.Collections.Generic;
using System.Linq;
using ExcelTableReader;

namespace ExcelTableExample
{
    /// <summary>
    /// Prints the first worksheet of the workbook named on the command line: the first row gives
    /// the headings, and each row up to the first empty one is printed as heading=value.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ExcelTableExample WORKBOOK.xlsx");
                return 2;
            }
            using (var reader = new ExcelReader(args[0], 1, 8, row => row.IsEmpty()))
            {
                var rows = reader.ToList();
                if (rows.Count == 0)
                {
                    return 0;
                }
                var headings = new List<string>();
                string heading;
                while ((heading = rows[0].ReadString(new ExcelTableColumn(headings.Count), null)) != null)
                {
                    headings.Add(heading);
                }
                foreach (var row in rows.Skip(1))
                {
                    Console.WriteLine("row {0}", row.RowIndex);
                    for (var index = 0; index < headings.Count; index++)
                    {
                        Console.WriteLine("  {0}={1}", headings[index], row.ReadString(new ExcelTableColumn(index), string.Empty));
                    }
                }
            }
            return 0;
        }
    }
}
