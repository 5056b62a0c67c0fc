using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.helperForms
{
    public partial class AgendaEditor : XtraForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Whether the editor shows the agenda of a course type or of course dates.</summary>
        public enum usage
        {
            kurspool,
            timeline
        }

        public AgendaEditor.usage FormUsage = AgendaEditor.usage.kurspool;

        static string TLS_Datensatzerstspeichern = "Bitte speichern Sie die Kursgrundlage zuerst.";
        static string TLS_Auswahltreffen = "Bitte wählen Sie eine Kurseinheit aus.";
        static string TLS_Datensatzloeschen = "Möchten Sie den Agendaeintrag wirklich löschen?";
        static string TLS_Agendaneuerstellen = "Möchten Sie die Agenda dieser Termine neu erstellen? Die bisherige Agenda der Termine wird dabei gelöscht.";
        static string TLS_Agendagefunden = "Zur Kursgrundlage wurde eine Agenda gefunden. Möchten Sie diese für die Termine übernehmen?";
        static string TLS_AnzahlKursgrundlagengroesser = "Die Kursgrundlage hat mehr Einheiten als der Kurs Termine hat; die Agenda kann nicht übernommen werden.";

        private List<AgendaEditorKurspoolItems> kurspoolList = new List<AgendaEditorKurspoolItems>();
        private List<AgendaEditorTimlineItems> timelinelist = new List<AgendaEditorTimlineItems>();
        private List<K3Daten.tblKursTimeline> timelineList = new List<K3Daten.tblKursTimeline>();
        private List<AgendaEditorKurspoolItems> kurspoolUnitItemsList = new List<AgendaEditorKurspoolItems>();
        private int countItems = 0;
        private K3Daten.tblKursPool internalKursPool = null;
        private K3Daten.AgendaEditorKurspool selectedKurspoolAgendaItem = null;
        private K3Daten.AgendaEditorKursTimeline selectedTimeLineAgendaItem = null;

        public AgendaEditor()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public AgendaEditor(K3Daten.tblKursPool poolItem)
        {
            if (poolItem == null)
            {
                XtraMessageBox.Show(this, TLS_Datensatzerstspeichern);
            }
            else
            {
                InitializeComponent();
                K3Daten.LocalizeExtension.LocalizeNow(this);
                FormUsage = AgendaEditor.usage.kurspool;
                internalKursPool = K3Daten.dbLookUp.getKursPoolByID(poolItem.IDKursPool, XpoDefault.Session);
                colDate.Visible = false;
                handleDataSources();
                labelControlSyncAgenda.Enabled = false;
            }
        }

        public AgendaEditor(List<K3Daten.tblKursTimeline> _timelineList)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            FormUsage = AgendaEditor.usage.timeline;
            timelineList = _timelineList;
            handleDataSources();
        }

        private void handleDataSources(bool onlyReload)
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                List<int> datesInts = timelineList.Select(c => c.AutoIDKursDates).ToList();
                var timelineAgenda = new XPQuery<K3Daten.AgendaEditorKursTimeline>(XpoDefault.Session)
                    .Where(c => datesInts.Contains(c.TimelineReference.AutoIDKursDates))
                    .OrderBy(c => c.LessonNumber)
                    .ThenBy(c => c.StartTimeAgenda);
                gridControl1.DataSource = timelineAgenda.ToList();
            }
            else
            {
                timelinelist.Clear();
                var poolAgenda = new XPQuery<K3Daten.AgendaEditorKurspool>(XpoDefault.Session)
                    .Where(c => c.PoolReference == internalKursPool)
                    .OrderBy(c => c.LessonNumber)
                    .ThenBy(c => c.StartTimeAgenda);
                foreach (K3Daten.AgendaEditorKurspool poolItem in poolAgenda)
                {
                    timelinelist.Add(new AgendaEditorTimlineItems { StartTime = poolItem.StartTimeAgenda, Kurseinheit = poolItem.LessonNumber, TimelineObject = null });
                }
                gridControl1.DataSource = poolAgenda.ToList();
                gridControl1.RefreshDataSource();
            }
        }

        private void handleDataSources()
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                int unit = 1;
                countItems = timelineList.Count;
                foreach (K3Daten.tblKursTimeline timelineItem in timelineList.OrderBy(x => x.StartTime))
                {
                    timelinelist.Add(new AgendaEditorTimlineItems { StartTime = timelineItem.StartTime, Kurseinheit = unit, TimelineObject = timelineItem });
                    unit++;
                }
                List<int> datesInts = timelineList.Select(c => c.AutoIDKursDates).ToList();
                var timelineAgenda = new XPQuery<K3Daten.AgendaEditorKursTimeline>(XpoDefault.Session)
                    .Where(c => datesInts.Contains(c.TimelineReference.AutoIDKursDates))
                    .OrderBy(c => c.LessonNumber)
                    .ThenBy(c => c.StartTimeAgenda);
                gridControl1.DataSource = timelineAgenda.ToList();
                createLookupEditorColumsForTimelineData();
                leCourseUnit.Properties.DataSource = timelinelist;
            }
            else
            {
                countItems = timelineList.Count;
                for (int unit = 1; unit < internalKursPool.AnzahlEinheiten + 1; unit++)
                {
                    kurspoolUnitItemsList.Add(new AgendaEditorKurspoolItems { Kurseinheit = unit });
                }
                var poolAgenda = new XPQuery<K3Daten.AgendaEditorKurspool>(XpoDefault.Session)
                    .Where(c => c.PoolReference == internalKursPool)
                    .OrderBy(c => c.LessonNumber)
                    .ThenBy(c => c.StartTimeAgenda);
                gridControl1.DataSource = poolAgenda.ToList();
                createLookupEditorColumsForTimelineData();
                leCourseUnit.Properties.DataSource = kurspoolUnitItemsList;
            }
        }

        private void createLookupEditorColumsForTimelineData()
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                LookUpColumnInfo dateColumn = new LookUpColumnInfo { Caption = "Datum", FieldName = "StartTime" };
                LookUpColumnInfo unitColumn = new LookUpColumnInfo { Caption = "Einheit", FieldName = "Kurseinheit" };
                leCourseUnit.Properties.BeginUpdate();
                leCourseUnit.Properties.Columns.Clear();
                leCourseUnit.Properties.Columns.Add(unitColumn);
                leCourseUnit.Properties.Columns.Add(dateColumn);
                leCourseUnit.Properties.DisplayMember = "Kurseinheit";
                leCourseUnit.Properties.ValueMember = "Kurseinheit";
                leCourseUnit.Properties.EndUpdate();
            }
            else
            {
                LookUpColumnInfo unitColumn = new LookUpColumnInfo { Caption = "Einheit", FieldName = "Kurseinheit" };
                leCourseUnit.Properties.BeginUpdate();
                leCourseUnit.Properties.Columns.Clear();
                leCourseUnit.Properties.Columns.Add(unitColumn);
                leCourseUnit.Properties.DisplayMember = "Kurseinheit";
                leCourseUnit.Properties.ValueMember = "Kurseinheit";
                leCourseUnit.Properties.EndUpdate();
            }
        }

        private void fillCourseUnitDropDown(int count)
        {
        }

        private void fillCourseUnitDropDownWithList()
        {
        }

        private void lblNeuerDatensatz_Click(object sender, EventArgs e)
        {
            leCourseUnit.EditValue = null;
            timeEditStartTime.EditValue = DateTime.Parse("01.01.1901 09:00");
            timeEditEndTime.EditValue = DateTime.Parse("01.01.1901 00:00");
            richEditControlContent.ResetText();
            checkEditIsPauseTime.Checked = false;
            selectedKurspoolAgendaItem = null;
            selectedTimeLineAgendaItem = null;
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                if (leCourseUnit.EditValue == null)
                {
                    XtraMessageBox.Show(this, TLS_Auswahltreffen);
                    return;
                }
                bool isNew = false;
                if (selectedTimeLineAgendaItem == null)
                {
                    isNew = true;
                    selectedTimeLineAgendaItem = new K3Daten.AgendaEditorKursTimeline();
                }
                AgendaEditorTimlineItems unitItem = (AgendaEditorTimlineItems)leCourseUnit.Properties.GetDataSourceRowByKeyValue(leCourseUnit.EditValue);
                string startTime = timeEditStartTime.Text;
                string endTime = timeEditEndTime.Text;

                if (!K3Daten.languageChoise.useMultiLanguageSupport || isNew)
                {
                    if (K3Daten.languageChoise.useMultiLanguageSupport)
                        K3Daten.languageChoise.loadOriginalValues = true;
                    selectedTimeLineAgendaItem.Content = richEditControlContent.RtfText;
                    if (K3Daten.languageChoise.useMultiLanguageSupport)
                        K3Daten.languageChoise.loadOriginalValues = false;
                }
                else
                {
                    K3Daten.agendaLanguageItems languageItem = selectedTimeLineAgendaItem.getLanguages.data
                        .Where(x => x.language == K3Daten.languageChoise.ChoosenLanguageForEditingKursPool)
                        .FirstOrDefault();
                    if (languageItem == null)
                        return;
                    languageItem.Content = richEditControlContent.RtfText;
                }

                if (endTime != "00:00")
                    selectedTimeLineAgendaItem.EndTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + endTime);
                selectedTimeLineAgendaItem.StartTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + startTime);
                selectedTimeLineAgendaItem.IsPauseTime = checkEditIsPauseTime.Checked;
                selectedTimeLineAgendaItem.LessonNumber = unitItem.Kurseinheit;
                selectedTimeLineAgendaItem.TimelineReference = unitItem.TimelineObject;

                if (K3Daten.languageChoise.useMultiLanguageSupport)
                {
                    K3Daten.languageChoise.languages editingLanguage = K3Daten.languageChoise.ChoosenLanguageForEditingKursPool;
                    K3Daten.languageChoise.ChoosenLanguageForEditingKursPool = default(K3Daten.languageChoise.languages);
                    selectedTimeLineAgendaItem.Save();
                    K3Daten.languageChoise.ChoosenLanguageForEditingKursPool = editingLanguage;
                }

                if (isNew && K3Daten.languageChoise.useMultiLanguageSupport)
                {
                    MITETOR.classes.CHelperClasses.setInitLanguageSingleAgendaItemTimeLine(selectedTimeLineAgendaItem);
                    selectedTimeLineAgendaItem.Save();
                }
                else
                    selectedTimeLineAgendaItem.Save();
            }
            else
            {
                if (leCourseUnit.EditValue == null)
                {
                    XtraMessageBox.Show(this, TLS_Auswahltreffen);
                    return;
                }
                bool isNew = false;
                if (selectedKurspoolAgendaItem == null)
                {
                    isNew = true;
                    selectedKurspoolAgendaItem = new K3Daten.AgendaEditorKurspool();
                }
                AgendaEditorKurspoolItems unitItem = (AgendaEditorKurspoolItems)leCourseUnit.Properties.GetDataSourceRowByKeyValue(leCourseUnit.EditValue);
                string startTime = timeEditStartTime.Text;
                string endTime = timeEditEndTime.Text;

                if (!K3Daten.languageChoise.useMultiLanguageSupport || isNew)
                {
                    if (K3Daten.languageChoise.useMultiLanguageSupport)
                        K3Daten.languageChoise.loadOriginalValues = true;
                    selectedKurspoolAgendaItem.Content = richEditControlContent.RtfText;
                    if (K3Daten.languageChoise.useMultiLanguageSupport)
                        K3Daten.languageChoise.loadOriginalValues = false;
                }
                else
                {
                    K3Daten.agendaLanguageItems languageItem = selectedKurspoolAgendaItem.getLanguages.data
                        .Where(x => x.language == K3Daten.languageChoise.ChoosenLanguageForEditingKursPool)
                        .FirstOrDefault();
                    if (languageItem == null)
                        return;
                    languageItem.Content = richEditControlContent.RtfText;
                }

                if (endTime != "00:00")
                    selectedKurspoolAgendaItem.EndTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + endTime);
                selectedKurspoolAgendaItem.StartTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + startTime);
                if (selectedKurspoolAgendaItem.StartTimeAgenda.Date == DateTime.Parse("01.01.0001").Date)
                {
                    unitItem.StartTime = DateTime.Parse("01.01.1753");
                    if (endTime != "00:00")
                        selectedKurspoolAgendaItem.EndTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + endTime);
                    selectedKurspoolAgendaItem.StartTimeAgenda = DateTime.Parse(unitItem.StartTime.ToString("dd.MM.yyyy") + " " + startTime);
                }
                selectedKurspoolAgendaItem.IsPauseTime = checkEditIsPauseTime.Checked;
                selectedKurspoolAgendaItem.LessonNumber = unitItem.Kurseinheit;
                selectedKurspoolAgendaItem.PoolReference = internalKursPool;

                if (K3Daten.languageChoise.useMultiLanguageSupport)
                {
                    K3Daten.languageChoise.languages editingLanguage = K3Daten.languageChoise.ChoosenLanguageForEditingKursPool;
                    K3Daten.languageChoise.ChoosenLanguageForEditingKursPool = default(K3Daten.languageChoise.languages);
                    selectedKurspoolAgendaItem.Save();
                    K3Daten.languageChoise.ChoosenLanguageForEditingKursPool = editingLanguage;
                }

                if (isNew && K3Daten.languageChoise.useMultiLanguageSupport)
                {
                    MITETOR.classes.CHelperClasses.setInitLanguageSingleAgendaItemKurspool(selectedKurspoolAgendaItem);
                    selectedKurspoolAgendaItem.Save();
                }
                else
                    selectedKurspoolAgendaItem.Save();
            }
            handleDataSources(true);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                K3Daten.AgendaEditorKursTimeline focusedItem = (K3Daten.AgendaEditorKursTimeline)gridView1.GetFocusedRow();
                if (focusedItem == null)
                    return;
                selectedTimeLineAgendaItem = focusedItem;
                leCourseUnit.EditValue = selectedTimeLineAgendaItem.LessonNumber;
                timeEditStartTime.EditValue = selectedTimeLineAgendaItem.StartTimeAgenda;
                timeEditEndTime.EditValue = selectedTimeLineAgendaItem.EndTimeAgenda;
                checkEditIsPauseTime.Checked = selectedTimeLineAgendaItem.IsPauseTime;
                richEditControlContent.RtfText = selectedTimeLineAgendaItem.Content;
            }
            else
            {
                K3Daten.AgendaEditorKurspool focusedItem = (K3Daten.AgendaEditorKurspool)gridView1.GetFocusedRow();
                if (focusedItem == null)
                    return;
                selectedKurspoolAgendaItem = focusedItem;
                leCourseUnit.EditValue = selectedKurspoolAgendaItem.LessonNumber;
                timeEditStartTime.EditValue = selectedKurspoolAgendaItem.StartTimeAgenda;
                timeEditEndTime.EditValue = selectedKurspoolAgendaItem.EndTimeAgenda;
                checkEditIsPauseTime.Checked = selectedKurspoolAgendaItem.IsPauseTime;
                richEditControlContent.RtfText = selectedKurspoolAgendaItem.Content;
            }
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            if (FormUsage == AgendaEditor.usage.timeline)
            {
                selectedTimeLineAgendaItem = (K3Daten.AgendaEditorKursTimeline)gridView1.GetFocusedRow();
                if (selectedTimeLineAgendaItem == null)
                    return;
                if (XtraMessageBox.Show(this, TLS_Datensatzloeschen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    selectedTimeLineAgendaItem.Delete();
                    selectedTimeLineAgendaItem = null;
                }
            }
            else
            {
                selectedKurspoolAgendaItem = (K3Daten.AgendaEditorKurspool)gridView1.GetFocusedRow();
                if (selectedKurspoolAgendaItem == null)
                    return;
                if (XtraMessageBox.Show(this, TLS_Datensatzloeschen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    selectedKurspoolAgendaItem.Delete();
                    selectedKurspoolAgendaItem = null;
                }
            }
            handleDataSources(true);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLessonNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTimeAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTimeAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPauseTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNeuerDatensatz = new DevExpress.XtraEditors.LabelControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.lblDelete = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSyncAgenda = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCourseUnit = new DevExpress.XtraEditors.LabelControl();
            this.leCourseUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlStartTime = new DevExpress.XtraEditors.LabelControl();
            this.timeEditStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControlEndTime = new DevExpress.XtraEditors.LabelControl();
            this.timeEditEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.checkEditIsPauseTime = new DevExpress.XtraEditors.CheckEdit();
            this.richEditControlContent = new DevExpress.XtraRichEdit.RichEditControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(776, 240);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLessonNumber,
            this.colDate,
            this.colStartTimeAgenda,
            this.colEndTimeAgenda,
            this.colIsPauseTime});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // colLessonNumber
            // 
            this.colLessonNumber.Caption = "Einheit";
            this.colLessonNumber.FieldName = "LessonNumber";
            this.colLessonNumber.Name = "colLessonNumber";
            this.colLessonNumber.Visible = true;
            this.colLessonNumber.VisibleIndex = 0;
            // 
            // colDate
            // 
            this.colDate.Caption = "Datum";
            this.colDate.DisplayFormat.FormatString = "d";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "StartTimeAgenda";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            // 
            // colStartTimeAgenda
            // 
            this.colStartTimeAgenda.Caption = "Beginn";
            this.colStartTimeAgenda.DisplayFormat.FormatString = "t";
            this.colStartTimeAgenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTimeAgenda.FieldName = "StartTimeAgenda";
            this.colStartTimeAgenda.Name = "colStartTimeAgenda";
            this.colStartTimeAgenda.Visible = true;
            this.colStartTimeAgenda.VisibleIndex = 2;
            // 
            // colEndTimeAgenda
            // 
            this.colEndTimeAgenda.Caption = "Ende";
            this.colEndTimeAgenda.DisplayFormat.FormatString = "t";
            this.colEndTimeAgenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTimeAgenda.FieldName = "EndTimeAgenda";
            this.colEndTimeAgenda.Name = "colEndTimeAgenda";
            this.colEndTimeAgenda.Visible = true;
            this.colEndTimeAgenda.VisibleIndex = 3;
            // 
            // colIsPauseTime
            // 
            this.colIsPauseTime.Caption = "Pause";
            this.colIsPauseTime.FieldName = "IsPauseTime";
            this.colIsPauseTime.Name = "colIsPauseTime";
            this.colIsPauseTime.Visible = true;
            this.colIsPauseTime.VisibleIndex = 4;
            // 
            // lblNeuerDatensatz
            // 
            this.lblNeuerDatensatz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuerDatensatz.Location = new System.Drawing.Point(12, 262);
            this.lblNeuerDatensatz.Name = "lblNeuerDatensatz";
            this.lblNeuerDatensatz.Size = new System.Drawing.Size(120, 16);
            this.lblNeuerDatensatz.TabIndex = 1;
            this.lblNeuerDatensatz.Text = "Neuer Datensatz";
            this.lblNeuerDatensatz.Click += new System.EventHandler(this.lblNeuerDatensatz_Click);
            // 
            // lblSave
            // 
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.Location = new System.Drawing.Point(142, 262);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(100, 16);
            this.lblSave.TabIndex = 2;
            this.lblSave.Text = "Speichern";
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDelete.Location = new System.Drawing.Point(252, 262);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(100, 16);
            this.lblDelete.TabIndex = 3;
            this.lblDelete.Text = "Löschen";
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // labelControlSyncAgenda
            // 
            this.labelControlSyncAgenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSyncAgenda.Location = new System.Drawing.Point(362, 262);
            this.labelControlSyncAgenda.Name = "labelControlSyncAgenda";
            this.labelControlSyncAgenda.Size = new System.Drawing.Size(250, 16);
            this.labelControlSyncAgenda.TabIndex = 4;
            this.labelControlSyncAgenda.Text = "Agenda aus Kursgrundlage erstellen";
            this.labelControlSyncAgenda.Click += new System.EventHandler(this.labelControlSyncAgenda_Click);
            // 
            // labelControlCourseUnit
            // 
            this.labelControlCourseUnit.Location = new System.Drawing.Point(12, 295);
            this.labelControlCourseUnit.Name = "labelControlCourseUnit";
            this.labelControlCourseUnit.Size = new System.Drawing.Size(60, 16);
            this.labelControlCourseUnit.TabIndex = 5;
            this.labelControlCourseUnit.Text = "Einheit";
            // 
            // leCourseUnit
            // 
            this.leCourseUnit.Location = new System.Drawing.Point(75, 292);
            this.leCourseUnit.Name = "leCourseUnit";
            this.leCourseUnit.Properties.NullText = "";
            this.leCourseUnit.Size = new System.Drawing.Size(200, 22);
            this.leCourseUnit.TabIndex = 6;
            // 
            // labelControlStartTime
            // 
            this.labelControlStartTime.Location = new System.Drawing.Point(290, 295);
            this.labelControlStartTime.Name = "labelControlStartTime";
            this.labelControlStartTime.Size = new System.Drawing.Size(45, 16);
            this.labelControlStartTime.TabIndex = 7;
            this.labelControlStartTime.Text = "Beginn";
            // 
            // timeEditStartTime
            // 
            this.timeEditStartTime.EditValue = new System.DateTime(1901, 1, 1, 9, 0, 0, 0);
            this.timeEditStartTime.Location = new System.Drawing.Point(340, 292);
            this.timeEditStartTime.Name = "timeEditStartTime";
            this.timeEditStartTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditStartTime.Size = new System.Drawing.Size(90, 22);
            this.timeEditStartTime.TabIndex = 8;
            // 
            // labelControlEndTime
            // 
            this.labelControlEndTime.Location = new System.Drawing.Point(445, 295);
            this.labelControlEndTime.Name = "labelControlEndTime";
            this.labelControlEndTime.Size = new System.Drawing.Size(35, 16);
            this.labelControlEndTime.TabIndex = 9;
            this.labelControlEndTime.Text = "Ende";
            // 
            // timeEditEndTime
            // 
            this.timeEditEndTime.EditValue = new System.DateTime(1901, 1, 1, 0, 0, 0, 0);
            this.timeEditEndTime.Location = new System.Drawing.Point(485, 292);
            this.timeEditEndTime.Name = "timeEditEndTime";
            this.timeEditEndTime.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditEndTime.Size = new System.Drawing.Size(90, 22);
            this.timeEditEndTime.TabIndex = 10;
            // 
            // checkEditIsPauseTime
            // 
            this.checkEditIsPauseTime.Location = new System.Drawing.Point(590, 292);
            this.checkEditIsPauseTime.Name = "checkEditIsPauseTime";
            this.checkEditIsPauseTime.Properties.Caption = "Pause";
            this.checkEditIsPauseTime.Size = new System.Drawing.Size(100, 22);
            this.checkEditIsPauseTime.TabIndex = 11;
            // 
            // richEditControlContent
            // 
            this.richEditControlContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richEditControlContent.Location = new System.Drawing.Point(12, 326);
            this.richEditControlContent.Name = "richEditControlContent";
            this.richEditControlContent.Size = new System.Drawing.Size(776, 262);
            this.richEditControlContent.TabIndex = 12;
            // 
            // AgendaEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.richEditControlContent);
            this.Controls.Add(this.checkEditIsPauseTime);
            this.Controls.Add(this.timeEditEndTime);
            this.Controls.Add(this.labelControlEndTime);
            this.Controls.Add(this.timeEditStartTime);
            this.Controls.Add(this.labelControlStartTime);
            this.Controls.Add(this.leCourseUnit);
            this.Controls.Add(this.labelControlCourseUnit);
            this.Controls.Add(this.labelControlSyncAgenda);
            this.Controls.Add(this.lblDelete);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblNeuerDatensatz);
            this.Controls.Add(this.gridControl1);
            this.Name = "AgendaEditor";
            this.Text = "Agenda Editor";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colLessonNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTimeAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTimeAgenda;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPauseTime;
        private DevExpress.XtraEditors.LabelControl lblNeuerDatensatz;
        private DevExpress.XtraEditors.LabelControl lblSave;
        private DevExpress.XtraEditors.LabelControl lblDelete;
        private DevExpress.XtraEditors.LabelControl labelControlSyncAgenda;
        private DevExpress.XtraEditors.LabelControl labelControlCourseUnit;
        private DevExpress.XtraEditors.LookUpEdit leCourseUnit;
        private DevExpress.XtraEditors.LabelControl labelControlStartTime;
        private DevExpress.XtraEditors.TimeEdit timeEditStartTime;
        private DevExpress.XtraEditors.LabelControl labelControlEndTime;
        private DevExpress.XtraEditors.TimeEdit timeEditEndTime;
        private DevExpress.XtraEditors.CheckEdit checkEditIsPauseTime;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlContent;
    }
}
