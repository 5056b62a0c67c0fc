/*
 * A dialog that lists the participants of one course and lets the user edit each participant's
 * grouping number. loadForm builds a filtered XPO collection and binds it to the grid, so it has
 * to run before the form is shown. Each edited row is saved as soon as the grid reports it
 * updated, with a replication entry recorded first when replication is on. The toggle button
 * switches the grouping column between unsorted and ascending, and Speichern only closes the
 * dialog with OK.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Windows;
using System.Windows.Forms;
using MITETOR.classes;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using K3Daten;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors.Repository;
using System.Security.Cryptography;

namespace MITETOR
{
    public partial class ctlPartnerlisten : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until loadForm runs; it holds the rows the grid shows and edits.
        /// </summary>
        XPCollection<tblTarifeTeilnehmer> kursliste;
        public ctlPartnerlisten()
        {
            InitializeComponent();

            LocalizeExtension.LocalizeNow(this);
        }

        private void checkButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkButton1.Checked == true)
            {
                checkButton1.Text = "Sortierung wieder aktivieren";
                // With sorting off, rows keep their place while grouping numbers are typed instead
                // of moving to a new sorted position.
                colGruppierungsnummer.SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
            else
            {
                checkButton1.Text = "Sortierung deaktivieren";
                colGruppierungsnummer.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }
            
        }

        private void gridPartnerlisten_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // The cast relies on the grid being bound to tblTarifeTeilnehmer rows, which loadForm
            // sets up.
            tblTarifeTeilnehmer tarifteilnehmer = (tblTarifeTeilnehmer)gridPartnerlisten.GetRow(gridPartnerlisten.FocusedRowHandle);
            
            if (globaleWerte.Instance().nutzeReplikation)
            {
                // The replication entry is written before Save, tagged with the insert status and
                // the row's repGuid.
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TARIFE_TN, replikationsStatus.repStatus.einfuegen, tarifteilnehmer.repGuid);
            }
            tarifteilnehmer.Save();
        }

        public void loadForm(Guid guidKurs)
        {
            kursliste = new XPCollection<tblTarifeTeilnehmer>();
            // Exposes only the three properties the grid columns bind to.
            kursliste.DisplayableProperties = "RefToTeilnehmer.DisplayName; RefToTeilnehmer.Gender;KursGruppenBildung";
            // Keeps rows of the given course that are not marked Expired; the Guid is placed into
            // the criteria text as a quoted string.
            kursliste.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("GuidIDFromCourse = '" + guidKurs + "' AND Expired = false");
            
            dGVPartnerlisten.DataSource = kursliste;
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Edits are already saved row by row, so this only closes the modally shown form with
            // OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
