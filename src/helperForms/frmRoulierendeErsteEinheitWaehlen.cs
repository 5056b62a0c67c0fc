/*
 * Shows the course units of a pool in a read-only grid and lets the user pick which unit a
 * rotating start begins with. loadForm fills the area list from the pool, pads or trims it to the
 * pool's unit count, pads the description table to match, and binds one display row per unit.
 * Clicking a grid row stores that unit's zero-based index and builds gebietsListCopy and
 * dtRoulierend, both reordered so the chosen unit comes first. loadForm has to run before any
 * click, because the rotation reads gebietsList and dt. The caller reads both results after the
 * accept button closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using K3Daten;
 using KursOrganizer;
 using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using System.Data;
 
namespace MITETOR.helperForms
{
    public class frmRoulierendeErsteEinheitWaehlen : DevExpress.XtraEditors.XtraForm
    {
 
        /// <summary>
        /// Binding source for the grid; its columns are created once and its rows are rebuilt on
        /// every loadForm call.
        /// </summary>
        DataTable dtShow = new DataTable();
        public GebietKursZuordnung gebietsListCopy;
        /// <summary>
        /// Unit descriptions taken from the pool and padded to the unit count; createDataEntries
        /// rotates this table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Replaced on each grid click by a rotated copy of dt.
        /// </summary>
        public DataTable dtRoulierend = new DataTable();
        /// <summary>
        /// Zero-based position of the clicked row, one less than the displayed Nr.
        /// </summary>
        private int _Dateneintrag;
        private System.ComponentModel.IContainer components = null;

        public frmRoulierendeErsteEinheitWaehlen()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
 
        public void loadForm(tblKursPool po)
        {
            // The guard keeps a second loadForm call from adding the columns twice.
            if (!dtShow.Columns.Contains("Nr"))
            {
                dtShow.Columns.Add("Nr", typeof(int));
                dtShow.Columns.Add("Lerninhalt", typeof(string));
                dtShow.Columns.Add("NameDerGebietszuordnung",typeof(string));
                dtShow.Columns.Add("RaumName", typeof(string));
            }
            dtShow.Rows.Clear();
            gebietsList = globaleWerteZentralGebiete.Instance().StundenlisteMitGebieten(po.StundenZuordnungFachgebiete);
             
            // Brings the area list to exactly AnzahlEinheiten entries before display rows are
            // built from it.
            createStundenZuordnungFachgebiete(po.AnzahlEinheiten);
            dt = po.getStundenbeschreibungenFromString();
            int z = 0;
            // When fewer descriptions exist than units, placeholder rows "n.A." are appended after
            // the existing ones. Each placeholder gets the number of its unit.
            if (dt.Rows.Count < po.AnzahlEinheiten)
            {
                for (int j = dt.Rows.Count; j < po.AnzahlEinheiten; j++)
                {
                    DataRow rc = dt.NewRow();
                    // The columns are filled by position, so the unit number goes in the first
                    // column and "n.A." goes in the next three.
                    rc[0] = (j+1);
                    rc[1] = "n.A.";
                    rc[2] = "n.A.";
                    rc[3] = "n.A.";
                    dt.Rows.Add(rc);
                }
            }
           
            // Nr is the entry's position plus one, and Lerninhalt comes from the dt row at the
            // same position.
            foreach (GebietsZuordnungKurseinheiten zg in gebietsList.ClientConfiguration)
            {
                DataRow r = dtShow.NewRow();
                r["Nr"] = z + 1;
                r["NameDerGebietszuordnung"] = zg.NameDerGebietszuordnung;
                r["RaumName"] = zg.RaumName;
                // Any failure reading the description, such as no dt row at that position, leaves
                // Lerninhalt empty instead of aborting the load.
                try
                {
                    r["Lerninhalt"] = dt.Rows[z]["Lerninhalt"].ToString();
                }
                catch
                {
                    r["Lerninhalt"] = string.Empty;
                }
               
                z++;
                dtShow.Rows.Add(r);
            }
            dGVGebietsZuordnung.DataSource = dtShow;
        }
       
        /// <summary>
        /// Pads or trims gebietsList to anzEinheiten entries with blank names, then renumbers every
        /// entry from 1.
        /// </summary>
        private void createStundenZuordnungFachgebiete(int anzEinheiten)
        {
            if (gebietsList == null)
                return;
            #region DataChecks
            // An empty list gets anzEinheiten blank entries, so the count checks below no longer
            // apply.
            if (gebietsList.ClientConfiguration.Count == 0)
            {
                for (int i = 0; i < anzEinheiten; i++)
                {
                    GebietsZuordnungKurseinheiten gzkNeu = new GebietsZuordnungKurseinheiten();
                    gzkNeu.NameDerGebietszuordnung = string.Empty;
                    gzkNeu.nummerDerKursEinheit = i + 1;
                    gebietsList.ClientConfiguration.Add(gzkNeu);
                }
            }
            if (anzEinheiten > gebietsList.ClientConfiguration.Count)
            {
                for (int i = gebietsList.ClientConfiguration.Count-1; i < anzEinheiten; i++)
                {
                    GebietsZuordnungKurseinheiten gzkNeu = new GebietsZuordnungKurseinheiten();
                    gzkNeu.NameDerGebietszuordnung = string.Empty;
                    gzkNeu.nummerDerKursEinheit = i+1;
                    gebietsList.ClientConfiguration.Add(gzkNeu);
                }
            }
            if (anzEinheiten < gebietsList.ClientConfiguration.Count)
            {
                var h = gebietsList.ClientConfiguration.Count;
                // Removes from the end. With 7 entries and 5 units, the entries at indices 6 and 5
                // are removed and the first five remain.
                for (int i = h; i > anzEinheiten; i--)
                {
                    gebietsList.ClientConfiguration.RemoveAt(i-1);
                }
            }
            #endregion
            // Renumbering 1..n makes the unit numbers match list positions whatever they held
            // before.
            int j1 = 1;
            foreach (GebietsZuordnungKurseinheiten gzkNeu in gebietsList.ClientConfiguration)
            {
                gzkNeu.nummerDerKursEinheit = j1;
                j1++;
            }
            
 
        }
        public DataTable dtEinzelstunden
        {
            get
            {
                return fdtEinzelstunden;
            }
            set
            {
                fdtEinzelstunden = value;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int j = 0;
            foreach (DataRow r in dtEinzelstunden.Rows)
                Console.WriteLine(r[1].ToString());
        }
 
 
        private void btnAccept_Click(object sender, EventArgs e)
        {
            
            // Setting DialogResult on a modal form closes it, and the caller then reads
            // gebietsListCopy and dtRoulierend.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRoulierendeErsteEinheitWaehlen));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dGVGebietsZuordnung = new DevExpress.XtraGrid.GridControl();
            this.gridViewGebietsZuordnung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFachgebiet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrEinheit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colRaum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLerninhalt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcidGVGebietsZuordnung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAccept = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGebietsZuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGebietsZuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVGebietsZuordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAccept)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnAccept);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.dGVGebietsZuordnung);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1128, 447);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(860, 12);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(256, 22);
            this.btnAccept.StyleController = this.layoutControl1;
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Übernehmen und weiter";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(141, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(715, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 4;
            // 
            // dGVGebietsZuordnung
            // 
            this.dGVGebietsZuordnung.Location = new System.Drawing.Point(12, 38);
            this.dGVGebietsZuordnung.MainView = this.gridViewGebietsZuordnung;
            this.dGVGebietsZuordnung.Name = "dGVGebietsZuordnung";
            this.dGVGebietsZuordnung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemRichTextEdit1});
            this.dGVGebietsZuordnung.Size = new System.Drawing.Size(1104, 397);
            this.dGVGebietsZuordnung.TabIndex = 2;
            this.dGVGebietsZuordnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGebietsZuordnung});
            // 
            // gridViewGebietsZuordnung
            // 
            this.gridViewGebietsZuordnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFachgebiet,
            this.colNrEinheit,
            this.colRaum,
            this.colLerninhalt});
            this.gridViewGebietsZuordnung.GridControl = this.dGVGebietsZuordnung;
            this.gridViewGebietsZuordnung.Name = "gridViewGebietsZuordnung";
            this.gridViewGebietsZuordnung.OptionsSelection.MultiSelect = true;
            this.gridViewGebietsZuordnung.Click += new System.EventHandler(this.gridViewGebietsZuordnung_Click);
            // 
            // colFachgebiet
            // 
            this.colFachgebiet.Caption = "Fachgebiet | Bereich";
            this.colFachgebiet.FieldName = "NameDerGebietszuordnung";
            this.colFachgebiet.Name = "colFachgebiet";
            this.colFachgebiet.OptionsColumn.AllowEdit = false;
            this.colFachgebiet.OptionsColumn.ReadOnly = true;
            this.colFachgebiet.Visible = true;
            this.colFachgebiet.VisibleIndex = 1;
            this.colFachgebiet.Width = 344;
            // 
            // colNrEinheit
            // 
            this.colNrEinheit.Caption = "Nr Einheit";
            this.colNrEinheit.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colNrEinheit.FieldName = "Nr";
            this.colNrEinheit.Name = "colNrEinheit";
            this.colNrEinheit.OptionsColumn.AllowEdit = false;
            this.colNrEinheit.OptionsColumn.ReadOnly = true;
            this.colNrEinheit.Visible = true;
            this.colNrEinheit.VisibleIndex = 0;
            this.colNrEinheit.Width = 83;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // colRaum
            // 
            this.colRaum.Caption = "Vorauswahl Raum";
            this.colRaum.FieldName = "RaumName";
            this.colRaum.Name = "colRaum";
            this.colRaum.OptionsColumn.AllowEdit = false;
            this.colRaum.Visible = true;
            this.colRaum.VisibleIndex = 2;
            this.colRaum.Width = 254;
            // 
            // colLerninhalt
            // 
            this.colLerninhalt.AppearanceCell.Options.UseTextOptions = true;
            this.colLerninhalt.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colLerninhalt.Caption = "Lerninhalt";
            this.colLerninhalt.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colLerninhalt.FieldName = "Lerninhalt";
            this.colLerninhalt.Name = "colLerninhalt";
            this.colLerninhalt.OptionsColumn.AllowEdit = false;
            this.colLerninhalt.OptionsColumn.ReadOnly = true;
            this.colLerninhalt.Visible = true;
            this.colLerninhalt.VisibleIndex = 3;
            this.colLerninhalt.Width = 405;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVGebietsZuordnung,
            this.lcitextEdit,
            this.lcibtnAccept});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1128, 447);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcidGVGebietsZuordnung
            // 
            this.lcidGVGebietsZuordnung.Control = this.dGVGebietsZuordnung;
            this.lcidGVGebietsZuordnung.CustomizationFormText = "layoutControlItem2";
            this.lcidGVGebietsZuordnung.Location = new System.Drawing.Point(0, 26);
            this.lcidGVGebietsZuordnung.Name = "lcidGVGebietsZuordnung";
            this.lcidGVGebietsZuordnung.Size = new System.Drawing.Size(1108, 401);
            this.lcidGVGebietsZuordnung.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVGebietsZuordnung.TextVisible = false;
            // 
            // lcitextEdit
            // 
            this.lcitextEdit.Control = this.textEdit1;
            this.lcitextEdit.CustomizationFormText = "Ausgewählter Datensatz";
            this.lcitextEdit.Location = new System.Drawing.Point(0, 0);
            this.lcitextEdit.Name = "lcitextEdit";
            this.lcitextEdit.Size = new System.Drawing.Size(848, 26);
            this.lcitextEdit.Text = "Ausgewählter Datensatz";
            this.lcitextEdit.TextSize = new System.Drawing.Size(125, 13);
            // 
            // lcibtnAccept
            // 
            this.lcibtnAccept.Control = this.btnAccept;
            this.lcibtnAccept.CustomizationFormText = "layoutControlItem3";
            this.lcibtnAccept.Location = new System.Drawing.Point(848, 0);
            this.lcibtnAccept.Name = "lcibtnAccept";
            this.lcibtnAccept.Size = new System.Drawing.Size(260, 26);
            this.lcibtnAccept.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAccept.TextVisible = false;
            // 
            // frmRoulierendeErsteEinheitWaehlen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1128, 447);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmRoulierendeErsteEinheitWaehlen.IconOptions.Icon")));
            this.Name = "frmRoulierendeErsteEinheitWaehlen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Roulierender Start - Wählen Sie die erste Kurseinheit aus";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVGebietsZuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGebietsZuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVGebietsZuordnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAccept)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        DataTable fdtEinzelstunden;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl dGVGebietsZuordnung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGebietsZuordnung;
        private GridColumn colFachgebiet;
        private GridColumn colNrEinheit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private GridColumn colRaum;
        private GridColumn colLerninhalt;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcidGVGebietsZuordnung;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcitextEdit;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAccept;


        private void gridViewGebietsZuordnung_Click(object sender, EventArgs e)
        {
            // GetRow returns null when the focused handle is not a data row, such as a click on an
            // empty grid.
            DataRowView row = (DataRowView)gridViewGebietsZuordnung.GetRow(gridViewGebietsZuordnung.FocusedRowHandle);
            if (row == null)
                return;
            int lerninhalt = Convert.ToInt32(row["Nr"].ToString()) - 1;
            Dateneintrag = lerninhalt;
            // The text box shows the zero-based index, not the Nr column value.
            textEdit1.Text = lerninhalt.ToString();
            createDataEntries();
        }

        public int Dateneintrag
        {
            get
            {
                return _Dateneintrag;
            }
            set
            {
                _Dateneintrag = value;
            }
        }

        /// <summary>
        /// Rotates both lists so the chosen unit comes first. With 5 units and a click on Nr 3,
        /// Dateneintrag is 2, and the order becomes positions 2, 3, 4, 0, 1.
        /// </summary>
        private void createDataEntries()
        {
            if (gebietsListCopy == null)
                gebietsListCopy = new GebietKursZuordnung();
            // The copy is emptied first, so repeated clicks rebuild it instead of appending to it.
            gebietsListCopy.ClientConfiguration.Clear();
            for (int k = Dateneintrag; k < gebietsList.ClientConfiguration.Count; k++)
            {
                gebietsListCopy.ClientConfiguration.Add(gebietsList.ClientConfiguration[k]);
            }
            for (int k = 0; k < Dateneintrag; k++)
            {
                gebietsListCopy.ClientConfiguration.Add(gebietsList.ClientConfiguration[k]);
            }
            // The copy holds the same entry objects as gebietsList, so this renumbering also
            // changes the numbers seen through gebietsList.
            int j = 1;
            foreach (GebietsZuordnungKurseinheiten gzk in gebietsListCopy.ClientConfiguration)
            {
                gzk.nummerDerKursEinheit = j;
                j++;
            }

            dtRoulierend.Clear();
            // Clone copies only dt's schema, and the loops below import dt's rows in rotated
            // order.
            dtRoulierend = dt.Clone();
            for (int k = Dateneintrag; k < dt.Rows.Count; k++)
            {
                dtRoulierend.ImportRow(dt.Rows[k]);
            }
            for (int k = 0; k < Dateneintrag; k++)
            {
                dtRoulierend.ImportRow(dt.Rows[k]);
            }

        }
 
 

        /// <summary>
        /// Area entries for the loaded pool, filled by loadForm and read by createDataEntries.
        /// </summary>
        GebietKursZuordnung gebietsList;
    }

  
}
