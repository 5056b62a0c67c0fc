/*
 * Shows waiting-list records from the default XPO session in a grid so the user can pick one; OK
 * closes the dialog and leaves the pick in _listentry for the caller. The load overloads bind a
 * fresh list and refocus the row whose ID matches the globally remembered last selection, which
 * row clicks keep up to date. Ticking a row's done box saves completion data at once. Grid layouts
 * are saved as centralStorageEngine records and restored from a popup menu built from those
 * records. The top checkbox swaps between open records only and all records.
 */
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;
using KursOrganizer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Datenbank.Login;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;

namespace MITETOR.helperForms
{
    public partial class GlobalWaitingList : DevExpress.XtraEditors.XtraForm
    {
        public GlobalWaitingList()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
        /// <summary>
        /// Shows at most one open record, the one whose ID equals listEntry's ID, so listEntry must
        /// not be null. If that record is already done, the grid is empty. Unlike the other
        /// overloads, it neither sets loadingProcess nor refocuses a row.
        /// </summary>
        public void loadForm(tblGlobalWaitingList listEntry)
        {

            var waitinglList = from c in new XPQuery<tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session)
                               where c.Erledigt == false
                               where c.ID == listEntry.ID
                               orderby c.TerminFindenZum
                               select c;


            dGVWarteliste.DataSource = waitinglList.ToList<tblGlobalWaitingList>();

        }

        tblGlobalWaitingList _listEntry = null;
        /// <summary>
        /// The caller reads this after the dialog returns OK. It is set by btnSave_Click and by the
        /// double-click handler.
        /// </summary>
        public tblGlobalWaitingList _listentry = null;
        centralTempDataStore data = centralTempDataStore.Instance();
        /// <summary>
        /// Raised only while the grid's DataSource is being replaced in the parameterless and
        /// paymentItem overloads.
        /// </summary>
        bool loadingProcess = false;


        /// <summary>
        /// Loads every record not yet done, ordered by TerminFindenZum, then focuses the remembered
        /// row.
        /// </summary>
        public void loadForm()
        {
            loadingProcess = true;


            var waitinglList = from c in new XPQuery<tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session)
                               where c.Erledigt == false
                               orderby c.TerminFindenZum
                               select c;


            dGVWarteliste.DataSource = waitinglList.ToList<tblGlobalWaitingList>();
            loadingProcess = false;

