using System.Linq;

namespace MITETOR.Booking
{
    public class CoachMatchingControlForGivenTimeline : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.BindingList<K3Daten.AvailabilityHandling.FindResults> findResults = null;
        private System.Collections.Generic.List<K3Daten.tblKursTimeline> _internalList = new System.Collections.Generic.List<K3Daten.tblKursTimeline>();

        public CoachMatchingControlForGivenTimeline()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public CoachMatchingControlForGivenTimeline(System.Collections.Generic.List<K3Daten.tblKursTimeline> list)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            _internalList = list;
            lookUpEditSuchmodus.Properties.DataSource = System.Enum.GetValues(typeof(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage));
            lookUpEditSuchmodus.EditValue = 0;
            lookUpEditSuchmodus.EditValueChanged += new System.EventHandler(this.cboSearchMode_EditValueChanged);

            if (list.Count > 0)
            {
                Text = "Matching für: " + list.FirstOrDefault().DisplayedKursName;
            }

            LoadData(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage.COURSETIMELINE, true);
        }

        private void LoadData(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage Usage, bool CheckAvailability)
        {
            var Data = new K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline(_internalList, Usage, CheckAvailability, 5);

            pivotGridControl1.BeginUpdate();
            findResults = Data.findResults;

            pivotGridControl1.DataSource = findResults;
            pivotGridControl1.EndUpdate();

            checkedListBoxControl1.Items.Clear();
            var Grouped = findResults.GroupBy(x => x.CourseLeaders).Select(x => x.FirstOrDefault()).ToList();

            foreach (var item in Grouped)
            {
                checkedListBoxControl1.Items.Add(item.CourseLeaders, item.CourseLeaders.DisplayNameFullTitelsReverse, System.Windows.Forms.CheckState.Checked, true);
            }
        }

        private void chkAvalibilityUsage_CheckedChanged(object sender, System.EventArgs e)
        {
            var Usage = (K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage)(System.Enum.Parse(typeof(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage), lookUpEditSuchmodus.EditValue.ToString()));
            LoadData(Usage, chkAvalibilityUsage.Checked);
        }

        private void cboSearchMode_EditValueChanged(object sender, System.EventArgs e)
        {
            var Usage = (K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage)(System.Enum.Parse(typeof(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage), lookUpEditSuchmodus.EditValue.ToString()));
            LoadData(Usage, chkAvalibilityUsage.Checked);
        }

        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            var list = new System.Collections.Generic.List<K3Daten.tblTeilnehmer>();

            for (int i = 0; i < checkedListBoxControl1.ItemCount; i++)
            {
                if (checkedListBoxControl1.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked)
                {
                    list.Add((K3Daten.tblTeilnehmer)checkedListBoxControl1.GetItemValue(i));
                }
            }


            foreach (var Coach in list)
            {
                var tmp = findResults.Where(x => x.CourseLeaders.TNID == Coach.TNID && x.IsBookable).GroupBy(x => x.TimelineData).Select(x => x.FirstOrDefault()).ToList();

                K3Daten.procHelper.setCourseLeadersDatesAngefragtForTimeline(tmp.Select(x => x.TimelineData).ToList(), Coach, true, true, this, splashScreenManager1);
            }
            var Usage = (K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage)(System.Enum.Parse(typeof(K3Daten.AvailabilityHandling.CourseleaderMatchingForGivenTimeline.FindUsage), lookUpEditSuchmodus.EditValue.ToString()));
            LoadData(Usage, chkAvalibilityUsage.Checked);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditSuchmodus = new DevExpress.XtraEditors.LookUpEdit();
            this.chkAvalibilityUsage = new DevExpress.XtraEditors.CheckEdit();
            this.btnAnfragestellen = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxControl1 = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bindingSourceÁvailibilityFindings = new System.Windows.Forms.BindingSource(this.components);
            this.fieldTimelineDataStartTime = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldKursname = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldKursleiter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldBuchbar = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pivotGridFieldBereitsgebucht = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pivotGridFieldDataArea = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcipivotGridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckedListBoxControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.lcibtnAnfragestellen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichkAvalibilityUsage = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuchmodus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvalibilityUsage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceÁvailibilityFindings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckedListBoxControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAnfragestellen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAvalibilityUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditSuchmodus);
            this.layoutControl1.Controls.Add(this.chkAvalibilityUsage);
            this.layoutControl1.Controls.Add(this.btnAnfragestellen);
            this.layoutControl1.Controls.Add(this.checkedListBoxControl1);
            this.layoutControl1.Controls.Add(this.pivotGridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(937, 597);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEditSuchmodus
            // 
            this.lookUpEditSuchmodus.Location = new System.Drawing.Point(791, 12);
            this.lookUpEditSuchmodus.Name = "lookUpEditSuchmodus";
            this.lookUpEditSuchmodus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSuchmodus.Properties.NullText = "";
            this.lookUpEditSuchmodus.Size = new System.Drawing.Size(134, 20);
            this.lookUpEditSuchmodus.StyleController = this.layoutControl1;
            this.lookUpEditSuchmodus.TabIndex = 9;
            // 
            // chkAvalibilityUsage
            // 
            this.chkAvalibilityUsage.EditValue = true;
            this.chkAvalibilityUsage.Location = new System.Drawing.Point(727, 36);
            this.chkAvalibilityUsage.Name = "chkAvalibilityUsage";
            this.chkAvalibilityUsage.Properties.Caption = "Verfügbarkeiten einbeziehen";
            this.chkAvalibilityUsage.Size = new System.Drawing.Size(198, 19);
            this.chkAvalibilityUsage.StyleController = this.layoutControl1;
            this.chkAvalibilityUsage.TabIndex = 8;
            this.chkAvalibilityUsage.CheckedChanged += new System.EventHandler(this.chkAvalibilityUsage_CheckedChanged);
            // 
            // btnAnfragestellen
            // 
            this.btnAnfragestellen.Location = new System.Drawing.Point(727, 563);
            this.btnAnfragestellen.Name = "btnAnfragestellen";
            this.btnAnfragestellen.Size = new System.Drawing.Size(198, 22);
            this.btnAnfragestellen.StyleController = this.layoutControl1;
            this.btnAnfragestellen.TabIndex = 6;
            this.btnAnfragestellen.Text = "Anfrage stellen";
            this.btnAnfragestellen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.Location = new System.Drawing.Point(734, 59);
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(191, 500);
            this.checkedListBoxControl1.StyleController = this.layoutControl1;
            this.checkedListBoxControl1.TabIndex = 5;
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.bindingSourceÁvailibilityFindings;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldTimelineDataStartTime,
            this.pivotGridFieldKursname,
            this.pivotGridFieldKursleiter,
            this.pivotGridFieldBuchbar,
            this.pivotGridFieldBereitsgebucht,
            this.pivotGridFieldDataArea});
            this.pivotGridControl1.Location = new System.Drawing.Point(12, 12);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowColumnGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotalHeader = false;
            this.pivotGridControl1.OptionsView.ShowRowGrandTotals = false;
            this.pivotGridControl1.OptionsView.ShowRowTotals = false;
            this.pivotGridControl1.Size = new System.Drawing.Size(711, 573);
            this.pivotGridControl1.TabIndex = 4;
            // 
            // bindingSourceÁvailibilityFindings
            // 
            this.bindingSourceÁvailibilityFindings.DataSource = typeof(K3Daten.AvailabilityHandling.FindResults);
            // 
            // fieldTimelineDataStartTime
            // 
            this.fieldTimelineDataStartTime.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldTimelineDataStartTime.AreaIndex = 1;
            this.fieldTimelineDataStartTime.Caption = "Termin";
            this.fieldTimelineDataStartTime.FieldName = "TimelineData.StartTime";
            this.fieldTimelineDataStartTime.Name = "fieldTimelineDataStartTime";
            // 
            // pivotGridFieldKursname
            // 
            this.pivotGridFieldKursname.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldKursname.AreaIndex = 0;
            this.pivotGridFieldKursname.Caption = "Kursname";
            this.pivotGridFieldKursname.FieldName = "TimelineData.DisplayedKursName";
            this.pivotGridFieldKursname.Name = "pivotGridFieldKursname";
            // 
            // pivotGridFieldKursleiter
            // 
            this.pivotGridFieldKursleiter.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.pivotGridFieldKursleiter.AreaIndex = 0;
            this.pivotGridFieldKursleiter.Caption = "Kursleiter";
            this.pivotGridFieldKursleiter.FieldName = "CourseLeaders.DisplayNameFullTitels";
            this.pivotGridFieldKursleiter.Name = "pivotGridFieldKursleiter";
            // 
            // pivotGridFieldBuchbar
            // 
            this.pivotGridFieldBuchbar.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldBuchbar.AreaIndex = 0;
            this.pivotGridFieldBuchbar.Caption = "Buchbar";
            this.pivotGridFieldBuchbar.FieldEdit = this.repositoryItemCheckEdit1;
            this.pivotGridFieldBuchbar.FieldName = "IsBookable";
            this.pivotGridFieldBuchbar.Name = "pivotGridFieldBuchbar";
            this.pivotGridFieldBuchbar.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            this.pivotGridFieldBuchbar.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle3;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // pivotGridFieldBereitsgebucht
            // 
            this.pivotGridFieldBereitsgebucht.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldBereitsgebucht.AreaIndex = 2;
            this.pivotGridFieldBereitsgebucht.Caption = "Bereits gebucht";
            this.pivotGridFieldBereitsgebucht.FieldEdit = this.repositoryItemCheckEdit2;
            this.pivotGridFieldBereitsgebucht.FieldName = "AlreadyAssigned";
            this.pivotGridFieldBereitsgebucht.Name = "pivotGridFieldBereitsgebucht";
            this.pivotGridFieldBereitsgebucht.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            this.pivotGridFieldBereitsgebucht.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // pivotGridFieldDataArea
            // 
            this.pivotGridFieldDataArea.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldDataArea.AreaIndex = 1;
            this.pivotGridFieldDataArea.Caption = "bereits Angefragt";
            this.pivotGridFieldDataArea.FieldEdit = this.repositoryItemCheckEdit3;
            this.pivotGridFieldDataArea.FieldName = "AlreadyAssignedButOpen";
            this.pivotGridFieldDataArea.Name = "pivotGridFieldDataArea";
            this.pivotGridFieldDataArea.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Max;
            this.pivotGridFieldDataArea.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Office2003;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcipivotGridControl1,
            this.lcicheckedListBoxControl1,
            this.splitterItem1,
            this.lcibtnAnfragestellen,
            this.lcichkAvalibilityUsage,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(937, 597);
            this.Root.TextVisible = false;
            // 
            // lcipivotGridControl1
            // 
            this.lcipivotGridControl1.Control = this.pivotGridControl1;
            this.lcipivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.lcipivotGridControl1.Name = "lcipivotGridControl1";
            this.lcipivotGridControl1.Size = new System.Drawing.Size(715, 577);
            this.lcipivotGridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcipivotGridControl1.TextVisible = false;
            // 
            // lcicheckedListBoxControl1
            // 
            this.lcicheckedListBoxControl1.Control = this.checkedListBoxControl1;
            this.lcicheckedListBoxControl1.Location = new System.Drawing.Point(722, 47);
            this.lcicheckedListBoxControl1.Name = "lcicheckedListBoxControl1";
            this.lcicheckedListBoxControl1.Size = new System.Drawing.Size(195, 504);
            this.lcicheckedListBoxControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckedListBoxControl1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(715, 47);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 504);
            // 
            // lcibtnAnfragestellen
            // 
            this.lcibtnAnfragestellen.Control = this.btnAnfragestellen;
            this.lcibtnAnfragestellen.Location = new System.Drawing.Point(715, 551);
            this.lcibtnAnfragestellen.Name = "lcibtnAnfragestellen";
            this.lcibtnAnfragestellen.Size = new System.Drawing.Size(202, 26);
            this.lcibtnAnfragestellen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAnfragestellen.TextVisible = false;
            // 
            // lcichkAvalibilityUsage
            // 
            this.lcichkAvalibilityUsage.Control = this.chkAvalibilityUsage;
            this.lcichkAvalibilityUsage.Location = new System.Drawing.Point(715, 24);
            this.lcichkAvalibilityUsage.Name = "lcichkAvalibilityUsage";
            this.lcichkAvalibilityUsage.Size = new System.Drawing.Size(202, 23);
            this.lcichkAvalibilityUsage.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkAvalibilityUsage.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEditSuchmodus;
            this.layoutControlItem1.Location = new System.Drawing.Point(715, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(202, 24);
            this.layoutControlItem1.Text = "Suchmodus";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // CoachMatchingControlForGivenTimeline
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(937, 597);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CoachMatchingControlForGivenTimeline";
            this.Text = "CoachMatchingControlForGivenTimeline";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSuchmodus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAvalibilityUsage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceÁvailibilityFindings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckedListBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAnfragestellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichkAvalibilityUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcipivotGridControl1;
        private System.Windows.Forms.BindingSource bindingSourceÁvailibilityFindings;
        private DevExpress.XtraPivotGrid.PivotGridField fieldTimelineDataStartTime;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursname;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldKursleiter;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBuchbar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldBereitsgebucht;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridFieldDataArea;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.SimpleButton btnAnfragestellen;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckedListBoxControl1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAnfragestellen;
        private DevExpress.XtraEditors.CheckEdit chkAvalibilityUsage;
        private DevExpress.XtraLayout.LayoutControlItem lcichkAvalibilityUsage;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSuchmodus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
