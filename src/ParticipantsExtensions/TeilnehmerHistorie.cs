/*
 * Shows a read-only history table in a DevExpress grid with a close button. The caller creates the
 * form, then hands a DataTable to loadForm, whose columns should match the grid's field names.
 */
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using K3Daten;
using DevExpress.XtraEditors.Repository;

namespace MITETOR.ParticipantsExtensions
{
    public partial class TeilnehmerHistorie : DevExpress.XtraEditors.XtraForm
    {

        public TeilnehmerHistorie()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form it receives already has all its controls
            // created.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public void loadForm(DataTable dtDistinctTeilnehmerHistory)
        {
            
            // Grid columns bind by FieldName (DisplayedKursName, StartTime, Assistent, Teamleiter,
            // Unentschlossen); a column missing from the table leaves that grid column empty.
            this.dGVHistorie.DataSource = dtDistinctTeilnehmerHistory;
        }
    }
}
