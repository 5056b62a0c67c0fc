/*
 * Turns a DataTable's rows into an XML string built in memory instead of a file.
 */
using DevExpress.XtraEditors;
using System.Data;
using System.IO;

namespace MITETOR
{
    public partial class verlaengerungsCheck : XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        public string getStringFromDataTable(DataTable dtSheet)
        {
            using (var stringWriter = new StringWriter())
            {
                // Without a mode argument, WriteXml writes only the rows and leaves out the
                // schema; a null dtSheet throws here.
                dtSheet.WriteXml(stringWriter);
                return stringWriter.ToString();
            }
        }
    }
}
