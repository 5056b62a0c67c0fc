/*
 * Lets a user edit a list of custom data entries in a grid, for one of three owners: an
 * AdditionalPrices record (its extension list or its survey list), a to-do list, or a
 * workflow-enabled extension list with a name. Each constructor binds the grid to one list, fills
 * the combo editors from enums and shows only the columns that mode uses. The mode is later read
 * back from which of customDataExtension, baseExtension or internalToDoList is set, from
 * surveyData, and from the window title. Copy and Paste pass a list through
 * Data.centralTempDataStore.CustomDataObject, a store outside the form, so a list copied in one
 * form can be pasted in another. The two bulk buttons write the current to-do list or survey into
 * many tblKursPool or tblKursTimelineMainEntry rows through the default XPO session, and record a
 * replication update for each row when replication is on.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using Data = K3Daten.Data;
using MITETOR;
using DevExpress.XtraEditors.Controls;
using MITETOR.classes;

namespace MITETOR.helperForms
{
    public partial class EditCustomDataExtension : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor that takes a name; its data list is the grid source in that
        /// mode.
        /// </summary>
        public K3Daten.CustomDataExtensionListWithWorkFlow customDataExtension;
        /// <summary>
        /// Set by the AdditionalPrices constructor; Copy, Paste and the pool-wide survey copy read
        /// CustomDataExtension or CustomDataSurvey from it, depending on surveyData.
        /// </summary>
        public K3Daten.AdditionalPrices baseExtension;
        /// <summary>
        /// Set only by the to-do constructor. The bulk-copy handlers test it for null to decide
        /// whether they write a to-do list or, in the pool-wide handler, the survey of
        /// baseExtension.
        /// </summary>
        public K3Daten.toDoList internalToDoList;

        /// <summary>
        /// It is localized but binds no data source, so the grid stays empty and all three mode
        /// fields stay null.
        /// </summary>
        public EditCustomDataExtension()
        {
            
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            
        }

        /// <summary>
        /// Opens the editor for an AdditionalPrices record. With surveyData false it edits
        /// CustomDataExtension; with true it edits CustomDataSurvey and keeps the button that
        /// copies the survey to every other course pool. idKurspool is the pool that this copy
        /// leaves out.
        /// </summary>
        public EditCustomDataExtension(K3Daten.AdditionalPrices _extension, int idKurspool, bool surveyData = false)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            // The questionnaire-name row is used only by the constructor that takes a name.
            this.layoutControlItemCustomDataDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            if (!surveyData)
            {
                // The title is assigned after LocalizeNow, so it replaces whatever Text that call
                // left.
                this.Text = TLS_ZusatzDaten_ListConfig;
                this.btnCopySurveyToAllKursPoolItems.Visible = false;
            }
            else
                this.Text = TLS_Evaluation_ListConfig;
            kurspoolID = idKurspool;
           
            // The English, French and Italian description and list-item columns are shown only
            // when multi-language support is on; each constructor repeats this block.
            if (languageChoise.useMultiLanguageSupport)
            {
                this.colDescriptionEN1.Visible = true;
                this.colDescriptionFR1.Visible = true;
                this.colDescriptionIT1.Visible = true;
                this.collistItemsEN1.Visible = true;
                this.collistItemsFR1.Visible = true;
                this.collistItemsIT1.Visible = true;
            }
            else
            {
                this.colDescriptionEN1.Visible = false;
                this.colDescriptionFR1.Visible = false;
                this.colDescriptionIT1.Visible = false;
                this.collistItemsEN1.Visible = false;
                this.collistItemsFR1.Visible = false;
                this.collistItemsIT1.Visible = false;
            }
            this.surveyData = surveyData;
            // The value-type combo offers every member of the datatypes enum; the row handlers
            // below unlock the list columns according to the member chosen for a row.
            this.repValueTypeSelection.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensions.datatypes)));
            // The to-do columns are hidden here. The workflow, order and to-do workflow columns
            // have no Visible setting in the designer, so they stay hidden too.
            colDaysBEforeCourseStart.Visible = false;
            colToDoListDaysBeforeCourseEnds.Visible = false;
            gridColumnAttachedUserGroups.Visible = false;
            // Both branches keep the same record and differ only in the bound list. The non-survey
            // branch also sets the pool-copy button's layout slot to Never, so the button takes no
            // space.
            if (!surveyData)
            {
                this.baseExtension = _extension;
                this.gridControl1.DataSource = baseExtension.CustomDataExtension;
                this.btnCopySurveyToAllKursPoolItems.Visible = false;
                this.lcibtnCopySurveyToAllKursPoolItems.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.baseExtension = _extension;
                this.gridControl1.DataSource = baseExtension.CustomDataSurvey;
            }


        }
        /// <summary>
        /// Opens the editor for a to-do list. Besides the common columns it shows the days before
        /// course start and end, the on-save workflow and the user-group columns. It is the only
        /// constructor that shows the button for copying to existing courses.
        /// </summary>
        public EditCustomDataExtension(K3Daten.toDoList _extension, int idKurspool)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            this.layoutControlItemCustomDataDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.Text = TLS_TODO_ListConfig;
            this.btnCopySurveyToAllKursPoolItems.Visible = true;
            kurspoolID = idKurspool;
            if (languageChoise.useMultiLanguageSupport)
            {
                this.colDescriptionEN1.Visible = true;
                this.colDescriptionFR1.Visible = true;
                this.colDescriptionIT1.Visible = true;
                this.collistItemsEN1.Visible = true;
                this.collistItemsFR1.Visible = true;
                this.collistItemsIT1.Visible = true;
            }
            else
            {
                this.colDescriptionEN1.Visible = false;
                this.colDescriptionFR1.Visible = false;
                this.colDescriptionIT1.Visible = false;
                this.collistItemsEN1.Visible = false;
                this.collistItemsFR1.Visible = false;
                this.collistItemsIT1.Visible = false;
            }

            colToDoListDaysBeforeCourseEnds.Visible = true;
            colWorkflows.Visible = true;
            colDaysBEforeCourseStart.Visible = true;
            gridColumnAttachedUserGroups.Visible = true;
            this.repValueTypeSelection.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensions.datatypes)));
            // The workflow combo lists the methodCallsOnSave members, and the checked combo offers
            // each global user group name in the order the list holds them.
            this.repWorkflows.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensionsWithWorkflow.methodCallsOnSave)));
            foreach (string g in publicProperties.Instance().PropertiesClass.UserGroupNamesGlobal)
                this.repositoryItemCheckedComboBoxEdit1.Items.Add(g);
            internalToDoList = _extension;
            this.gridControl1.DataSource = internalToDoList.ToDoList;
            this.btnCopySurveyToAllKursPoolItems.Visible = true;

            // The designer sets this slot to Never, so to-do mode is the only mode in which
            // copying to existing courses can be reached.
            this.layoutControlItemBtnCopyToAllCourses.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


        }
        /// <summary>
        /// Opens the editor for a workflow-enabled extension list under a questionnaire name. It
        /// shows the prefetch and on-save workflow columns and the order column, and hides both
        /// bulk-copy buttons.
        /// </summary>
        public EditCustomDataExtension(K3Daten.CustomDataExtensionListWithWorkFlow _extension, string name)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            this.Text = TLS_AllgemeineDaten_ListConfig;
            this.btnCopySurveyToAllKursPoolItems.Visible = false;
            if (languageChoise.useMultiLanguageSupport)
            {
                this.colDescriptionEN1.Visible = true;
                this.colDescriptionFR1.Visible = true;
                this.colDescriptionIT1.Visible = true;
                this.collistItemsEN1.Visible = true;
                this.collistItemsFR1.Visible = true;
                this.collistItemsIT1.Visible = true;
            }
            else
            {
                this.colDescriptionEN1.Visible = false;
                this.colDescriptionFR1.Visible = false;
                this.colDescriptionIT1.Visible = false;
                this.collistItemsEN1.Visible = false;
                this.collistItemsFR1.Visible = false;
                this.collistItemsIT1.Visible = false;
            }

            this.repValueTypeSelection.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensions.datatypes)));
            this.repositoryItemComboBoxWorkFlowPrefetch.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensionsWithWorkflow.methodCallsPreFetch)));
            this.repositoryItemComboBoxWorkflowOnSave.Items.AddRange(System.Enum.GetValues(typeof(K3Daten.CustomDataExtensionsWithWorkflow.methodCallsOnSave)));



            gridColumnWorkflowOnSave.Visible = true;
            gridColumnWorkflowPrefetch.Visible = true;
            colDaysBEforeCourseStart.Visible = false;
            colToDoListDaysBeforeCourseEnds.Visible = false;
            gridColumnAttachedUserGroups.Visible = false;
            gridColumn1.Visible = true;
            customDataExtension = _extension;
            // txtNameDesFrageBogens is declared public, so the edited name can still be read from
            // the form instance.
            txtNameDesFrageBogens.Text = name;
            this.gridControl1.DataSource = customDataExtension.data;

            this.btnCopySurveyToAllKursPoolItems.Visible = false;

            this.layoutControlItemBtnCopyToAllCourses.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Nothing is stored here. Setting DialogResult closes a form shown with ShowDialog and
        /// returns OK to the caller.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }


        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string fieldName = view.FocusedColumn.FieldName;
            K3Daten.CustomDataExtensions selectedItems = (K3Daten.CustomDataExtensions)view.GetFocusedRow();
        }

        /// <summary>
        /// Makes the list-item columns in all languages and the correct-values column editable only
        /// when the clicked row's value type is a single or multi string list box or an integer
        /// number; any other type locks them. AllowEdit is set on the column, so the setting
        /// applies to every row until the next row event changes it.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string fieldName = view.FocusedColumn.FieldName;
            K3Daten.CustomDataExtensions selectedItems = (K3Daten.CustomDataExtensions)view.GetFocusedRow();
            // A null focused row leaves the column settings unchanged.
            if (selectedItems == null)
                return;
            if (selectedItems.valueType == K3Daten.CustomDataExtensions.datatypes.singleStringListBox ||
                selectedItems.valueType == K3Daten.CustomDataExtensions.datatypes.multiStringListBox ||
                selectedItems.valueType == K3Daten.CustomDataExtensions.datatypes.integerNumber)
            {
                this.collistItems1.OptionsColumn.AllowEdit = true;
                this.collistItemsEN1.OptionsColumn.AllowEdit = true;
                this.collistItemsFR1.OptionsColumn.AllowEdit = true;
                this.collistItemsIT1.OptionsColumn.AllowEdit = true;
                this.gridColumnVorgabewerteAuswertung.OptionsColumn.AllowEdit = true;
            }
            else
            {
                this.collistItems1.OptionsColumn.AllowEdit = false;
                this.collistItemsEN1.OptionsColumn.AllowEdit = false;
                this.collistItemsFR1.OptionsColumn.AllowEdit = false;
                this.collistItemsIT1.OptionsColumn.AllowEdit = false;
                this.gridColumnVorgabewerteAuswertung.OptionsColumn.AllowEdit = false;
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (internalToDoList == null && (this.Text.ToLower().Contains("todo")))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "No Methods defined");
                return;
            }
            if (!surveyData)
            {
                if (this.Text.ToLower().Contains("todo"))
                {
                    Data.centralTempDataStore.CustomDataObject = internalToDoList.ToDoList;
                }
                else if (baseExtension != null)
                    Data.centralTempDataStore.CustomDataObject = baseExtension.CustomDataExtension;
            }
            else
                Data.centralTempDataStore.CustomDataObject = baseExtension.CustomDataSurvey;

        }

        /// <summary>
        /// Replaces the bound list with the list held in the shared store, then rebinds the grid so
        /// it shows the new rows. An empty store changes nothing, so Paste never clears a list. The
        /// target follows the same mode rules as Copy, and in the named workflow mode nothing is
        /// replaced.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            if (Data.centralTempDataStore.CustomDataObject.Count > 0)
            {
                if (this.Text.ToLower().Contains("todo"))
                {
                    internalToDoList.ToDoList = Data.centralTempDataStore.CustomDataObject;

                    // Assigning DataSource again makes the grid pick up the new list object;
                    // BeginUpdate and EndUpdate hold back repainting until the grid is rebound.
                    gridControl1.BeginUpdate();
                    this.gridControl1.DataSource = internalToDoList.ToDoList;
                    this.gridControl1.Refresh();
                    gridControl1.EndUpdate();
                }
                else if (baseExtension != null)
                {
                    // surveyData picks the same list for the write and for the rebind, so the grid
                    // shows the list that was just replaced.
                    if (surveyData)
                        baseExtension.CustomDataSurvey = Data.centralTempDataStore.CustomDataObject;
                    else
                        baseExtension.CustomDataExtension = Data.centralTempDataStore.CustomDataObject;
                    gridControl1.BeginUpdate();
                    if (surveyData)
                        this.gridControl1.DataSource = baseExtension.CustomDataSurvey;
                    else
                        this.gridControl1.DataSource = baseExtension.CustomDataExtension;
                    this.gridControl1.Refresh();
                    gridControl1.EndUpdate();
                }
            }
        }

        /// <summary>
        /// After a Yes, writes the current to-do list, or else the survey of baseExtension, into
        /// every course pool except kurspoolID. Each pool is saved at once. With replication on, a
        /// pool that has no repGuid first gets one and is saved again, and then an update entry is
        /// recorded under that guid. A No changes nothing.
        /// </summary>
        private void btnCopySurveyToAllKursPoolItems_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_FragebogenaufKursdatenanwenden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) ==
                    System.Windows.Forms.DialogResult.Yes)
            {
                DevExpress.Xpo.XPQuery<K3Daten.tblKursPool> kursPool = new DevExpress.Xpo.XPQuery<K3Daten.tblKursPool>(DevExpress.Xpo.XpoDefault.Session);
                // Only kurspoolID is excluded; it stays 0 with the parameterless and named
                // constructors.
                var q = from c in kursPool where c.IDKursPool != kurspoolID select c;
                foreach (K3Daten.tblKursPool g in q)
                {
                    if (internalToDoList != null)
                    {
                        g.setToDoListInformation(internalToDoList);
                        g.Save();
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            if (string.IsNullOrEmpty(g.repGuid))
                            {
                                // The guid must exist before the replication entry is written,
                                // because it is passed to that call; the extra Save stores the new
                                // guid.
                                g.repGuid = streamHelper.getGuid();
                                g.Save();
                            }
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool,
                                replikationsStatus.repStatus.update, g.repGuid);
                        }
                    }
                    else
                    {

                        // The pool's AdditionalPrices is read from its stored
                        // additionalPriceInformation, only CustomDataSurvey is changed on it, and
                        // the object is then written back with setAdditionalPrices.
                        AdditionalPrices tryAdditionalPriceInformation = g.getAdditionalPrices(g.additionalPriceInformation);
                        tryAdditionalPriceInformation.CustomDataSurvey = baseExtension.CustomDataSurvey;
                        g.setAdditionalPrices(tryAdditionalPriceInformation);
                        g.Save();
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            if (string.IsNullOrEmpty(g.repGuid))
                            {
                                g.repGuid = streamHelper.getGuid();
                                g.Save();
                            }
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool,
                                replikationsStatus.repStatus.update, g.repGuid);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Writes the current to-do list into existing course entries. A first Yes/No confirms the
        /// action, and a second question sets the scope: Yes means every tblKursTimelineMainEntry,
        /// No means only the entries whose course pool ID equals kurspoolID. Entries are changed
        /// only in to-do mode, where internalToDoList is set.
        /// </summary>
        private void btnCopyToAllCourses_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show(this, TLS_FragebogenaufKurseanwenden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) ==
System.Windows.Forms.DialogResult.Yes)
            {
                DevExpress.Xpo.XPQuery<K3Daten.tblKursTimelineMainEntry> kursMaindata = new DevExpress.Xpo.XPQuery<K3Daten.tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
                IEnumerable<tblKursTimelineMainEntry> q;
                // This second question reuses the pool-wide prompt; its Yes means all courses, and
                // its No means the courses of the current pool.
                if (XtraMessageBox.Show(this, TLS_FragebogenaufKursdatenanwenden, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) ==
                    System.Windows.Forms.DialogResult.Yes)
                    q = from c in kursMaindata select c;
                else
                    q = from c in kursMaindata where c.KursIDReftblKursPool.IDKursPool == kurspoolID select c;

                foreach (K3Daten.tblKursTimelineMainEntry g in q)
                {
                    if (internalToDoList != null)
                    {
                        //update ToDoList
                        HelperClassStreamHelper.ToDoListGenerating(g, true);
                        g.setToDoListInformation(internalToDoList);
                        g.Save();
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            if (string.IsNullOrEmpty(g.repGuid))
                            {
                                g.repGuid = streamHelper.getGuid();
                                g.Save();
                            }
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimelineMainEntry,
                                replikationsStatus.repStatus.update, g.repGuid);
                        }
                    }

                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            string fieldName = view.FocusedColumn.FieldName;
            K3Daten.CustomDataExtensions selectedItems = (K3Daten.CustomDataExtensions)view.GetFocusedRow();
            if (selectedItems == null)
                return;

            // Same toggle as RowClick, but integerNumber is not in the set here. For an
            // integerNumber row, focusing locks the columns while clicking unlocks them, so
            // whichever handler runs last decides.
            if (selectedItems.valueType == K3Daten.CustomDataExtensions.datatypes.singleStringListBox ||
                selectedItems.valueType == K3Daten.CustomDataExtensions.datatypes.multiStringListBox)
            {
                this.collistItems1.OptionsColumn.AllowEdit = true;
                this.collistItemsEN1.OptionsColumn.AllowEdit = true;
                this.collistItemsFR1.OptionsColumn.AllowEdit = true;
                this.collistItemsIT1.OptionsColumn.AllowEdit = true;
                this.gridColumnVorgabewerteAuswertung.OptionsColumn.AllowEdit = true;
            }
            else
            {
                this.collistItems1.OptionsColumn.AllowEdit = false;
                this.collistItemsEN1.OptionsColumn.AllowEdit = false;
                this.collistItemsFR1.OptionsColumn.AllowEdit = false;
                this.collistItemsIT1.OptionsColumn.AllowEdit = false;
                this.gridColumnVorgabewerteAuswertung.OptionsColumn.AllowEdit = false;
            }
        }

        private List<Decimal> USt = new List<decimal>();
        /// <summary>
        /// Set only by the AdditionalPrices constructor; it picks between the survey list and the
        /// extension list in Copy and Paste.
        /// </summary>
        private bool surveyData = false;
        /// <summary>
        /// The course pool the form was opened for. The pool-wide copy skips it, and the
        /// course-wide copy can limit itself to it.
        /// </summary>
        private int kurspoolID = 0;
        /// <summary>
        /// Used by both bulk buttons: as the only prompt of the pool-wide copy, and as the scope
        /// question of the course-wide copy, where Yes means all courses.
        /// </summary>
        private static string TLS_FragebogenaufKursdatenanwenden = "Möchten Sie diesen Fragebogen alle Kursgrundlagen anwenden - JA? Oder auf gleichartige Kurse der gewählten Kursgrundlage - NEIN? Die Daten werden bei Bedarf ergänzt.";
        private static string TLS_FragebogenaufKurseanwenden = "Möchten Sie diesen Fragebogen wirklich anwenden?";
        private static string TLS_TODO_ListConfig = "ToDoList konfigurieren";
        private static string TLS_ZusatzDaten_ListConfig = "Zusatzdaten konfigurieren";
        private static string TLS_Evaluation_ListConfig = "Evaluation konfigurieren";
        private static string TLS_AllgemeineDaten_ListConfig = "Allgemeine Fragebögen konfigurieren";

    }
}
