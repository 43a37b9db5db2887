// Stand-in for Excel's interop assembly: only the members the add-in calls. It prints to the console.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template)
        {
            if (!File.Exists((string)Template)) throw new FileNotFoundException(null, (string)Template);
            return new Workbook();
        }
    }

    public class Workbook
    {
        public Dictionary<int, Worksheet> Sheets { get; } = new Dictionary<int, Worksheet> { [1] = new Worksheet() };
        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    public class Range : SortedDictionary<(int, int), object>
    {
        public object this[int RowIndex, int ColumnIndex] { set => this[(RowIndex, ColumnIndex)] = value; }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();

        /// <summary>
        /// Lists each set cell on the console as row,column: value, sorted by row then column,
        /// where Excel would send the sheet to a printer.
        /// </summary>
        public void PrintOutEx(object Copies, object Preview)
        {
            foreach (var cell in Cells) Console.WriteLine($"{cell.Key.Item1},{cell.Key.Item2}: {cell.Value}");
        }
    }
}
