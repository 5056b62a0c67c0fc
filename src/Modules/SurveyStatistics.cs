/*
 * Shows stored survey answers in a DevExpress grid, one row per answer, and lets the user export
 * that grid to an .xls file. Each constructor picks the course filter: none, a given list of
 * course GUID strings, or every course linked to one course leader's participant ID. All of them
 * end in loadData. loadData reads tblSurveyData through XPO, turns each record's
 * CustomerSurveyData into surveyDataStatistics rows and binds them to gridControl1. While the grid
 * shows the value column, gridView1_CustomRowCellEdit picks an editor from each row's valueType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using K3Daten;
using System.Windows.Forms;
using MITETOR.classes;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Xpo;

using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Spreadsheet;


namespace MITETOR.Modules
{
    public class SurveyStatistics : XtraForm
    {
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colKursname;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerRepGuid;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colvalueType;
        private DevExpress.XtraGrid.Columns.GridColumn colvalue;
        private DevExpress.XtraGrid.Columns.GridColumn colisRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colisMutliSelectable;
        private DevExpress.XtraGrid.Columns.GridColumn collistItems;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseleaderName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.LabelControl lblExportExcel;
        private DevExpress.XtraLayout.LayoutControlItem lcilblExportExcel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rows bound to the grid. loadData only appends to this list and never clears it, so a
        /// second call adds to the rows already there.
        /// </summary>
        public BindingList<surveyDataStatistics> dataToDisplay = new BindingList<surveyDataStatistics>();
        /// <summary>
        /// When not empty, this name is written into every row instead of looking up course leaders
        /// per course. Only the course-leader constructor sets it, and it does so before loadData
        /// runs.
        /// </summary>
        string selectedCourseLeadersName = string.Empty;

        /// <summary>
        /// Loads no data. The caller has to call loadData itself.
        /// </summary>
        public SurveyStatistics()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// The list holds course GUIDs as strings; an empty list loads every record. Course name
        /// and number are hidden here because the caller has already chosen the courses.
        /// </summary>
        public SurveyStatistics(List<string> coursesToFilter)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            loadData(coursesToFilter);
            colKursname.Visible = false;
            colKursnummer.Visible = false;
        }

        /// <summary>
        /// Finds the courses of one course leader by participant ID, loads their survey data and
        /// groups the grid by course number.
        /// </summary>
        public SurveyStatistics(int courseLeaderID, string courseLeadersName)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);

            List<string> coursesToFilter = new List<string>();

            selectedCourseLeadersName = courseLeadersName;


            // Distinct works on (date ID, course GUID) pairs, so a course with several dates still
            // comes back once for each date.
            var courseDates = new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session).Where(c=>c.RefIDtblTeilnehmer.TNID == courseLeaderID).Select(c=> new { AutoIDKursDates = c.RefIDtblKursTimeline.AutoIDKursDates, GuidKursID = c.RefIDtblKursTimeline.GuidKursID.GuidKursID }).Distinct();
            foreach(var v in courseDates)
            {
                // Keeps each course GUID only once; for example, three dates of one course add a
                // single entry.
                if(!coursesToFilter.Contains(v.GuidKursID.ToString()))
                    coursesToFilter.Add(v.GuidKursID.ToString());
            }
            
            // If no course is found, the list stays empty and loadData then loads every survey
            // record.
            loadData(coursesToFilter);
            colKursname.Visible = true;
            // The leader column is hidden below because every row carries the same name from
            // selectedCourseLeadersName.
            colKursnummer.GroupIndex = 1;
            colKursnummer.Group();
            colCourseleaderName.Visible = false;
        }

        /// <summary>
        /// Loads all survey records by passing an empty filter.
        /// </summary>
        public void loadData()
        {
            List<string> coursesToFilter = new List<string>();
            this.loadData(coursesToFilter);
        }

        public void loadData(List<string> coursesToFilter)
        {
            IEnumerable<tblSurveyData> foo = null;

            // An empty filter means no where clause at all.
            if (coursesToFilter.Count == 0)
            {

                foo = from c in new DevExpress.Xpo.XPQuery<tblSurveyData>(DevExpress.Xpo.XpoDefault.Session)
                      select c;
            }
            else
            {
                // Compares the string form of the course GUID, so the filter strings must use the
                // same format that ToString produces.
                foo = from c in new DevExpress.Xpo.XPQuery<tblSurveyData>(DevExpress.Xpo.XpoDefault.Session)
                      where coursesToFilter.Contains(c.CourseGuid.GuidKursID.ToString())
                      select c;
            }
            
            // Counts survey records, not answers. It goes up after all of a record's answers, so
            // those answers share one value.
            int i = 0;
            foreach (tblSurveyData card in foo)
            {
                // Answers from ClassStorage come first. getSurveyData is read only when that list
                // is empty.
                BindingList<CustomDataExtensions> dadd = card.getClassStorage(card.ClassStorage).CustomerSurveyData;
                
                if (dadd.Count == 0)
                {
                    dadd = card.getSurveyData().CustomerSurveyData; 
                }

                foreach(CustomDataExtensions g in dadd)
                {
                    surveyDataStatistics k = new surveyDataStatistics();

                    if (!string.IsNullOrEmpty(selectedCourseLeadersName))
                    {
                        k.CourseleaderName = selectedCourseLeadersName;
                    }
                    else
                    {
                        bool zeigeNurKursleiterDesErstenKursTerminsImWeb = publicProperties.Instance().PropertiesClass.zeigeNurKursleiterDesErstenKursTerminsImWeb;

                        // Names are joined with a trailing separator each: ["A","B"] gives "A - B
                        // - ", and no names gives an empty string.
                        List<string> names = CourseleaderHelpers.getCourseleaderNamesOfOneCourse(
                                                card.CourseGuid.GuidKursID,
                                                zeigeNurKursleiterDesErstenKursTerminsImWeb);
                        string name = string.Empty;
                        foreach (string foo1 in names)
                        {
                            name = name + foo1 + " - ";
                        }
                        k.CourseleaderName = name;
                    }
                    k.CustomerRepGuid = card.ParticipantGuid;
                    // A record without a participant GUID gets its record index instead, so its
                    // answers still share one key. The grid sorts on this key.
                    if (string.IsNullOrEmpty(k.CustomerRepGuid))
                    {
                        k.CustomerRepGuid = i.ToString();
                    }
                    k.Description = g.Description;
                    k.Kursname = card.CourseGuid.DisplayedKursName;
                    k.Kursnummer = card.CourseGuid.Kursnummer;
                    k.listItems = g.listItems;

                    // Fills the typed field that matches the answer type. The raw value is also
                    // copied below for every type.
                    switch (g.valueType)
                    {
                        case (CustomDataExtensions.datatypes.number):
                        case (CustomDataExtensions.datatypes.scale):
                            try
                            {
                                // A null value becomes a null string, which Convert.ToDecimal
                                // turns into 0.
                                k.numberValues = Convert.ToDecimal(g.value?.ToString());
                            }
                            catch
                            {
                                // Text that cannot be converted also becomes 0, so one bad answer
                                // does not stop the load.
                                k.numberValues = 0;
                            }

                            break;
                        case (CustomDataExtensions.datatypes.text):
                        case (CustomDataExtensions.datatypes.textarea):
                            k.stringValues = g?.value?.ToString();

                            break;
                        case (CustomDataExtensions.datatypes.boolean):
                            // Only the exact string "Ja" counts as true; null and any other text
                            // give false. The check editor uses the same string as its checked
                            // value.
                            if (g.value?.ToString() == "Ja")
                            {
                                k.boolValues = true;
                            }
                            else
                            {
                                k.boolValues = false;
                            }

                            break;
                        case (CustomDataExtensions.datatypes.date):
                            // DateTime.Parse reads the text with the current culture and throws on
                            // text it cannot read. A null value leaves dateTimeValues unset.
                            if (g.value != null)
                                k.dateTimeValues = DateTime.Parse(g.value.ToString());
       
                            break;
                    }

                    k.value = g.value;
                    k.valueType = g.valueType;
                    k.isMutliSelectable = g.isMutliSelectable;
                    // Built from the record index, for example "xx+2" for the third record read.
                    // This column is not visible in the grid.
                    k.CustomerName = "xx+" + i.ToString();

                    // multiListItems is filled only for multi-select answers. The appointment
                    // editors in gridView1_CustomRowCellEdit read this list.
                    if (g.isMutliSelectable)
                    {
                        k.multiListItems.AddRange(g.getListValues);
                    }

                    dataToDisplay.Add(k);
                }
                i++;
            }
            // Replaces the designer's bindingSource1 with the filled list.
            gridControl1.DataSource = dataToDisplay;
        }

        /// <summary>
        /// Exports the current grid view to a file the user picks, then offers to open it.
        /// </summary>
        private void lblExportExcel_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                #region Deklarationen
                bool bShowDocument = false;
                string datetimeString;
                string timeString;
                #endregion
                #region Create Filename
                // The default file name is built from the short date and time strings with dots
                // and colons removed, then prefixed and given an .xls extension.
                DateTime d = DateTime.Today.Date;
                datetimeString = d.ToShortDateString();
                datetimeString = datetimeString.Replace(".", "");
                d = DateTime.Today.Date;
                timeString = d.ToShortTimeString();
                timeString = timeString.Replace(":", "");
                datetimeString = datetimeString + "_" + timeString;
                saveFileDialog1.FileName = "ExportUmfragedaten" + datetimeString + ".xls";
                saveFileDialog1.Filter = "MS Excel (*.xls)|*.xls";
                saveFileDialog1.InitialDirectory = Path.Combine(streamHelper.AssemblyDirectory, "documents");
                #endregion
                // Cancelling the dialog returns before anything is written.
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK) { gridView1.ExportToXls(saveFileDialog1.FileName); }
                else { return; }
                // The question is asked only after the export has been written, so answering No
                // still keeps the file.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Dokumentoeffnen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                else
                    bShowDocument = true;
                if (bShowDocument)
                {
                    // Starts a process with the saved file name as its target, so the exported
                    // document opens.
                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    process.StartInfo.FileName = saveFileDialog1.FileName;
                    process.Start();
                }
            }
        }

        /// <summary>
        /// Prompt text for the open-file question after an export.
        /// </summary>
        static string TLS_Dokumentoeffnen = "Möchten Sie das Dokument jetzt öffnen?";


        /// <summary>
        /// Runs for each cell the grid shows or edits and builds a new editor for each call. Only
        /// the value column is changed; every other column keeps its default editor.
        /// </summary>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "value") { return; }

            // GetRow gives null for rows without a data object, such as group rows, and those keep
            // the default editor.
            surveyDataStatistics actualData = (surveyDataStatistics)gridView1.GetRow(e.RowHandle);

            if (actualData == null)
            {
                return;
            }

            switch (actualData.valueType)
            {
                // Appointment answers get a checked combo for multi-select and a plain combo
                // otherwise. Both are filled from multiListItems.
                case (surveyDataStatistics.datatypes.appionment):


                    if (actualData.isMutliSelectable)
                    {
                        RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEditlistItems = new RepositoryItemCheckedComboBoxEdit();
                        foreach (string item in actualData.multiListItems)
                            repositoryItemCheckedComboBoxEditlistItems.Items.Add(item);

                        e.RepositoryItem = repositoryItemCheckedComboBoxEditlistItems;
                    }
                    else
                    {
                        RepositoryItemComboBox repositoryItemComboBoxlistItems = new RepositoryItemComboBox();
                        foreach (string item in actualData.multiListItems)
                            repositoryItemComboBoxlistItems.Items.Add(item);

                        e.RepositoryItem = repositoryItemComboBoxlistItems;
                    }

                    break;
                case (surveyDataStatistics.datatypes.text):
                    // A word-wrapping memo aligned to the top, so long text answers show in full.
                    RepositoryItemMemoEdit repositoryItemMemoEditText = new RepositoryItemMemoEdit();
                    repositoryItemMemoEditText.WordWrap = true;
                    repositoryItemMemoEditText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                    repositoryItemMemoEditText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    repositoryItemMemoEditText.Appearance.Options.UseTextOptions = true;
                    e.RepositoryItem = repositoryItemMemoEditText;
                    e.RepositoryItem.AutoHeight = true;
                    // Lets the view size each row to its content, so the auto-height memo can grow
                    // the row to fit wrapped text.
                    gridView1.OptionsView.RowAutoHeight = true;
                    break;
                case (surveyDataStatistics.datatypes.number):
                    // A calculator editor for numeric answers.
                    RepositoryItemCalcEdit repositoryItemCalcEditNumber = new RepositoryItemCalcEdit();
                    e.RepositoryItem = repositoryItemCalcEditNumber;
                    break;
                case (surveyDataStatistics.datatypes.boolean):
                    RepositoryItemCheckEdit repositoryItemCheckEditboolean = new RepositoryItemCheckEdit();
                    // Cells whose value is "Ja" show as checked, the same rule loadData uses for
                    // boolValues.
                    repositoryItemCheckEditboolean.ValueChecked = "Ja";
                    e.RepositoryItem = repositoryItemCheckEditboolean;
                    break;
                case (surveyDataStatistics.datatypes.date):
                    RepositoryItemDateEdit repositoryItemDateEditDate = new RepositoryItemDateEdit();
                    e.RepositoryItem = repositoryItemDateEditDate;
                    break;
                case (surveyDataStatistics.datatypes.scale):
                    RepositoryItemRatingControl repositoryItemRatingControlScale = new RepositoryItemRatingControl();
                    // listItems gives the number of rating items; for example, 5 shows five.
                    repositoryItemRatingControlScale.ItemCount = Convert.ToInt32( actualData.listItems );
                    e.RepositoryItem = repositoryItemRatingControlScale;
                    break;
                case (surveyDataStatistics.datatypes.textarea):
                    // Set up the same way as the text editor above, including the automatic row
                    // height.
                    RepositoryItemMemoEdit repositoryItemMemoEditTextArea = new RepositoryItemMemoEdit();
                    repositoryItemMemoEditTextArea.WordWrap = true;
                    repositoryItemMemoEditTextArea.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                    repositoryItemMemoEditTextArea.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    repositoryItemMemoEditTextArea.Appearance.Options.UseTextOptions = true;
                    e.RepositoryItem = repositoryItemMemoEditTextArea;
                    e.RepositoryItem.AutoHeight = true;
                    gridView1.OptionsView.RowAutoHeight = true;
                    break;
            }
        }

        /// <summary>
        /// Frees the designer components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the export label on top with the grid below. The grid sorts by CustomerRepGuid,
        /// then ID, and wires the export click and editor events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SurveyStatistics));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblExportExcel = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKursnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKursname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerRepGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalueType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisMutliSelectable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collistItems = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseleaderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblExportExcel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportExcel)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(K3Daten.surveyDataStatistics);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblExportExcel);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1082, 393);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblExportExcel
            // 
            this.lblExportExcel.AllowHtmlString = true;
            this.lblExportExcel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExportExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExportExcel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblExportExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblExportExcel.ImageOptions.SvgImage")));
            this.lblExportExcel.Location = new System.Drawing.Point(12, 12);
            this.lblExportExcel.MinimumSize = new System.Drawing.Size(0, 40);
            this.lblExportExcel.Name = "lblExportExcel";
            this.lblExportExcel.Size = new System.Drawing.Size(1058, 40);
            this.lblExportExcel.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Export";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Mit dieser Funktion können Sie die Daten, die sie sehen in eine Excel Datei exportieren, um die Daten dort weiter aufzubereiten oder zu analysieren.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblExportExcel.SuperTip = superToolTip1;
            this.lblExportExcel.TabIndex = 86;
            this.lblExportExcel.Click += new System.EventHandler(this.lblExportExcel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(12, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(1058, 325);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKursnummer,
            this.colKursname,
            this.colCustomerRepGuid,
            this.colDescription,
            this.colvalueType,
            this.colvalue,
            this.colisRequired,
            this.colisMutliSelectable,
            this.collistItems,
            this.colID,
            this.colCourseleaderName,
            this.colCustomerName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupCount = 1;
            this.gridView1.Name = "gridView1";
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCustomerRepGuid, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView1_CustomRowCellEdit);
            // 
            // colKursnummer
            // 
            this.colKursnummer.FieldName = "Kursnummer";
            this.colKursnummer.Name = "colKursnummer";
            this.colKursnummer.Visible = true;
            this.colKursnummer.VisibleIndex = 1;
            // 
            // colKursname
            // 
            this.colKursname.FieldName = "Kursname";
            this.colKursname.Name = "colKursname";
            this.colKursname.Visible = true;
            this.colKursname.VisibleIndex = 0;
            // 
            // colCustomerRepGuid
            // 
            this.colCustomerRepGuid.FieldName = "CustomerRepGuid";
            this.colCustomerRepGuid.Name = "colCustomerRepGuid";
            this.colCustomerRepGuid.Visible = true;
            this.colCustomerRepGuid.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colvalueType
            // 
            this.colvalueType.FieldName = "valueType";
            this.colvalueType.Name = "colvalueType";
            // 
            // colvalue
            // 
            this.colvalue.FieldName = "value";
            this.colvalue.Name = "colvalue";
            this.colvalue.Visible = true;
            this.colvalue.VisibleIndex = 3;
            // 
            // colisRequired
            // 
            this.colisRequired.FieldName = "isRequired";
            this.colisRequired.Name = "colisRequired";
            // 
            // colisMutliSelectable
            // 
            this.colisMutliSelectable.FieldName = "isMutliSelectable";
            this.colisMutliSelectable.Name = "colisMutliSelectable";
            // 
            // collistItems
            // 
            this.collistItems.FieldName = "listItems";
            this.collistItems.Name = "collistItems";
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colCourseleaderName
            // 
            this.colCourseleaderName.FieldName = "CourseleaderName";
            this.colCourseleaderName.Name = "colCourseleaderName";
            this.colCourseleaderName.Visible = true;
            this.colCourseleaderName.VisibleIndex = 4;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcilblExportExcel});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1082, 393);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new System.Drawing.Point(0, 44);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(1062, 329);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcilblExportExcel
            // 
            this.lcilblExportExcel.Control = this.lblExportExcel;
            this.lcilblExportExcel.Location = new System.Drawing.Point(0, 0);
            this.lcilblExportExcel.Name = "lcilblExportExcel";
            this.lcilblExportExcel.Size = new System.Drawing.Size(1062, 44);
            this.lcilblExportExcel.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblExportExcel.TextVisible = false;
            // 
            // SurveyStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1082, 393);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SurveyStatistics";
            this.Text = "SurveyStatistics";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExportExcel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
