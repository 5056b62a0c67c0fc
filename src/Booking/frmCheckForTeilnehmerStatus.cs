/*
 * Modal dialog that asks how a person is booked into a course, offering six radio items whose
 * positions are the result codes. The caller sets main, calls enableStatus and optionally the
 * Teilbuchung methods, then shows the form and reads getStatus. Buchen closes with DialogResult.OK
 * and Abbrechen with Cancel. Which items are enabled and preselected depends on the global
 * properties and on BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract.
 */
using K3Daten;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public class frmCheckForTeilnehmerStatus : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mirrors the selected index, but only through the change handler; getStatus reads the
        /// control, not this field.
        /// </summary>
        int status = 0;
        private DevExpress.XtraEditors.RadioGroup radioBuchenAls;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAddToKurs;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAddToKurs;
        private DevExpress.XtraLayout.LayoutControlItem lciradioBuchenAls;
        public DevExpress.XtraEditors.LabelControl lblNameAndCourse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Must be set before enableStatus when the RG-offen option applies with fullStatus true,
        /// because that branch dereferences main.ApprovalStatusByAdmin.
        /// </summary>
        public K3Daten.tblKursTimelineMainEntry main = null;
        private System.ComponentModel.IContainer components = null;

        public frmCheckForTeilnehmerStatus()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            status = 0;
        }

        /// <summary>
        /// Later steps override earlier selections. For example, fullStatus true with RG-offen
        /// enabled and not defaulting to regular picks index 5, then an approved course resets it
        /// to 0. With fullStatus false, item 0 is disabled and Warteliste (2) is preselected.
        /// </summary>
        public void enableStatus(bool fullStatus)
        {
            if (fullStatus)
            {
                radioBuchenAls.Properties.Items[0].Enabled = true;
                radioBuchenAls.SelectedIndex = 0;
            }
            else
            {
                radioBuchenAls.Properties.Items[0].Enabled = false;
                radioBuchenAls.SelectedIndex = 2;
            }
            // This step only enables item 4; otherwise it keeps the disabled state set in
            // InitializeComponent.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeGlobaleWarteliste == KursOrganizer.CProperties.boolVal.boolTrue) radioBuchenAls.Properties.Items[4].Enabled = true;

            // The braceless if wraps the whole if (fullStatus) block, so item 5 is enabled only
            // when the option is on, no tariff is preset and fullStatus is true.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung &&
                BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract == null)
                if (fullStatus)
                {
                    radioBuchenAls.Properties.Items[5].Enabled = true;
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung && !MITETOR.classes.publicProperties.Instance().PropertiesClass.StandardAuswahlBeiBuchungOhneRechnungReguläreTeilnehmerBuchung)
                        radioBuchenAls.SelectedIndex = 5;
                    else radioBuchenAls.SelectedIndex = 0;

                    if (main.ApprovalStatusByAdmin == courseStatus.approved)
                        radioBuchenAls.SelectedIndex = 0;
                }

            // A preset tariff disables items 1 to 4. The index chosen above is left unchanged, so
            // with fullStatus false it still points at the now-disabled item 2.
            if (BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null)
            {
                radioBuchenAls.Properties.Items[1].Enabled = false;
                radioBuchenAls.Properties.Items[2].Enabled = false;
                radioBuchenAls.Properties.Items[3].Enabled = false;
                radioBuchenAls.Properties.Items[4].Enabled = false;
            }
        }
        /// <summary>
        /// The index follows the item order in InitializeComponent: 0 Teilnehmer, 1 Interessent, 2
        /// Warteliste, 3 Teilbuchung, 4 global list, 5 RG-offen.
        /// </summary>
        public int getStatus
        {
            get
            {
                return radioBuchenAls.SelectedIndex;
            }
        }

        /// <summary>
        /// Also fires on programmatic changes, so setTeilBuchungsstatusAsMarked sets
        /// TeilBuchungAusgewaehlt to true.
        /// </summary>
        private void radioBuchenAls_SelectedIndexChanged(object sender, EventArgs e)
        {
            status = radioBuchenAls.SelectedIndex;
            if (status == 3) TeilBuchungAusgewaehlt = true;
            else TeilBuchungAusgewaehlt = false;
        }
        bool _ZeigeTeilBuchung = false;
        public bool ZeigeTeilBuchung { get { return _ZeigeTeilBuchung; } set { _ZeigeTeilBuchung = value; } } 
        private bool _TeilBuchungAusgewaehlt = false;
        public bool TeilBuchungAusgewaehlt
        {
            get { return _TeilBuchungAusgewaehlt; }
            set { _TeilBuchungAusgewaehlt = value; } 
        }

        /// <summary>
        /// ZeigeTeilBuchung must be assigned before this call; a later change has no effect on item
        /// 3 until the method runs again.
        /// </summary>
        public void setTeilBuchungsstatusAktiv()
        {
            if (ZeigeTeilBuchung) radioBuchenAls.Properties.Items[3].Enabled = true;
            else radioBuchenAls.Properties.Items[3].Enabled = false;
        }
        /// <summary>
        /// Selects item 3 without checking whether it is enabled.
        /// </summary>
        public void setTeilBuchungsstatusAsMarked()
        {
            radioBuchenAls.SelectedIndex = 3;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Items 3 to 5 are created disabled through the false argument, and item 4 uses the
        /// integer 4 as its value while the others use strings. AcceptButton and CancelButton map
        /// Enter and Esc to the two buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioBuchenAls = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblNameAndCourse = new DevExpress.XtraEditors.LabelControl();
            this.btnAddToKurs = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcibtnAddToKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciradioBuchenAls = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.radioBuchenAls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddToKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciradioBuchenAls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // radioBuchenAls
            // 
            this.radioBuchenAls.EditValue = true;
            this.radioBuchenAls.Location = new System.Drawing.Point(12, 29);
            this.radioBuchenAls.Name = "radioBuchenAls";
            this.radioBuchenAls.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Teilnehmer", "Als Teilnehmer buchen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Interessent", "Als Interessent buchen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Warteliste", "Auf die Warteliste setzen"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Teilbuchung", "Teilbuchung Teilnehmer", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "auf Globale Warteliste setzen", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("RG-offen", "Als Teilnehmer mit Status: RG-offen", false)});
            this.radioBuchenAls.Size = new System.Drawing.Size(415, 243);
            this.radioBuchenAls.StyleController = this.layoutControl1;
            this.radioBuchenAls.TabIndex = 0;
            this.radioBuchenAls.SelectedIndexChanged += new System.EventHandler(this.radioBuchenAls_SelectedIndexChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblNameAndCourse);
            this.layoutControl1.Controls.Add(this.radioBuchenAls);
            this.layoutControl1.Controls.Add(this.btnAddToKurs);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(439, 371);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblNameAndCourse
            // 
            this.lblNameAndCourse.AllowHtmlString = true;
            this.lblNameAndCourse.Appearance.Options.UseTextOptions = true;
            this.lblNameAndCourse.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblNameAndCourse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNameAndCourse.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblNameAndCourse.Location = new System.Drawing.Point(12, 12);
            this.lblNameAndCourse.Name = "lblNameAndCourse";
            this.lblNameAndCourse.Size = new System.Drawing.Size(415, 13);
            this.lblNameAndCourse.StyleController = this.layoutControl1;
            this.lblNameAndCourse.TabIndex = 4;
            this.lblNameAndCourse.Text = ".";
            // 
            // btnAddToKurs
            // 
            this.btnAddToKurs.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAddToKurs.Location = new System.Drawing.Point(233, 276);
            this.btnAddToKurs.Name = "btnAddToKurs";
            this.btnAddToKurs.Size = new System.Drawing.Size(194, 22);
            this.btnAddToKurs.StyleController = this.layoutControl1;
            this.btnAddToKurs.TabIndex = 2;
            this.btnAddToKurs.Text = "Buchen";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(217, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnCancel,
            this.emptySpaceItem1,
            this.lcibtnAddToKurs,
            this.lciradioBuchenAls,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(439, 371);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 264);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(221, 26);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 290);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(419, 61);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcibtnAddToKurs
            // 
            this.lcibtnAddToKurs.Control = this.btnAddToKurs;
            this.lcibtnAddToKurs.Location = new System.Drawing.Point(221, 264);
            this.lcibtnAddToKurs.Name = "lcibtnAddToKurs";
            this.lcibtnAddToKurs.Size = new System.Drawing.Size(198, 26);
            this.lcibtnAddToKurs.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddToKurs.TextVisible = false;
            // 
            // lciradioBuchenAls
            // 
            this.lciradioBuchenAls.Control = this.radioBuchenAls;
            this.lciradioBuchenAls.Location = new System.Drawing.Point(0, 17);
            this.lciradioBuchenAls.MinSize = new System.Drawing.Size(411, 240);
            this.lciradioBuchenAls.Name = "lciradioBuchenAls";
            this.lciradioBuchenAls.Size = new System.Drawing.Size(419, 247);
            this.lciradioBuchenAls.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciradioBuchenAls.TextSize = new System.Drawing.Size(0, 0);
            this.lciradioBuchenAls.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblNameAndCourse;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(419, 17);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmCheckForTeilnehmerStatus
            // 
            this.AcceptButton = this.btnAddToKurs;
            this.Appearance.BackColor = System.Drawing.Color.PeachPuff;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(439, 371);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCheckForTeilnehmerStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Buchen als:";
            ((System.ComponentModel.ISupportInitialize)(this.radioBuchenAls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddToKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciradioBuchenAls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
