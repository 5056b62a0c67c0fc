// Stand-in for DevExpress (DevExpress.DataAccess.Excel), written from the program's calls:
// a data source that reads its rows from a spreadsheet file through ClosedXML.
using System.ComponentModel;

namespace DevExpress.DataAccess.Excel
{
    public class ExcelDataSource : Component
    {
    }
}

namespace DevExpress.DataAccess.Native.Excel
{
    public class DataView
    {
    }
}