            // Stops at the first row whose ID matches. If none matches, focus stays wherever the
            // grid put it after binding.
            for (int i = 0; gridViewWarteliste.RowCount > i; i++)
            {
                tblGlobalWaitingList v = (tblGlobalWaitingList)gridViewWarteliste.GetRow(i);
                if (v.ID == globaleWerte.Instance().lastSelectedGlobalWaitinglistID)
                {
                    gridViewWarteliste.FocusedRowHandle = i;
                    gridViewWarteliste.MakeRowVisible(i);
                    break;
                }
            }



        }
        /// <summary>
        /// Binds the same open-record query and runs the same refocus scan as the parameterless
        /// overload.
        /// </summary>
        public void loadForm(paymentItem payItem)
        {

            loadingProcess = true;


            var waitinglList = from c in new XPQuery<tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session)
                               where c.Erledigt == false


                               orderby c.TerminFindenZum
                               select c;


            dGVWarteliste.DataSource = waitinglList.ToList<tblGlobalWaitingList>();
            loadingProcess = false;

            for (int i = 0;  gridViewWarteliste.RowCount > i; i++)
            {
                tblGlobalWaitingList v = (tblGlobalWaitingList)gridViewWarteliste.GetRow(i);
                if (v.ID == globaleWerte.Instance().lastSelectedGlobalWaitinglistID)
                {
                    gridViewWarteliste.FocusedRowHandle = i;
                    gridViewWarteliste.MakeRowVisible(i);
                    break;
                }
            }

        }

        /// <summary>
        /// If no row is focused, _listentry keeps its previous value, yet the dialog still closes
        /// with OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            tblGlobalWaitingList i = (tblGlobalWaitingList)gridViewWarteliste.GetFocusedRow();
            if (i != null)
                _listentry = i;
            DialogResult = DialogResult.OK;

        }

        private void lblClearSpeziellenKurs_Click(object sender, EventArgs e)
        {

        }

        private void lblClearKursart_Click(object sender, EventArgs e)
        {

        }

        private void lblClearOrt_Click(object sender, EventArgs e)
        {

        }

        private void leSpeziellerKurs_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the focused record from the database before showing its Notiz in the memo below
        /// the grid. It also stores the record's ID so later loads and VisibleChanged can refocus
        /// it.
        /// </summary>
        private void gridViewWarteliste_Click(object sender, EventArgs e)
        {
            tblGlobalWaitingList _teilnehmer = ((tblGlobalWaitingList)gridViewWarteliste.GetFocusedRow());
            if (_teilnehmer == null) return;
            _teilnehmer.Reload();
            txtLongText.Text = _teilnehmer.Notiz;
            globaleWerte.Instance().lastSelectedGlobalWaitinglistID = _teilnehmer.ID;
        }

        /// <summary>
        /// sender is the in-cell CheckEdit, already in its new state. Unticking a record that is
        /// already done returns early, so completion is never undone here. Any other toggle marks
        /// the record done with the current time and the logged-in user and saves it immediately,
        /// whether or not the dialog later ends with OK. Example: an open record that gets ticked
        /// has Checked true, so it is saved as done.
        /// </summary>
        private void repErledigt_CheckedChanged(object sender, EventArgs e)
        {
            tblGlobalWaitingList daten = (tblGlobalWaitingList)gridViewWarteliste.GetFocusedRow();
            CheckEdit _chk = (CheckEdit)sender;
            if (daten.Erledigt == true && !_chk.Checked)
                return;
            daten.Erledigt = true;
            daten.ErledigtAm = DateTime.Now;
            daten.ErledigtVon = frm_login.Instance().User;
            daten.Save();
            gridViewWarteliste.RefreshRow(gridViewWarteliste.FocusedRowHandle);
        }

        /// <summary>
        /// Works like the load button, but first warns when no row is focused. It reloads the
        /// record so the caller receives current values.
        /// </summary>
        private void gridViewWarteliste_DoubleClick(object sender, EventArgs e)
        {
            tblGlobalWaitingList i = (tblGlobalWaitingList)gridViewWarteliste.GetFocusedRow();
            if (i == null)
            {
                XtraMessageBox.Show(this, TLS_Auswahltreffen);
                return;
            }
            i.Reload();
            if (i != null)
                _listentry = i;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The layout is written to the chosen file only to obtain its name and extension. The
        /// layout bytes go into a new centralStorageEngine record, and the file is then deleted, so
        /// the database holds the stored copy.
        /// </summary>
        private void lblSaveAnsicht_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "xml");
                // The ".WLAnsichten" extension here must match the docExt filter in
                // InitializePopupMenu and loadStandardAnsicht, or saved layouts will not be
                // listed.
                fileDialog.Filter = "Vorlagen Template (*.WLAnsichten)|*.WLAnsichten";
                if (fileDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;
                gridViewWarteliste.SaveLayoutToXml(fileDialog.FileName);
                centralStorageEngine engine = new centralStorageEngine();
                FileInfo info = new FileInfo(fileDialog.FileName);
                engine.topic = info.Name;
                engine.DocName = info.Name;
                engine.docExt = info.Extension;
                engine.doc = HelperClassStreamHelper.GetBuffer(gridViewWarteliste);

                engine.Save();
                info.Delete();
            }
        }



        private void lblLoadAnsicht_Click(object sender, EventArgs e)
        {

           
            // The menu is rebuilt on every click, so layouts saved since the last click appear.
            InitializePopupMenu();
            popupMenu1.ShowPopup(lblLoadAnsicht.PointToScreen(new Point(0, lblLoadAnsicht.Height)));
        }
        private void InitializePopupMenu()
        {
            popupMenu1.ItemLinks.Clear();
            // Besides the menu links, this clears the bar manager's items, which in this form are
            // added only by this method.
            barManager1.Items.Clear();

            var lib = from c in new XPQuery<centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session)
                      where c.docExt == ".WLAnsichten"
                      orderby c.DocName
                      select c;

            barDictTL.Clear();



            foreach (centralStorageEngine storageEngine in lib)
            {
                string _name = string.Empty;
                // The display name is DocName with the extension removed, e.g.
                // "Standard.WLAnsichten" gives "Standard". Replace removes every occurrence of the
                // extension text, not only the ending.
                _name = storageEngine.DocName.Replace(storageEngine.docExt, "");
                BarButtonItem previewItem = new BarButtonItem();
                previewItem.Name = _name;
                previewItem.Tag = storageEngine;

                previewItem.Caption = _name;
                previewItem.ItemClick += new ItemClickEventHandler(preview_ItemClick1);
                // De-duplicates by display name: when several records share a name, only the first
                // in DocName order appears.
                if (!barDictTL.ContainsKey(_name))
                {
                    barDictTL.Add(_name, _name);
                    barManager1.Items.Add(previewItem);
                    popupMenu1.ItemLinks.Add(previewItem);
                }
            }


        }

        /// <summary>
        /// Restores the layout bytes of the record stored in the item's Tag, as they were loaded
        /// when the menu was built.
        /// </summary>
        private void preview_ItemClick1(object sender, ItemClickEventArgs e)
        {
           
            string tag = e.Item.Tag.ToString();
            centralStorageEngine engine = (centralStorageEngine)e.Item.Tag;
            using (MemoryStream stream = new MemoryStream(engine.doc))
            {
                gridViewWarteliste.RestoreLayoutFromStream(stream);
                stream.Close();
                stream.Dispose();
            }
        }
        /// <summary>
        /// Applies the first record flagged isStartAnsicht. If there is none, the designer layout
        /// stays.
        /// </summary>
        private void loadStandardAnsicht()
        {
            var lib = from c in new XPQuery<centralStorageEngine>(DevExpress.Xpo.XpoDefault.Session)
                      where c.docExt == ".WLAnsichten" && c.isStartAnsicht == true

                      select c;

            centralStorageEngine storageEngine = lib.FirstOrDefault();
            if (storageEngine != null)
            {
                using (MemoryStream stream = new MemoryStream(storageEngine.doc))
                {
                    gridViewWarteliste.RestoreLayoutFromStream(stream);
                    stream.Close();
                    stream.Dispose();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebinds the grid. Checked shows every record and unchecked shows only open ones, both
        /// ordered by TerminFindenZum. The remembered row is not refocused afterwards.
        /// </summary>
        private void chkShowProcessedData_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit checkEdit = (CheckEdit)sender;
            if (checkEdit.Checked)
            {
                var waitinglList = from c in new XPQuery<tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session)
                                   orderby c.TerminFindenZum
                                   select c;


                dGVWarteliste.DataSource = waitinglList.ToList<tblGlobalWaitingList>();

            }
            else
            {
                var waitinglList = from c in new XPQuery<tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session)
                                   where c.Erledigt == false

                                   orderby c.TerminFindenZum
                                   select c;


                dGVWarteliste.DataSource = waitinglList.ToList<tblGlobalWaitingList>();
            }
        }

        /// <summary>
        /// Edits the focused record in GlobalWaitingListInput. On OK it only redraws that row; the
        /// list itself is not requeried.
        /// </summary>
        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tblGlobalWaitingList _teilnehmer = ((tblGlobalWaitingList)gridViewWarteliste.GetFocusedRow());
            if (_teilnehmer == null) return;
            GlobalWaitingListInput _werbu = new GlobalWaitingListInput();
            _werbu.loadForm(_teilnehmer);
            if (_werbu.ShowDialog(this) == DialogResult.OK)
            {

                gridViewWarteliste.RefreshRow(gridViewWarteliste.FocusedRowHandle);

            }
        }

        /// <summary>
        /// Refocuses the remembered record whenever visibility changes, so a form whose rows were
        /// loaded earlier shows the last selection again.
        /// </summary>
        private void GlobalWaitingList_VisibleChanged(object sender, EventArgs e)
        {
            for (int i = 0; gridViewWarteliste.RowCount > i; i++)
            {
                tblGlobalWaitingList v = (tblGlobalWaitingList)gridViewWarteliste.GetRow(i);
                if (v.ID == globaleWerte.Instance().lastSelectedGlobalWaitinglistID)
                {
                    gridViewWarteliste.FocusedRowHandle = i;
                    gridViewWarteliste.MakeRowVisible(i);
                    break;
                }
            }
        }

        private void dGVWarteliste_Click(object sender, EventArgs e)
        {

        }

        static string TLS_Auswahltreffen = "Bitte eine Auswahl treffen";
        /// <summary>
        /// Display names already added to the popup menu; key and value are both that name.
        /// </summary>
        private Dictionary<string, string> barDictTL = new Dictionary<string, string>();
    }




}
