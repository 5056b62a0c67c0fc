/*
 * A dialog for editing how one item is published on the web. It holds remarks in German, English,
 * French and Italian, a publish flag, a choice from a caller-supplied list, and a gross price with
 * a flag for showing a revised price. The caller fills the public properties and comboList, calls
 * loadForm to copy them into the editors, and shows the form. Save copies the editor values back
 * into the same properties before the OK result closes the form. Cancel closes without that
 * copy-back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MITETOR
{
    public class frmSpecialWebPublishStuffMultiLingual : DevExpress.XtraEditors.XtraForm
    {

        #region " Variables & Properties"
        private bool _HatAnderenWebPreis;
        private bool _KannAnderenWebPreisHaben;
        private string _WebPublishText;
        private string webPublishTextEnglish;
        private string webPublishTextFrench;
        private string webPublishTextItalian;
        private bool _IsWebPublished;
        private decimal _BruttoPreis;

        private DevExpress.XtraEditors.MemoEdit memoEditGerman;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcimemoEditGerman;
        private DevExpress.XtraLayout.LayoutControlItem lcichkWebPublish;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private LayoutControlItem lcibtnSave;
        private LayoutControlItem lcibtnCancel;
        private DevExpress.XtraEditors.ComboBoxEdit cboTrainer;
        private DevExpress.XtraLayout.LayoutControlItem lcicboTrainer;
        private DevExpress.XtraLayout.LayoutControlItem lcicalcEditBruttoPreis;
        private DevExpress.XtraLayout.LayoutControlItem lcichkWebPreisAnzeigeAnders;
        public  DevExpress.XtraEditors.CheckEdit chkWebPublish;
        public DevExpress.XtraEditors.CalcEdit calcEditBruttoPreis;
        public DevExpress.XtraEditors.CheckEdit chkWebPreisAnzeigeAnders;
        private DevExpress.XtraEditors.MemoEdit memoEditItalian;
        private DevExpress.XtraEditors.MemoEdit memoEditFrench;
        private DevExpress.XtraEditors.MemoEdit memoEditEnglish;
        private LayoutControlItem lcimemoEditEnglish;
        private LayoutControlItem lcimemoEditFrench;
        private LayoutControlItem lcimemoEditItalian;

        /// <summary>
        /// Entries offered in cboTrainer. An empty list leaves the combo box untouched when the
        /// form loads.
        /// </summary>
        public List<string> comboList = new List<string>();
        /// <summary>
        /// selectedValue and selectedIndex are also written by the combo box's SelectedIndexChanged
        /// handler, so they follow the user's picks even when the dialog is cancelled.
        /// </summary>
        public string selectedValue = string.Empty;
        public int selectedIndex = 0;

        private System.ComponentModel.IContainer components = null;

        #endregion

        // el constructor
        public frmSpecialWebPublishStuffMultiLingual()
        {
            InitializeComponent();

            // das ist Noetig
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public string WebPublishText
        {
            get { return _WebPublishText; }
            set { _WebPublishText = value; }
        }

        public string WebPublishTextEnglish
        {
            get { return webPublishTextEnglish; }
            set { webPublishTextEnglish = value; }
        }

        public string WebPublishTextFrench
        {
            get { return webPublishTextFrench; }
            set { webPublishTextFrench = value; }
        }

        public string WebPublishTextItalian
        {
            get { return webPublishTextItalian; }
            set { webPublishTextItalian = value; }
        }

        public bool isWebPublished
        {
            get { return _IsWebPublished; }
            set { _IsWebPublished = value; }
        }

        /// <summary>
        /// Call this after setting the properties and comboList and before showing the form.
        /// Otherwise the editors keep their defaults: empty memos, unchecked boxes and a price of
        /// 0.
        /// </summary>
        public void loadForm()
        {
            memoEditGerman.Text = WebPublishText;
            memoEditEnglish.Text = WebPublishTextEnglish;
            memoEditFrench.Text = WebPublishTextFrench;
            memoEditItalian.Text = WebPublishTextItalian;
            chkWebPublish.Checked = isWebPublished;
            calcEditBruttoPreis.EditValue = bruttoPreis;

            // Index 0 is always preselected here, which overwrites any earlier selectedIndex. Use
            // selectSelectedValue afterwards to choose another entry.
            handleComboBox(0);
            
            // The revised-price checkbox is shown only when kannAnderenWebPreisHaben is true. Its
            // Checked state is still loaded below, and Save reads it back even while it is hidden.
            if (kannAnderenWebPreisHaben) { lcichkWebPreisAnzeigeAnders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; }
            else { lcichkWebPreisAnzeigeAnders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; }
            
            chkWebPreisAnzeigeAnders.Checked = hatAnderenWebPreis;

        }
        #region properties

        public bool hatAnderenWebPreis
        {
            get { return _HatAnderenWebPreis; }
            set { _HatAnderenWebPreis = value; }
        }

        public bool kannAnderenWebPreisHaben
        {
            get { return _KannAnderenWebPreisHaben; }
            set { _KannAnderenWebPreisHaben = value; }
        }
        public decimal bruttoPreis
        {
            get { return _BruttoPreis; }
            set { _BruttoPreis = value; }
        }

        /// <summary>
        /// Sets both EditValue and Text to the given string without checking that it is in the
        /// list. Call it after loadForm, because handleComboBox resets the selection to index 0.
        /// </summary>
        public void selectSelectedValue(string strg)
        {
            cboTrainer.EditValue = strg;
            cboTrainer.Text = strg;
        }

        private void cboTrainer_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedValue = cboTrainer.Text;
            selectedIndex = cboTrainer.SelectedIndex;
        }


        #endregion
        /// <summary>
        /// Rebuilds the combo box items from comboList. _selectedIndex must lie in 0..Count-1,
        /// otherwise the list indexer throws ArgumentOutOfRangeException. Setting SelectedIndex at
        /// the end raises SelectedIndexChanged, which stores the same value and index again.
        /// </summary>
        private void handleComboBox(int _selectedIndex)
        {
            if (comboList.Count == 0)
                return;

            // Clearing first keeps repeated loadForm calls from duplicating the entries.
            cboTrainer.Properties.Items.Clear();

            selectedValue = comboList[_selectedIndex];
            selectedIndex = _selectedIndex;

            for (int i = 0; i < comboList.Count; i++)
                cboTrainer.Properties.Items.Add(comboList[i].ToString());

            cboTrainer.SelectedIndex = _selectedIndex;
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so this handler runs and then the modal
        /// form closes. Text typed into the combo box without picking an item yields that text with
        /// selectedIndex -1.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // hier werden die Werte der Variablen aufgenommen, die aus dem Dialog kommen und an den webAlgorythmus gehen

            selectedValue = cboTrainer.Text;
            selectedIndex = cboTrainer.SelectedIndex;
            // Convert.ToDecimal turns a null EditValue into 0 and throws on a value it cannot
            // convert.
            bruttoPreis = Convert.ToDecimal(calcEditBruttoPreis.EditValue);

            WebPublishText = memoEditGerman.Text;
            WebPublishTextEnglish = memoEditEnglish.Text;
            WebPublishTextFrench = memoEditFrench.Text;
            WebPublishTextItalian = memoEditItalian.Text;
            
            isWebPublished = chkWebPublish.Checked;

            hatAnderenWebPreis = chkWebPreisAnzeigeAnders.Checked;

        }

        #region " Code More"
        /// <summary>
        /// Only the components container is disposed here. The controls inside layoutControl1 are
        /// disposed through the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Every editor sits in layoutControl1, and its layout items fix the
        /// order: the four memos, then publish, the combo box, the revised-price checkbox, the
        /// price field and the buttons. The BeginInit/EndInit and Suspend/Resume calls bracket the
        /// setup so the layout is computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            memoEditGerman = new DevExpress.XtraEditors.MemoEdit();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            memoEditItalian = new DevExpress.XtraEditors.MemoEdit();
            memoEditFrench = new DevExpress.XtraEditors.MemoEdit();
            memoEditEnglish = new DevExpress.XtraEditors.MemoEdit();
            chkWebPreisAnzeigeAnders = new DevExpress.XtraEditors.CheckEdit();
            calcEditBruttoPreis = new DevExpress.XtraEditors.CalcEdit();
            cboTrainer = new DevExpress.XtraEditors.ComboBoxEdit();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            chkWebPublish = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcimemoEditGerman = new DevExpress.XtraLayout.LayoutControlItem();
            lcichkWebPublish = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            lcicboTrainer = new DevExpress.XtraLayout.LayoutControlItem();
            lcicalcEditBruttoPreis = new DevExpress.XtraLayout.LayoutControlItem();
            lcichkWebPreisAnzeigeAnders = new DevExpress.XtraLayout.LayoutControlItem();
            lcimemoEditEnglish = new DevExpress.XtraLayout.LayoutControlItem();
            lcimemoEditFrench = new DevExpress.XtraLayout.LayoutControlItem();
            lcimemoEditItalian = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)memoEditGerman.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEditItalian.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditFrench.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)memoEditEnglish.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWebPreisAnzeigeAnders.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditBruttoPreis.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboTrainer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkWebPublish.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditGerman).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcichkWebPublish).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcicboTrainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcicalcEditBruttoPreis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcichkWebPreisAnzeigeAnders).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditEnglish).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditFrench).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditItalian).BeginInit();
            SuspendLayout();
            // 
            // memoEditGerman
            // 
            memoEditGerman.Location = new System.Drawing.Point(12, 28);
            memoEditGerman.Name = "memoEditGerman";
            memoEditGerman.Size = new System.Drawing.Size(872, 68);
            memoEditGerman.StyleController = layoutControl1;
            memoEditGerman.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(memoEditItalian);
            layoutControl1.Controls.Add(memoEditFrench);
            layoutControl1.Controls.Add(memoEditEnglish);
            layoutControl1.Controls.Add(chkWebPreisAnzeigeAnders);
            layoutControl1.Controls.Add(calcEditBruttoPreis);
            layoutControl1.Controls.Add(cboTrainer);
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnSave);
            layoutControl1.Controls.Add(chkWebPublish);
            layoutControl1.Controls.Add(memoEditGerman);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(896, 520);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // memoEditItalian
            // 
            memoEditItalian.Location = new System.Drawing.Point(12, 310);
            memoEditItalian.Name = "memoEditItalian";
            memoEditItalian.Size = new System.Drawing.Size(872, 78);
            memoEditItalian.StyleController = layoutControl1;
            memoEditItalian.TabIndex = 12;
            // 
            // memoEditFrench
            // 
            memoEditFrench.Location = new System.Drawing.Point(12, 212);
            memoEditFrench.Name = "memoEditFrench";
            memoEditFrench.Size = new System.Drawing.Size(872, 78);
            memoEditFrench.StyleController = layoutControl1;
            memoEditFrench.TabIndex = 11;
            // 
            // memoEditEnglish
            // 
            memoEditEnglish.Location = new System.Drawing.Point(12, 116);
            memoEditEnglish.Name = "memoEditEnglish";
            memoEditEnglish.Size = new System.Drawing.Size(872, 76);
            memoEditEnglish.StyleController = layoutControl1;
            memoEditEnglish.TabIndex = 10;
            // 
            // chkWebPreisAnzeigeAnders
            // 
            chkWebPreisAnzeigeAnders.Location = new System.Drawing.Point(12, 439);
            chkWebPreisAnzeigeAnders.Name = "chkWebPreisAnzeigeAnders";
            chkWebPreisAnzeigeAnders.Properties.Caption = "Zeige Überarbeiteten Preis bei Tarifanzeigen";
            chkWebPreisAnzeigeAnders.Size = new System.Drawing.Size(872, 19);
            chkWebPreisAnzeigeAnders.StyleController = layoutControl1;
            chkWebPreisAnzeigeAnders.TabIndex = 9;
            // 
            // calcEditBruttoPreis
            // 
            calcEditBruttoPreis.Location = new System.Drawing.Point(205, 462);
            calcEditBruttoPreis.Name = "calcEditBruttoPreis";
            calcEditBruttoPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            calcEditBruttoPreis.Size = new System.Drawing.Size(679, 20);
            calcEditBruttoPreis.StyleController = layoutControl1;
            calcEditBruttoPreis.TabIndex = 8;
            // 
            // cboTrainer
            // 
            cboTrainer.Location = new System.Drawing.Point(205, 415);
            cboTrainer.Name = "cboTrainer";
            cboTrainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboTrainer.Size = new System.Drawing.Size(679, 20);
            cboTrainer.StyleController = layoutControl1;
            cboTrainer.TabIndex = 7;
            cboTrainer.SelectedIndexChanged += new System.EventHandler(cboTrainer_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(12, 486);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(173, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Abbrechen";
            // 
            // btnSave
            // 
            btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnSave.Location = new System.Drawing.Point(189, 486);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(695, 22);
            btnSave.StyleController = layoutControl1;
            btnSave.TabIndex = 5;
            btnSave.Text = "Speichern";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // chkWebPublish
            // 
            chkWebPublish.Location = new System.Drawing.Point(12, 392);
            chkWebPublish.Name = "chkWebPublish";
            chkWebPublish.Properties.Caption = "Veröffentlichen";
            chkWebPublish.Size = new System.Drawing.Size(872, 19);
            chkWebPublish.StyleController = layoutControl1;
            chkWebPublish.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lcimemoEditGerman, lcichkWebPublish, lcibtnSave, lcibtnCancel, lcicboTrainer, lcicalcEditBruttoPreis, lcichkWebPreisAnzeigeAnders, lcimemoEditEnglish, lcimemoEditFrench, lcimemoEditItalian });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(896, 520);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcimemoEditGerman
            // 
            lcimemoEditGerman.Control = memoEditGerman;
            lcimemoEditGerman.CustomizationFormText = "Spezielle Bemerkung Deutsch";
            lcimemoEditGerman.Location = new System.Drawing.Point(0, 0);
            lcimemoEditGerman.Name = "lcimemoEditGerman";
            lcimemoEditGerman.Size = new System.Drawing.Size(876, 88);
            lcimemoEditGerman.Text = "Spezielle Bemerkung Deutsch";
            lcimemoEditGerman.TextLocation = DevExpress.Utils.Locations.Top;
            lcimemoEditGerman.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcichkWebPublish
            // 
            lcichkWebPublish.Control = chkWebPublish;
            lcichkWebPublish.CustomizationFormText = "layoutControlItem2";
            lcichkWebPublish.Location = new System.Drawing.Point(0, 380);
            lcichkWebPublish.Name = "lcichkWebPublish";
            lcichkWebPublish.Size = new System.Drawing.Size(876, 23);
            lcichkWebPublish.TextSize = new System.Drawing.Size(0, 0);
            lcichkWebPublish.TextVisible = false;
            // 
            // lcibtnSave
            // 
            lcibtnSave.Control = btnSave;
            lcibtnSave.CustomizationFormText = "layoutControlItem3";
            lcibtnSave.Location = new System.Drawing.Point(177, 474);
            lcibtnSave.Name = "lcibtnSave";
            lcibtnSave.Size = new System.Drawing.Size(699, 26);
            lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            lcibtnSave.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            lcibtnCancel.Control = btnCancel;
            lcibtnCancel.CustomizationFormText = "layoutControlItem4";
            lcibtnCancel.Location = new System.Drawing.Point(0, 474);
            lcibtnCancel.Name = "lcibtnCancel";
            lcibtnCancel.Size = new System.Drawing.Size(177, 26);
            lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            lcibtnCancel.TextVisible = false;
            // 
            // lcicboTrainer
            // 
            lcicboTrainer.Control = cboTrainer;
            lcicboTrainer.CustomizationFormText = "1. Trainer verändern";
            lcicboTrainer.Location = new System.Drawing.Point(0, 403);
            lcicboTrainer.Name = "lcicboTrainer";
            lcicboTrainer.Size = new System.Drawing.Size(876, 24);
            lcicboTrainer.Text = "1. Trainer verändern";
            lcicboTrainer.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcicalcEditBruttoPreis
            // 
            lcicalcEditBruttoPreis.Control = calcEditBruttoPreis;
            lcicalcEditBruttoPreis.CustomizationFormText = "Preis überarbeiten (Nur Webanzeige)";
            lcicalcEditBruttoPreis.Location = new System.Drawing.Point(0, 450);
            lcicalcEditBruttoPreis.Name = "lcicalcEditBruttoPreis";
            lcicalcEditBruttoPreis.Size = new System.Drawing.Size(876, 24);
            lcicalcEditBruttoPreis.Text = "Preis überarbeiten (Nur Webanzeige)";
            lcicalcEditBruttoPreis.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcichkWebPreisAnzeigeAnders
            // 
            lcichkWebPreisAnzeigeAnders.Control = chkWebPreisAnzeigeAnders;
            lcichkWebPreisAnzeigeAnders.CustomizationFormText = "layoutControlItemAndererWebpreis";
            lcichkWebPreisAnzeigeAnders.Location = new System.Drawing.Point(0, 427);
            lcichkWebPreisAnzeigeAnders.Name = "lcichkWebPreisAnzeigeAnders";
            lcichkWebPreisAnzeigeAnders.Size = new System.Drawing.Size(876, 23);
            lcichkWebPreisAnzeigeAnders.TextSize = new System.Drawing.Size(0, 0);
            lcichkWebPreisAnzeigeAnders.TextVisible = false;
            // 
            // lcimemoEditEnglish
            // 
            lcimemoEditEnglish.Control = memoEditEnglish;
            lcimemoEditEnglish.Location = new System.Drawing.Point(0, 88);
            lcimemoEditEnglish.Name = "lcimemoEditEnglish";
            lcimemoEditEnglish.Size = new System.Drawing.Size(876, 96);
            lcimemoEditEnglish.Text = "Spezielle Bemerkung Englisch";
            lcimemoEditEnglish.TextLocation = DevExpress.Utils.Locations.Top;
            lcimemoEditEnglish.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcimemoEditFrench
            // 
            lcimemoEditFrench.Control = memoEditFrench;
            lcimemoEditFrench.Location = new System.Drawing.Point(0, 184);
            lcimemoEditFrench.Name = "lcimemoEditFrench";
            lcimemoEditFrench.Size = new System.Drawing.Size(876, 98);
            lcimemoEditFrench.Text = "Spezielle Bemerkung Französisch";
            lcimemoEditFrench.TextLocation = DevExpress.Utils.Locations.Top;
            lcimemoEditFrench.TextSize = new System.Drawing.Size(189, 13);
            // 
            // lcimemoEditItalian
            // 
            lcimemoEditItalian.Control = memoEditItalian;
            lcimemoEditItalian.Location = new System.Drawing.Point(0, 282);
            lcimemoEditItalian.Name = "lcimemoEditItalian";
            lcimemoEditItalian.Size = new System.Drawing.Size(876, 98);
            lcimemoEditItalian.Text = "Spezielle Bemerkung Italienisch";
            lcimemoEditItalian.TextLocation = DevExpress.Utils.Locations.Top;
            lcimemoEditItalian.TextSize = new System.Drawing.Size(189, 13);
            // 
            // frmSpecialWebPublishStuffMultiLingual
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(896, 520);
            Controls.Add(layoutControl1);
            Name = "frmSpecialWebPublishStuffMultiLingual";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Spezielle Webpublikationsanpassungen";
            ((System.ComponentModel.ISupportInitialize)memoEditGerman.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoEditItalian.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditFrench.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)memoEditEnglish.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWebPreisAnzeigeAnders.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditBruttoPreis.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboTrainer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkWebPublish.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditGerman).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcichkWebPublish).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcicboTrainer).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcicalcEditBruttoPreis).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcichkWebPreisAnzeigeAnders).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditEnglish).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditFrench).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcimemoEditItalian).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
}
