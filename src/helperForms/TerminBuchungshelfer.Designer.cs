namespace MITETOR.helperForms
{
    partial class TerminBuchungshelfer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colPlaetzeVorhanden = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnUseFullTimeline = new DevExpress.XtraEditors.SimpleButton();
            this.chartKursAuslastung = new DevExpress.XtraCharts.ChartControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colTeilnehmerAnzahl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxTeilnehmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAbbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnübernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcibtnübernehmen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicheckEdit1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnAbbrechen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcichartKursAuslastung = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBtnUseAllDates = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartKursAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnübernehmen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartKursAuslastung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnUseAllDates)).BeginInit();
            this.SuspendLayout();
            // 
            // colPlaetzeVorhanden
            // 
            this.colPlaetzeVorhanden.Caption = "freie Plätze";
            this.colPlaetzeVorhanden.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colPlaetzeVorhanden.FieldName = "freiPlaetzeVorhanden";
            this.colPlaetzeVorhanden.Name = "colPlaetzeVorhanden";
            this.colPlaetzeVorhanden.OptionsColumn.AllowEdit = false;
            this.colPlaetzeVorhanden.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnUseFullTimeline);
            this.layoutControl1.Controls.Add(this.chartKursAuslastung);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.btnAbbrechen);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.btnübernehmen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(532, 522);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chartKursAuslastung
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartKursAuslastung.Diagram = xyDiagram1;
            // 
            // 
            // 
            this.chartKursAuslastung.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.chartKursAuslastung.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.chartKursAuslastung.Legend.Direction = DevExpress.XtraCharts.LegendDirection.TopToBottom;
            this.chartKursAuslastung.Legend.EquallySpacedItems = false;
            this.chartKursAuslastung.Legend.Name = "Default Legend";
            this.chartKursAuslastung.Location = new System.Drawing.Point(12, 35);
            this.chartKursAuslastung.Name = "chartKursAuslastung";
            series1.ArgumentDataMember = "StartTime";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series1.Name = "Kursbelegung All";
            series1.ValueDataMembersSerializable = "countTotalParticipants";
            series2.Name = "Series 2";
            series2.Visible = false;
            series3.ArgumentDataMember = "StartTime";
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series3.Name = "Kursbelegung TNl";
            series3.ValueDataMembersSerializable = "countParticipants";
            series4.ArgumentDataMember = "StartTime";
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series4.Name = "Kursbelegung N";
            series4.ValueDataMembersSerializable = "countNachholer";
            this.chartKursAuslastung.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3,
        series4};
            this.chartKursAuslastung.SideBySideBarDistanceFixed = 2;
            this.chartKursAuslastung.SideBySideBarDistanceVariable = 1D;
            this.chartKursAuslastung.Size = new System.Drawing.Size(508, 165);
            this.chartKursAuslastung.TabIndex = 10;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(12, 204);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit1});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(508, 280);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDatum,
            this.colTeilnehmerAnzahl,
            this.colMaxTeilnehmer,
            this.colPlaetzeVorhanden,
            this.colNH,
            this.columnTotal});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colPlaetzeVorhanden;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Lime;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colPlaetzeVorhanden;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = true;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsDetail.SmartDetailExpand = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPlaetzeVorhanden, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDatum.FieldName = "StartTime";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 0;
            this.colDatum.Width = 215;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colTeilnehmerAnzahl
            // 
            this.colTeilnehmerAnzahl.Caption = "Teilnehmer";
            this.colTeilnehmerAnzahl.FieldName = "countParticipants";
            this.colTeilnehmerAnzahl.Name = "colTeilnehmerAnzahl";
            this.colTeilnehmerAnzahl.OptionsColumn.AllowEdit = false;
            this.colTeilnehmerAnzahl.OptionsColumn.ReadOnly = true;
            this.colTeilnehmerAnzahl.Visible = true;
            this.colTeilnehmerAnzahl.VisibleIndex = 1;
            this.colTeilnehmerAnzahl.Width = 134;
            // 
            // colMaxTeilnehmer
            // 
            this.colMaxTeilnehmer.Caption = "Max Teilnehmer";
            this.colMaxTeilnehmer.FieldName = "GuidKursID.maxParticipantsForThisCourse";
            this.colMaxTeilnehmer.Name = "colMaxTeilnehmer";
            this.colMaxTeilnehmer.OptionsColumn.AllowEdit = false;
            this.colMaxTeilnehmer.OptionsColumn.ReadOnly = true;
            this.colMaxTeilnehmer.Visible = true;
            this.colMaxTeilnehmer.VisibleIndex = 4;
            this.colMaxTeilnehmer.Width = 92;
            // 
            // colNH
            // 
            this.colNH.Caption = "Nachholer";
            this.colNH.FieldName = "countNachholer";
            this.colNH.Name = "colNH";
            this.colNH.Visible = true;
            this.colNH.VisibleIndex = 2;
            this.colNH.Width = 78;
            // 
            // columnTotal
            // 
            this.columnTotal.Caption = "Total";
            this.columnTotal.FieldName = "countTotalParticipants";
            this.columnTotal.Name = "columnTotal";
            this.columnTotal.OptionsColumn.AllowEdit = false;
            this.columnTotal.OptionsColumn.ReadOnly = true;
            this.columnTotal.Visible = true;
            this.columnTotal.VisibleIndex = 3;
            this.columnTotal.Width = 78;
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(12, 488);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(78, 22);
            this.btnAbbrechen.StyleController = this.layoutControl1;
            this.btnAbbrechen.TabIndex = 13;
            this.btnAbbrechen.Text = "Abbrechen";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(12, 12);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Daten ab heute anzeigen";
            this.checkEdit1.Size = new System.Drawing.Size(508, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 12;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btnübernehmen
            // 
            this.btnübernehmen.Location = new System.Drawing.Point(256, 488);
            this.btnübernehmen.Name = "btnübernehmen";
            this.btnübernehmen.Size = new System.Drawing.Size(264, 22);
            this.btnübernehmen.StyleController = this.layoutControl1;
            this.btnübernehmen.TabIndex = 11;
            this.btnübernehmen.Text = "Ab Auswahl übernehmen";
            this.btnübernehmen.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcibtnübernehmen,
            this.lcicheckEdit1,
            this.lcibtnAbbrechen,
            this.lcigridControl1,
            this.lcichartKursAuslastung,
            this.layoutControlItemBtnUseAllDates});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(532, 522);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcibtnübernehmen
            // 
            this.lcibtnübernehmen.Control = this.btnübernehmen;
            this.lcibtnübernehmen.CustomizationFormText = "layoutControlItem3";
            this.lcibtnübernehmen.Location = new System.Drawing.Point(244, 476);
            this.lcibtnübernehmen.Name = "lcibtnübernehmen";
            this.lcibtnübernehmen.Size = new System.Drawing.Size(268, 26);
            this.lcibtnübernehmen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnübernehmen.TextVisible = false;
            // 
            // lcicheckEdit1
            // 
            this.lcicheckEdit1.Control = this.checkEdit1;
            this.lcicheckEdit1.CustomizationFormText = "layoutControlItem4";
            this.lcicheckEdit1.Location = new System.Drawing.Point(0, 0);
            this.lcicheckEdit1.Name = "lcicheckEdit1";
            this.lcicheckEdit1.Size = new System.Drawing.Size(512, 23);
            this.lcicheckEdit1.TextSize = new System.Drawing.Size(0, 0);
            this.lcicheckEdit1.TextVisible = false;
            // 
            // lcibtnAbbrechen
            // 
            this.lcibtnAbbrechen.Control = this.btnAbbrechen;
            this.lcibtnAbbrechen.CustomizationFormText = "layoutControlItem5";
            this.lcibtnAbbrechen.Location = new System.Drawing.Point(0, 476);
            this.lcibtnAbbrechen.Name = "lcibtnAbbrechen";
            this.lcibtnAbbrechen.Size = new System.Drawing.Size(82, 26);
            this.lcibtnAbbrechen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAbbrechen.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem2";
            this.lcigridControl1.Location = new System.Drawing.Point(0, 192);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(512, 284);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcichartKursAuslastung
            // 
            this.lcichartKursAuslastung.Control = this.chartKursAuslastung;
            this.lcichartKursAuslastung.CustomizationFormText = "layoutControlItem1";
            this.lcichartKursAuslastung.Location = new System.Drawing.Point(0, 23);
            this.lcichartKursAuslastung.Name = "lcichartKursAuslastung";
            this.lcichartKursAuslastung.Size = new System.Drawing.Size(512, 169);
            this.lcichartKursAuslastung.TextSize = new System.Drawing.Size(0, 0);
            this.lcichartKursAuslastung.TextVisible = false;
            // 
            // btnUseFullTimeline
            // 
            this.btnUseFullTimeline.Location = new System.Drawing.Point(94, 488);
            this.btnUseFullTimeline.Name = "btnUseFullTimeline";
            this.btnUseFullTimeline.Size = new System.Drawing.Size(158, 22);
            this.btnUseFullTimeline.StyleController = this.layoutControl1;
            this.btnUseFullTimeline.TabIndex = 14;
            this.btnUseFullTimeline.Text = "Alle Termine löschen";
            this.btnUseFullTimeline.Click += new System.EventHandler(this.btnUseFullTimeline_Click);
            // 
            // layoutControlItemBtnUseAllDates
            // 
            this.layoutControlItemBtnUseAllDates.Control = this.btnUseFullTimeline;
            this.layoutControlItemBtnUseAllDates.Location = new System.Drawing.Point(82, 476);
            this.layoutControlItemBtnUseAllDates.Name = "layoutControlItemBtnUseAllDates";
            this.layoutControlItemBtnUseAllDates.Size = new System.Drawing.Size(162, 26);
            this.layoutControlItemBtnUseAllDates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnUseAllDates.TextVisible = false;
            this.layoutControlItemBtnUseAllDates.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // TerminBuchungshelfer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(532, 522);
            this.Controls.Add(this.layoutControl1);
            this.Name = "TerminBuchungshelfer";
            this.Text = "Wählen Sie den Termin";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartKursAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnübernehmen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAbbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcichartKursAuslastung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnUseAllDates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnübernehmen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnübernehmen;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcicheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAbbrechen;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnAbbrechen;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTeilnehmerAnzahl;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxTeilnehmer;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaetzeVorhanden;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colNH;
        private DevExpress.XtraGrid.Columns.GridColumn columnTotal;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraCharts.ChartControl chartKursAuslastung;
        private DevExpress.XtraLayout.LayoutControlItem lcichartKursAuslastung;
        private DevExpress.XtraEditors.SimpleButton btnUseFullTimeline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBtnUseAllDates;
    }
}
