/*
 * A modal picker dialog that fills a checked list from the Berufsgruppen or the Newsletter table
 * of the shared legacy dataset, depending on the target passed to loadForm. Confirming the
 * selection collects the checked values into AuswahlString and AuswahlList and closes the dialog
 * with OK. Entering a new term instead adds a row to that table, writes the dataset to XML, stores
 * a compressed copy in the database with a higher version number, and refills the list. Callers
 * create the form, call loadForm, show it, and read the two selection members after it closes with
 * OK.
 */
namespace MITETOR.ParticipantsExtensions {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Xpo;    using K3Daten;
    using Login;    using System.IO;    using DevExpress.Data.Filtering;    using DevExpress.XtraEditors;

    public class frmZusatzEintrag : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// With Loeschen, loadForm disables the text box and the save button, so no new term can be
        /// added. Eintragen leaves both enabled.
        /// </summary>
        public enum funktion {
            Eintragen,
            Loeschen,
        }
        public enum zielEintrag {
            ZusatzCharakteristika,
            Newsletter,
            Qualifikationen,
        }

        /// <summary>
        /// Set by loadForm. The save handler uses it to choose which table gets the new row and
        /// which table refills the list.
        /// </summary>
        public zielEintrag EintragFuer;

        /// <summary>
        /// Starts as null and is only ever appended to, never cleared.
        /// </summary>
        private string _AuswahlString;

        public frmZusatzEintrag() {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

        }
        /// <summary>
        /// Call this before showing the form. It adds items without clearing the list first, and
        /// column 0 of each row is the displayed value. A target other than the two handled here
        /// leaves the list empty.
        /// </summary>
        public void loadForm(zielEintrag _EintragFuer, funktion f) {
            if (f == funktion.Loeschen) {
                textEdit1.Enabled = false;
                btnneuenEintragspeichern.Enabled = false;
            }
            EintragFuer = _EintragFuer;
            if (EintragFuer == zielEintrag.ZusatzCharakteristika) {
                foreach (DataRow row in globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].Rows) {
                    lstMultiplikatoren.Items.Add(row[0].ToString());
                }
            }

