// Stand-in for DevExpress Office (DevExpress.Spreadsheet), written from the program's calls:
// a workbook that hands on to ClosedXML.
using System;

namespace DevExpress.Spreadsheet
{
    public class Workbook : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class Worksheet
    {
    }

    public class CellRange
    {
    }

    public class Cell : CellRange
    {
    }

    public class Column
    {
    }

    public enum DocumentFormat { }
}
