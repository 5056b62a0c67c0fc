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

        public AgendaEditor.usage FormUsage = AgendaEditor.usage.kurspool;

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
    }
}