            if (EintragFuer == zielEintrag.Newsletter) {
                this.Text = "Fügen Sie der Auswahl Newslettereinträge hinzu";
                foreach (DataRow row in globaleWerte.Instance().dsLegacy.Tables["Newsletter"].Rows) {
                    lstMultiplikatoren.Items.Add(row[0].ToString());
                }
            }
        }

        public string AuswahlString {
            get { return _AuswahlString; }
            set { _AuswahlString = value; }
        }

        /// <summary>
        /// Appends each checked value plus ";" to AuswahlString. Because null + "A" + ";" gives
        /// "A;", checking A and B gives "A;B;". A second click appends the values again, while
        /// AuswahlList skips values it already holds.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e) {
            for (int i = 0; i < lstMultiplikatoren.Items.Count; i++) {
                if (lstMultiplikatoren.Items[i].CheckState == CheckState.Checked) {
                    AuswahlString = AuswahlString + lstMultiplikatoren.Items[i].Value.ToString() + ";";
                    if(!AuswahlList.Contains(lstMultiplikatoren.Items[i].Value.ToString())) AuswahlList.Add(lstMultiplikatoren.Items[i].Value.ToString());

                }
            }
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            // An empty entry is ignored without any message.
            if (string.IsNullOrEmpty(textEdit1.Text)) return;
            if (XtraMessageBox.Show(this, string.Format(TLS_Eintragaufnehmen, textEdit1.Text), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                if (EintragFuer == zielEintrag.Newsletter) {
                    DataRow newRow = globaleWerte.Instance().dsLegacy.Tables["Newsletter"].NewRow();
                    newRow[0] = textEdit1.Text;
                    globaleWerte.Instance().dsLegacy.Tables["Newsletter"].Rows.Add(newRow);
                }
                if (EintragFuer == zielEintrag.ZusatzCharakteristika) {
                    DataRow newRow = globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].NewRow();
                    // A Berufsgruppen row fills its text column by name and sets its second column
                    // to an empty string. A Newsletter row only fills column 0.
                    newRow["BerufsgruppenText"] = textEdit1.Text;
                    newRow[1] = string.Empty;
                    globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].Rows.Add(newRow);
                }
                // Any exception from writing the file, the database or refreshing the list is
                // shown to the user. In that case the new row stays in the in-memory dataset.
                try {

                    // The whole dataset, with its schema, is written to the xml folder under the
                    // assembly directory. The stream below reads its content from a file in that
                    // same folder.
                    globaleWerte.Instance().dsLegacy.WriteXml(Path.Combine(streamHelper.AssemblyDirectory + @"\xml", @"Legacy.xml"), XmlWriteMode.WriteSchema);

                    using (UnitOfWork MyUOW = globaleWerte.Instance().dbConnect.GetNewUnitOfWork()) {
                        using (XPCollection<centralStorageEngine> _docs = new XPCollection<centralStorageEngine>(MyUOW)) {
                            // Finds stored records whose docExt matches 'legacy'. The first match
                            // is overwritten; if there is none, a new record is created.
                            CriteriaOperator filter = CriteriaOperator.Parse("docExt like 'legacy'");
                            _docs.Criteria = filter;
                            _docs.Load();

                            centralStorageEngine _newLegacy;
                            int iVersionsID = 0;
                            if (_docs.Count == 0) {
                                _newLegacy = new centralStorageEngine(MyUOW);
                            } else {
                                _newLegacy = _docs[0];
                                iVersionsID = _newLegacy.VersionsID;
                            } 
                            MemoryStream w = new MemoryStream();
                            w = HelperClassStreamHelper.CreateMemoryStream(Path.Combine(streamHelper.AssemblyDirectory, @"xml\legacy.xml"));
                            _newLegacy.doc = HelperClassStreamHelper.convertToCompressedByte(w);
                            _newLegacy.docExt = "legacy";
                            _newLegacy.DocName = "legacy.xml";
                            // A new record gets version 1, and an existing record at version 5
                            // becomes 6.
                            _newLegacy.VersionsID = iVersionsID + 1;
                            _newLegacy.Save();
                            // Saving alone does not write to the database; this commit does.
                            MyUOW.CommitChanges();
                            w.Close();
                        }
                        MyUOW.Disconnect();
                    }




                    // Clearing and refilling the list shows the new row, but every check mark the
                    // user has set is lost.
                    lstMultiplikatoren.Items.Clear();
                    if (EintragFuer == zielEintrag.ZusatzCharakteristika) {
                        foreach (DataRow row in globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].Rows) {
                            lstMultiplikatoren.Items.Add(row[0].ToString());
                        }
                    }

                    if (EintragFuer == zielEintrag.Newsletter) {
                        foreach (DataRow row in globaleWerte.Instance().dsLegacy.Tables["Newsletter"].Rows) {
                            lstMultiplikatoren.Items.Add(row[0].ToString());
                        }
                    }
                    XtraMessageBox.Show(this, TLS_Eintraghinzugefuegt);
                } catch (Exception ex) {
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
        }
        /// <summary>
        /// {0} receives the text the user entered.
        /// </summary>
        static string TLS_Eintragaufnehmen = "Möchten Sie den Eintrag: {0} wirklich in die allgemeine Liste aufnehmen?";
        static string TLS_Eintraghinzugefuegt = "Der Eintrag wurde erfolgreich hinzugefügt. Bitte beachten Sie, dass anderen Usern der Eintrag erst nach einem Neustart zur Verfügung stehen wird";


        /// <summary>
        /// Holds each checked value at most once and keeps it across repeated confirm clicks.
        /// </summary>
        public List<string> AuswahlList = new List<string>();

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the confirm button to simpleButton3_Click, the save button to simpleButton1_Click,
        /// and the cancel button to simpleButton2_Click.
        /// </summary>
        private void InitializeComponent() {
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			this.lstMultiplikatoren = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.btnAuswahlfüralleübernehmen = new DevExpress.XtraEditors.SimpleButton();
			this.btnneuenEintragspeichern = new DevExpress.XtraEditors.SimpleButton();
			this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
			this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.lcilstMultiplikatoren = new DevExpress.XtraLayout.LayoutControlItem();
			this.lciNeuenBegriffeintragen = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnneuenEintragspeichern = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
			this.lcibtnAuswahlfüralleübernehmen = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.lstMultiplikatoren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcilstMultiplikatoren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lciNeuenBegriffeintragen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnneuenEintragspeichern)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnAuswahlfüralleübernehmen)).BeginInit();
			this.SuspendLayout();
			// 
			// lstMultiplikatoren
			// 
			this.lstMultiplikatoren.Location = new System.Drawing.Point(12, 12);
			this.lstMultiplikatoren.MultiColumn = true;
			this.lstMultiplikatoren.Name = "lstMultiplikatoren";
			this.lstMultiplikatoren.Size = new System.Drawing.Size(468, 186);
			this.lstMultiplikatoren.StyleController = this.layoutControl1;
			this.lstMultiplikatoren.TabIndex = 41;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnAuswahlfüralleübernehmen);
			this.layoutControl1.Controls.Add(this.btnneuenEintragspeichern);
			this.layoutControl1.Controls.Add(this.textEdit1);
			this.layoutControl1.Controls.Add(this.lstMultiplikatoren);
			this.layoutControl1.Controls.Add(this.btnAbbrechen);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(492, 262);
			this.layoutControl1.TabIndex = 42;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnAuswahlfüralleübernehmen
			// 
			this.btnAuswahlfüralleübernehmen.Location = new System.Drawing.Point(133, 228);
			this.btnAuswahlfüralleübernehmen.Name = "btnAuswahlfüralleübernehmen";
			this.btnAuswahlfüralleübernehmen.Size = new System.Drawing.Size(347, 22);
			this.btnAuswahlfüralleübernehmen.StyleController = this.layoutControl1;
			toolTipTitleItem1.Text = "Auswahl übernehmen";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Wenn Sie aus der Liste einen oder mehrere Einträge gewählt haben, dann können Sie" +
    " diese Kategorie(n) der Auswahl im Adressbuch zuordnen.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.btnAuswahlfüralleübernehmen.SuperTip = superToolTip1;
			this.btnAuswahlfüralleübernehmen.TabIndex = 45;
			this.btnAuswahlfüralleübernehmen.Text = "Auswahl für alle übernehmen";
			this.btnAuswahlfüralleübernehmen.Click += new System.EventHandler(this.simpleButton3_Click);
			// 
			// btnneuenEintragspeichern
			// 
			this.btnneuenEintragspeichern.Location = new System.Drawing.Point(341, 202);
			this.btnneuenEintragspeichern.Name = "btnneuenEintragspeichern";
			this.btnneuenEintragspeichern.Size = new System.Drawing.Size(139, 22);
			this.btnneuenEintragspeichern.StyleController = this.layoutControl1;
			toolTipTitleItem2.Text = "Neuen Eintrag hinzufügen";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Wenn Sie eine neue Kategorie benötigen, die noch nicht in der Liste vorhanden ist" +
    ", dann können Sie dies durch das Eintragen eines Begriffes spontan nachholen";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.btnneuenEintragspeichern.SuperTip = superToolTip2;
			this.btnneuenEintragspeichern.TabIndex = 43;
			this.btnneuenEintragspeichern.Text = "neuen Eintrag speichern";
			this.btnneuenEintragspeichern.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// textEdit1
			// 
			this.textEdit1.Location = new System.Drawing.Point(140, 202);
			this.textEdit1.Name = "textEdit1";
			this.textEdit1.Size = new System.Drawing.Size(197, 20);
			this.textEdit1.StyleController = this.layoutControl1;
			this.textEdit1.TabIndex = 42;
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Location = new System.Drawing.Point(12, 228);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(117, 22);
			this.btnAbbrechen.StyleController = this.layoutControl1;
			this.btnAbbrechen.TabIndex = 44;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilstMultiplikatoren,
            this.lciNeuenBegriffeintragen,
            this.lcibtnneuenEintragspeichern,
            this.lcibtnAbbrechen,
            this.lcibtnAuswahlfüralleübernehmen});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(492, 262);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// lcilstMultiplikatoren
			// 
			this.lcilstMultiplikatoren.Control = this.lstMultiplikatoren;
			this.lcilstMultiplikatoren.CustomizationFormText = "layoutControlItem1";
			this.lcilstMultiplikatoren.Location = new System.Drawing.Point(0, 0);
			this.lcilstMultiplikatoren.Name = "lcilstMultiplikatoren";
			this.lcilstMultiplikatoren.Size = new System.Drawing.Size(472, 190);
			this.lcilstMultiplikatoren.TextSize = new System.Drawing.Size(0, 0);
			this.lcilstMultiplikatoren.TextVisible = false;
			// 
			// lciNeuenBegriffeintragen
			// 
			this.lciNeuenBegriffeintragen.Control = this.textEdit1;
			this.lciNeuenBegriffeintragen.CustomizationFormText = "Neuen Begriff eintragen";
			this.lciNeuenBegriffeintragen.Location = new System.Drawing.Point(0, 190);
			this.lciNeuenBegriffeintragen.Name = "lciNeuenBegriffeintragen";
			this.lciNeuenBegriffeintragen.Size = new System.Drawing.Size(329, 26);
			this.lciNeuenBegriffeintragen.Text = "Neuen Begriff eintragen";
			this.lciNeuenBegriffeintragen.TextSize = new System.Drawing.Size(124, 13);
			// 
			// lcibtnneuenEintragspeichern
			// 
			this.lcibtnneuenEintragspeichern.Control = this.btnneuenEintragspeichern;
			this.lcibtnneuenEintragspeichern.CustomizationFormText = "layoutControlItem3";
			this.lcibtnneuenEintragspeichern.Location = new System.Drawing.Point(329, 190);
			this.lcibtnneuenEintragspeichern.Name = "lcibtnneuenEintragspeichern";
			this.lcibtnneuenEintragspeichern.Size = new System.Drawing.Size(143, 26);
			this.lcibtnneuenEintragspeichern.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnneuenEintragspeichern.TextVisible = false;
			// 
			// lcibtnAbbrechen
			// 
			this.lcibtnAbbrechen.Control = this.btnAbbrechen;
			this.lcibtnAbbrechen.CustomizationFormText = "layoutControlItem4";
			this.lcibtnAbbrechen.Location = new System.Drawing.Point(0, 216);
			this.lcibtnAbbrechen.Name = "lcibtnAbbrechen";
			this.lcibtnAbbrechen.Size = new System.Drawing.Size(121, 26);
			this.lcibtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnAbbrechen.TextVisible = false;
			// 
			// lcibtnAuswahlfüralleübernehmen
			// 
			this.lcibtnAuswahlfüralleübernehmen.Control = this.btnAuswahlfüralleübernehmen;
			this.lcibtnAuswahlfüralleübernehmen.CustomizationFormText = "layoutControlItem5";
			this.lcibtnAuswahlfüralleübernehmen.Location = new System.Drawing.Point(121, 216);
			this.lcibtnAuswahlfüralleübernehmen.Name = "lcibtnAuswahlfüralleübernehmen";
			this.lcibtnAuswahlfüralleübernehmen.Size = new System.Drawing.Size(351, 26);
			this.lcibtnAuswahlfüralleübernehmen.TextSize = new System.Drawing.Size(0, 0);
			this.lcibtnAuswahlfüralleübernehmen.TextVisible = false;
			// 
			// frmZusatzEintrag
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(492, 262);
			this.Controls.Add(this.layoutControl1);
			this.IconOptions.ShowIcon = false;
			this.Name = "frmZusatzEintrag";
			this.Text = "Eintrag zusätzliche Kategorie | Gruppierung";
			((System.ComponentModel.ISupportInitialize)(this.lstMultiplikatoren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcilstMultiplikatoren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lciNeuenBegriffeintragen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnneuenEintragspeichern)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lcibtnAuswahlfüralleübernehmen)).EndInit();
			this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.CheckedListBoxControl lstMultiplikatoren;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnAuswahlfüralleübernehmen;
        private DevExpress.XtraEditors.SimpleButton btnneuenEintragspeichern;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcilstMultiplikatoren;
        private DevExpress.XtraLayout.LayoutControlItem lciNeuenBegriffeintragen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnneuenEintragspeichern;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAuswahlfüralleübernehmen;

        /// <summary>
        /// Closes the dialog with Cancel and leaves AuswahlString and AuswahlList as they were.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }

        
    }
}
