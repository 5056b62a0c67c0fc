/*
 * Dialog that lets the user edit a pair of dates and hands them back through StartDate and
 * EndDate. A caller fills it with loadForm, shows it, and reads the properties once it closes with
 * OK. Each date editor's EditValueChanged handler copies the chosen value into the matching
 * property as soon as it changes. Because of that, the properties already hold the edits when a
 * button is pressed, and the buttons only set DialogResult.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using K3Daten;

namespace MITETOR.helperForms
{
    public class ChangeStartAndEndDate : XtraForm
    {
        /// <summary>
        /// Backing field for EndDate. It holds DateTime.MinValue until loadForm or an edit sets it.
        /// </summary>
        private DateTime _EndTime;
        private DateTime _StartDate;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private DateEdit dateEditEnd;
        private DateEdit dateEditStart;
        private LayoutControlItem lciStartDatum;
        private LayoutControlItem lcidateEditEnd;
        private LayoutControlItem lcibtnOK;
        private LayoutControlItem lcibtnCancel;
        private System.ComponentModel.IContainer components = null;

        public ChangeStartAndEndDate() { InitializeComponent(); this.LocalizeNow(); }

        public DateTime StartDate
        {
            get
            {
                return _StartDate;
            }

            set
            {
                _StartDate = value;
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _EndTime;
            }

            set
            {
                _EndTime = value;
            }
        }

        /// <summary>
        /// Sets the properties first and then the editors. That way both hold the caller's values
        /// even if the user changes nothing.
        /// </summary>
        public void loadForm(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
            dateEditEnd.DateTime = end;
            dateEditStart.DateTime = start;
        }

        /// <summary>
        /// Keeps EndDate in step with the editor. The cast relies on this handler being wired only
        /// to a DateEdit, as InitializeComponent does.
        /// </summary>
        private void dateEditEnd_EditValueChanged(object sender, EventArgs e)
        {
            EndDate = ((DevExpress.XtraEditors.DateEdit)sender).DateTime;
        }

        private void dateEditStart_EditValueChanged(object sender, EventArgs e)
        {
            StartDate = ((DevExpress.XtraEditors.DateEdit)sender).DateTime;
        }

        /// <summary>
        /// On a modal form, setting DialogResult closes it. StartDate and EndDate may already carry
        /// the user's edits at this point, so callers read them only after an OK result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
           
            DialogResult = DialogResult.OK;
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Die nachfolgende Methode ist für den Designer erforderlich
        /// Der Code dieser Methode wurden in der Entwurfsansicht mit dem 
        /// Formulardesigner erzeugt
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            dateEditEnd = new DateEdit();
            dateEditStart = new DateEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            lciStartDatum = new LayoutControlItem();
            lcidateEditEnd = new LayoutControlItem();
            lcibtnOK = new LayoutControlItem();
            lcibtnCancel = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lciStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcidateEditEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnCancel)).BeginInit();
            SuspendLayout();

            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(dateEditEnd);
            layoutControl1.Controls.Add(dateEditStart);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(421, 98);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            //
            // btnCancel
            //
            btnCancel.Location = new System.Drawing.Point(12, 60);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(190, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            //
            // btnOK
            //
            btnOK.Location = new System.Drawing.Point(206, 60);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(203, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 6;
            btnOK.Text = "Übernehmen";
            btnOK.Click += new System.EventHandler(btnOK_Click);
            //
            // dateEditEnd
            //
            dateEditEnd.EditValue = null;
            dateEditEnd.Location = new System.Drawing.Point(77, 36);
            dateEditEnd.Name = "dateEditEnd";
            dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEnd.Size = new System.Drawing.Size(332, 20);
            dateEditEnd.StyleController = layoutControl1;
            dateEditEnd.TabIndex = 5;
            dateEditEnd.EditValueChanged += new System.EventHandler(dateEditEnd_EditValueChanged);
            //
            // dateEditStart
            //
            dateEditStart.EditValue = null;
            dateEditStart.Location = new System.Drawing.Point(77, 12);
            dateEditStart.Name = "dateEditStart";
            dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditStart.Size = new System.Drawing.Size(332, 20);
            dateEditStart.StyleController = layoutControl1;
            dateEditStart.TabIndex = 4;
            dateEditStart.EditValueChanged += new System.EventHandler(dateEditStart_EditValueChanged);
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lciStartDatum,
            lcidateEditEnd,
            lcibtnOK,
            lcibtnCancel});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(421, 98);
            layoutControlGroup1.TextVisible = false;
            //
            // lciStartDatum
            //
            lciStartDatum.Control = dateEditStart;
            lciStartDatum.Location = new System.Drawing.Point(0, 0);
            lciStartDatum.Name = "lciStartDatum";
            lciStartDatum.Size = new System.Drawing.Size(401, 24);
            lciStartDatum.Text = "Start Datum";
            lciStartDatum.TextSize = new System.Drawing.Size(61, 13);
            //
            // lcidateEditEnd
            //
            lcidateEditEnd.Control = dateEditEnd;
            lcidateEditEnd.Location = new System.Drawing.Point(0, 24);
            lcidateEditEnd.Name = "lcidateEditEnd";
            lcidateEditEnd.Size = new System.Drawing.Size(401, 24);
            lcidateEditEnd.Text = "End Datum";
            lcidateEditEnd.TextSize = new System.Drawing.Size(61, 13);
            //
            // lcibtnOK
            //
            lcibtnOK.Control = btnOK;
            lcibtnOK.Location = new System.Drawing.Point(194, 48);
            lcibtnOK.Name = "lcibtnOK";
            lcibtnOK.Size = new System.Drawing.Size(207, 30);
            lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            lcibtnOK.TextVisible = false;
            //
            // lcibtnCancel
            //
            lcibtnCancel.Control = btnCancel;
            lcibtnCancel.Location = new System.Drawing.Point(0, 48);
            lcibtnCancel.Name = "lcibtnCancel";
            lcibtnCancel.Size = new System.Drawing.Size(194, 30);
            lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            lcibtnCancel.TextVisible = false;
            //
            // ChangeStartAndEndDate
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(421, 98);
            Controls.Add(layoutControl1);
            Name = "ChangeStartAndEndDate";
            Text = "Ändern des Vertragsdatums";
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lciStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcidateEditEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lcibtnCancel)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
