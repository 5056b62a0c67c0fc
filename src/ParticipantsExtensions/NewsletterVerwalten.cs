/*
 * Runs the newsletter form: it assigns newsletter types to participants who have an e-mail
 * contact, and clears them again for addresses listed in an Excel blacklist. The grid shows the
 * XPCollection of contact details whose method name contains "eMail" and whose content is not
 * null. loadForm fills the newsletter-type list from the supplied DataSet. The blacklist steps run
 * in order: open an .xls file into dsExcel, pick a sheet (copied into dtSelectedExcelSheet), pick
 * the address column, then remove. Every change saves the contact and its participant, and also
 * writes a replication entry when replication is enabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MITETOR.ParticipantsExtensions
{
    public partial class NewsletterVerwalten : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Felder
        DataTable dtBlacklist = new DataTable();
        /// <summary>
        /// Set by loadForm; only its "Newsletter" table is read.
        /// </summary>
        DataSet dsLegacy = new DataSet();
        /// <summary>
        /// One DataTable per sheet of the last opened workbook; the sheet combo's texts are its
        /// table names.
        /// </summary>
        DataSet dsExcel = new DataSet();
        /// <summary>
        /// Copy of the chosen sheet; it is both the blacklist grid's data source and the source of
        /// addresses in the remove handler.
        /// </summary>
        DataTable dtSelectedExcelSheet = new DataTable();
        #endregion Felder

        #region Übersetzungen
        /// <summary>
        /// Dialog texts used by the handlers below.
        /// </summary>
        private static string TLS_KeineNewsletterarthinterlegt = "Bitte nehmen Sie erst Eintragungen in den Grundlagen vor. Derzeit ist noch keine Newsletterart hinterlegt";
        private static string TLS_NewsletteralsStandardeintragen = "Möchten Die den ausgewählten Newsletter wirklich als Standard Newsletter eintragen?";
        private static string TLS_Spaltewaehlen = "Bitte wählen sie erst die Spalte aus in der die eMail Adressen der Blacklist stehen";
        #endregion Übersetzungen

        #region Konstruktoren

        public NewsletterVerwalten()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        #endregion Konstruktoren

        #region Methoden

        #region Öffentliche Methoden
        /// <summary>
        /// Each call appends to the combo without clearing it, so calling twice lists every
        /// newsletter name twice. Only the first column of each "Newsletter" row is used.
        /// </summary>
        public void loadForm(DataSet _dsLegacy)
        {
            this.dsLegacy = _dsLegacy;      
            

            foreach (DataRow dr in this.dsLegacy.Tables["Newsletter"].Rows)
            {
                this.cboNewsletterarten.Properties.Items.Add(dr[0].ToString());
            }

            cboNewsletterarten.SelectedIndex = 0;

            this.gridControl1.DataSource = this.xpCollectionAdressenMitEmails;            
        }
        #endregion Öffentliche Methoden

        #region Private Methoden
        private void barButtonItemStandardNewsletterEintragen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.cboNewsletterarten.Properties.Items.Count == 0)
                XtraMessageBox.Show(this, TLS_KeineNewsletterarthinterlegt);
            else
            {
                // The newsletter name is read before the confirmation dialog, so the value shown
                // at the click is the one written.
                string _NewsletterToAdd = this.cboNewsletterarten.Text;
                DialogResult dr = XtraMessageBox.Show(this, TLS_NewsletteralsStandardeintragen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    foreach (K3Daten.tblContactDetails item in this.xpCollectionAdressenMitEmails)
                    {
                        // itemContent cannot be null here because the collection criteria exclude
                        // null. Content of up to two characters is skipped: "ab" is left alone,
                        // while "a@b" (length 3) is processed.
                        if (item.itemContent.Length > 2)
                        {
                            // Replaces the participant's whole entry with this single name, for
                            // example "Info" becomes "Info;". Earlier newsletter entries are lost.
                            item.RefTotblTeilnehmerCD.NewsletterEintraege = (_NewsletterToAdd + ";");
                            item.Save();
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblContactDetails, K3Daten.replikationsStatus.repStatus.VersionsupdateSchreibend, item.repGuid, null);
                            }
                            item.RefTotblTeilnehmerCD.Save();
                        }

                    }
                }
                // Also reached when the user cancels, so the cursor is always reset.
                this.Cursor = Cursors.Default;
            }        
        }

        

        private void cboAusgewaehlteExcelTabelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cboSpalteDerBlacklistAdressen.Properties.Items.Clear();
            string _ausgwaehleTabelle = this.cboAusgewaehlteExcelTabelle.Text;

            // The text is empty after the items are cleared; nothing is loaded then and the column
            // list stays empty.
            if (_ausgwaehleTabelle != string.Empty)
            {               
                this.dtSelectedExcelSheet.Clear();
                // The sheet is looked up by its name and copied, so the grid works on its own
                // table rather than the one inside dsExcel.
                this.dtSelectedExcelSheet = this.dsExcel.Tables[_ausgwaehleTabelle].Copy();
                // Drops the previous sheet's columns before the new table is bound.
                this.gridBlacklist.Columns.Clear();
                this.dGVBlacklist.DataSource = this.dtSelectedExcelSheet;

                this.cboSpalteDerBlacklistAdressen.Properties.Items.Clear();
                foreach (DataColumn _dc in this.dtSelectedExcelSheet.Columns)
                {
                    this.cboSpalteDerBlacklistAdressen.Properties.Items.Add(_dc.ColumnName);
                }  
            }           
        }

        private void barButtonItemBlacklist_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog openExcelFileDialog = new OpenFileDialog())
            {
                openExcelFileDialog.Filter = "Excel Dateien (2003) (*.xls)|*.xls";
                // The dialog opens in the "documents" folder below the assembly directory.
                openExcelFileDialog.InitialDirectory = System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents");
                this.cboAusgewaehlteExcelTabelle.Properties.Items.Clear();
                this.cboSpalteDerBlacklistAdressen.Properties.Items.Clear();
                if (openExcelFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The loaded sheets are dropped only for a new file; when the dialog is
                    // cancelled they are listed again below with their rows.
                    this.dsExcel.Clear();
                    this.dsExcel = K3Daten.HelperClassStreamHelper.GetExcelDataSet(openExcelFileDialog.FileName, true);                    
                }
                else
                {
                    this.cboAusgewaehlteExcelTabelle.Properties.Items.Clear();
                    this.cboSpalteDerBlacklistAdressen.Properties.Items.Clear();
                }
                // Switches to the blacklist tab, the second tab page in tabbedControlGroup1.
                this.tabbedControlGroup1.SelectedTabPageIndex = 1;

                if (this.dsExcel.Tables.Count > 0)
                {
                    foreach (DataTable dt in this.dsExcel.Tables)
                    {
                        this.cboAusgewaehlteExcelTabelle.Properties.Items.Add(dt.TableName);
                    }
                }
                                
                // Selecting the first sheet makes cboAusgewaehlteExcelTabelle_SelectedIndexChanged
                // load it into the grid and list its columns.
                this.cboAusgewaehlteExcelTabelle.SelectedIndex = 0;               
            }
        }

        private void barButtonItemAuswahlentfernen_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Collections.Generic.List<string> _listMailsToRemove = new System.Collections.Generic.List<string>();

            string _selectedColumn = string.Empty;
            _selectedColumn = this.cboSpalteDerBlacklistAdressen.Text;
            // Without a chosen column there is nothing to match, so the handler stops here.
            if(_selectedColumn == string.Empty)
            {
                XtraMessageBox.Show(this, TLS_Spaltewaehlen);
                return;
            }
            
            foreach(DataRow _dr in this.dtSelectedExcelSheet.Rows)
            {
                if (!_listMailsToRemove.Contains(_dr[_selectedColumn].ToString()))
                    _listMailsToRemove.Add(_dr[_selectedColumn].ToString());
            }

            foreach (K3Daten.tblContactDetails item in this.xpCollectionAdressenMitEmails)
            {
                if (_listMailsToRemove.Contains(item.itemContent))
                {
                    // Clears all newsletter entries of the participant, not just the one selected
                    // in the combo.
                    item.RefTotblTeilnehmerCD.NewsletterEintraege = string.Empty;
                    if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                    {
                        K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblContactDetails, K3Daten.replikationsStatus.repStatus.VersionsupdateSchreibend, item.repGuid, null);
                    }
                    item.Save();
                    item.RefTotblTeilnehmerCD.Save();
                }
            }

            
        }
        #endregion Private Methoden

        #endregion Methoden        
    }
}
