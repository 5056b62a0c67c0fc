/*
 * Shows course bookings (tblTarifeTeilnehmer) in a grid. The parameterless constructor keeps the
 * designer's XPCollection as the data source, while the other constructor replaces it with a list
 * of the bookings one invoice receiver made for one course pool. The unbound O-Preis column is
 * filled row by row in GridView1_CustomUnboundColumnData from the pool's gross price.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR
{
    public partial class CheckKursbuchungenFromInvoiceView : DevExpress.XtraEditors.XtraForm
    {
        public CheckKursbuchungenFromInvoiceView()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public CheckKursbuchungenFromInvoiceView(tblKursPool KursID, tblTeilnehmer InvoiceReceiver)
        {
            InitializeComponent();

            K3Daten.LocalizeExtension.LocalizeNow(this);

            // Bookings with no GuidIDFromCourse are filtered out before KursIDReftblKursPool is
            // read from it.
            var t = from c in new DevExpress.Xpo.XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                    where c.Besteller == InvoiceReceiver
                    && c.GuidIDFromCourse != null && c.GuidIDFromCourse.KursIDReftblKursPool == KursID
                    select c;

            // ToList runs the query once against the default session, so later changes in the
            // database do not appear in the grid.
            gridControl1.DataSource = t.ToList();
        }

        private void GridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Values are supplied only when the grid reads the cell; edits to O-Preis are not
            // handled here.
            if (e.Column.FieldName == "O-Preis" && e.IsGetData) 
            {
                var r = (tblTarifeTeilnehmer)e.Row;
                // Any exception leaves e.Value unset, so the cell stays empty.
                try
                {
                    var B = r.GuidIDFromCourse.KursIDReftblKursPool.getBruttoPreis(null);
                    e.Value = B;
                }
                catch
                {

                }
            }
        }
    }
}
