/*
 * Hosts a scheduler in timeline view whose appointments are tblKursTimeline rows and whose
 * resources come from DataHelper, with a side panel (ucCalendar) that supplies the date navigator,
 * the resource tree and the resource filter. While the module is shown, handlers filter
 * appointments by the resources picked in the panel, delete database rows along with their
 * appointments, and show the ribbon category tagged "CalendarTools" only while an appointment is
 * selected. A new appointment is not kept as the scheduler made it. The inserting handler writes
 * one tblKursTimeline row for it, or one row for each occurrence of a finite series, linked to the
 * main timeline named in custom field 0. It then drops the scheduler's own copy and rebinds the
 * storage, so only the saved rows are displayed. Ribbon buttons export the storage to an iCalendar
 * file and import one into it.
 */
namespace dorraRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Xpo;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.iCalendar;
    using DevExpress.XtraScheduler.Xml;

    using dorraRex.Controls;

    using MITETOR.classes;

    using K3Daten;
    using K3Daten.Data;
    using static K3Daten.replikationsStatus;

    /// <summary>
    /// Module shell around one SchedulerControl/SchedulerStorage pair. The filter and
    /// new-appointment handlers read calendarControls, which InitModule assigns, so InitModule has
    /// to run before those events fire.
    /// </summary>
    public class Calendar : BaseModule
    {
        /// <summary>
        /// Taken from the menu manager in InitModule and used to switch ribbon pages when the
        /// appointment category is shown or hidden.
        /// </summary>
        private RibbonControl ribbon;

        /// <summary>
        /// Side panel passed as the data argument of the first InitModule call and kept after that.
        /// It also supplies the list of selected resource ids used by the filter and by new
        /// appointments.
        /// </summary>
        private ucCalendar calendarControls;

        // Defines an object which stores appointments and is connected to a SchedulerControl.
        private SchedulerStorage schedulerStorage1;

        // Employee Calendar
        private SchedulerControl schedulerControl1;
        /// <summary>
        /// XPO collection of tblKursTimeline. The recurring-insert path reloads it after it writes
        /// the occurrence rows.
        /// </summary>
        private XPCollection xpCollectionDates;
        /// <summary>
        /// Employees whose CourseLeader or internerMitarbeiter flag is true, per the criteria set
        /// in InitializeComponent.
        /// </summary>
        private XPCollection xpCollectionRescources;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem aktualisierenToolStripMenuItem;

        /// <summary>
        /// Ribbon category tagged "CalendarTools", or null when the ribbon has none. Every show and
        /// hide call returns early while it is null.
        /// </summary>
        private RibbonPageCategory appointmentCategory = null;
        /// <summary>
        /// Page that was active before the appointment category took over. It is non-null only
        /// while the category is shown, so repeated show calls keep the first page, and hiding the
        /// category restores that page and clears this field.
        /// </summary>
        private RibbonPage lastSelectedPage = null;

        public override string ModuleName => Resources.CalendarName;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the designer controls first, because LocalizeNow works on them.
        /// </summary>
        public Calendar()
        {
            this.InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Wired to Load. The view's start is moved to today after binding, replacing the fixed
        /// start date set in the designer.
        /// </summary>
        private void Calendar_Load(object sender, EventArgs e)
        {
            this.DatabindScheduler();

            this.schedulerControl1.Start = DateTime.Today;
            
        }
        /// <summary>
        /// Printing hands over the scheduler control itself, so the output follows its current
        /// view.
        /// </summary>
        public override IPrintable PrintableComponent
        {
            get { return this.schedulerControl1; }
        }

        protected override bool SaveCalendarVisible => true;

        /// <summary>
        /// Field mappings in InitializeComponent tie the bound objects to the scheduler, for
        /// example StartTime to Start and ResourceIDs to ResourceId. Resources are bound first so
        /// that appointments can resolve their resource ids when they load.
        /// </summary>
        private void DatabindScheduler()
        {
            this.schedulerStorage1.Resources.DataSource = DataHelper.CalendarResources;
            this.schedulerStorage1.Appointments.DataSource = DataHelper.CalenderAppointments(this);
        }

        /// <summary>
        /// The menu manager and the ribbon category are refreshed on every call. The side panel is
        /// wired to this scheduler and storage only on the first call, which the null check on
        /// calendarControls ensures.
        /// </summary>
        internal override void InitModule(DevExpress.Utils.Menu.IDXMenuManager manager, object data)
        {
            base.InitModule(manager, data);
            this.schedulerControl1.MenuManager = manager;
            ribbon = manager as RibbonControl;
            appointmentCategory = FindAppointmentPage(ribbon);
            
            if (this.calendarControls == null)
            {
                calendarControls = data as ucCalendar;
                this.calendarControls.InitDateNavigator(this.schedulerControl1);
                this.calendarControls.InitResourcesTree(this.schedulerStorage1);
                this.calendarControls.InitBarController(this.schedulerControl1);
            }
        }

        /// <summary>
        /// Returns the first category whose Tag string equals "CalendarTools", or null when no
        /// category matches.
        /// </summary>
        private RibbonPageCategory FindAppointmentPage(RibbonControl ribbonControl)
        {
            foreach (RibbonPageCategory ribbonPageCategory in ribbonControl.PageCategories)
                if ((ribbonPageCategory.Tag != null) && (ribbonPageCategory.Tag.ToString() == "CalendarTools"))
                    return ribbonPageCategory;
            return null;
        }

        /// <summary>
        /// Dispatches the ribbon button tags. Any tag other than the two below does nothing.
        /// </summary>
        protected internal override void ButtonClick(string tag)
        {
            switch (tag)
            {
                case "OpenCalendar":
                    LoadCalendar();
                    break;
                case "SaveCalendar":
                    SaveCalendar();
                    break;
            }
        }

        /// <summary>
        /// Handlers are attached here and detached in HideModule. Because += adds a handler again
        /// on each call, ShowModule and HideModule must alternate. The category is synced right
        /// away because the selection may already hold appointments.
        /// </summary>
        internal override void ShowModule(bool firstShow)
        {
            base.ShowModule(firstShow);
            SubscribeSchedulerEvents();
            UpdateAppointmentCategory();
        }

        /// <summary>
        /// Detaches the handlers and restores the previous ribbon page before the base class hides
        /// the module.
        /// </summary>
        internal override void HideModule()
        {
            UnsubscribeSchedulerEvents();
            HideAppointmentCategory();            
            base.HideModule();
        }

        /// <summary>
        /// Only these three handlers depend on visibility. The AppointmentInserting and
        /// AppointmentsInserted handlers are attached once in InitializeComponent and stay
        /// attached.
        /// </summary>
        private void SubscribeSchedulerEvents()
        {
            this.schedulerStorage1.FilterAppointment += this.schedulerStorage1_FilterAppointment;
            schedulerStorage1.AppointmentDeleting += schedulerStorage1_AppointmentDeleting;


            this.schedulerControl1.SelectionChanged += this.schedulerControl1_SelectionChanged;
        }

        /// <summary>
        /// Takes the tblKursTimeline row behind the appointment from the storage binding. It
        /// deletes that row's TeilnehmerDesKurses through the default session and then deletes the
        /// row itself. The deletion is allowed to go ahead, the appointments data source is rebuilt
        /// and both components are refreshed. The category is hidden because the deleted
        /// appointment was the selection.
        /// </summary>
        private void schedulerStorage1_AppointmentDeleting(object sender, PersistentObjectCancelEventArgs e)
        {
            DevExpress.XtraScheduler.Appointment dxa = (DevExpress.XtraScheduler.Appointment)e.Object;
            tblKursTimeline dbTimeLine = (tblKursTimeline)dxa.GetSourceObject(schedulerStorage1);

            DevExpress.Xpo.XpoDefault.Session.Delete(dbTimeLine.TeilnehmerDesKurses);
            dbTimeLine.Delete();

            e.Cancel = false;
            this.schedulerStorage1.Appointments.DataSource = DataHelper.refreshAppointments(this);

            this.schedulerStorage1.RefreshData();
            schedulerControl1.RefreshData();
            this.schedulerControl1.Refresh();
            HideAppointmentCategory();
        }



        /// <summary>
        /// Mirror of SubscribeSchedulerEvents. It detaches the same three handlers.
        /// </summary>
        private void UnsubscribeSchedulerEvents()
        {
            this.schedulerStorage1.FilterAppointment -= this.schedulerStorage1_FilterAppointment;
            this.schedulerControl1.SelectionChanged -= this.schedulerControl1_SelectionChanged;
            this.schedulerStorage1.AppointmentDeleting -= this.schedulerStorage1_AppointmentDeleting;
        }

        /// <summary>
        /// Keeps the appointment category in step with the selection on every change.
        /// </summary>
        private void schedulerControl1_SelectionChanged(object sender, EventArgs e)
        {
            UpdateAppointmentCategory();
        }

        /// <summary>
        /// Any selection of one or more appointments shows the category. An empty selection hides
        /// it.
        /// </summary>
        private void UpdateAppointmentCategory()
        {
            if (this.schedulerControl1.SelectedAppointments.Count > 0)
                ShowAppointmentCategory();
            else
                HideAppointmentCategory();
        }

        /// <summary>
        /// Setting Cancel to true hides an appointment. An appointment whose resource id is empty,
        /// equals EmptyResourceId.Id, or does not parse as Int32 returns early and stays visible.
        /// Otherwise it stays visible only if its id is in the panel's selection. Example: with ids
        /// 3 and 7 selected, an appointment on resource 7 is shown and one on resource 12 is
        /// hidden.
        /// </summary>
        private void schedulerStorage1_FilterAppointment(object sender, PersistentObjectCancelEventArgs e)
        {
            Appointment apt = (Appointment)e.Object;

            if (string.IsNullOrEmpty(apt.ResourceId.ToString()))
                return;

            int NumericResult;
            bool isNumber = Int32.TryParse(apt.ResourceId.ToString(), out NumericResult);

            if (EmptyResourceId.Id.Equals(apt.ResourceId) || !isNumber)
                return;

            List<int> idList = this.calendarControls.GetSelectedResourceIds();
            int resId = Convert.ToInt32(apt.ResourceId);
            e.Cancel = !idList.Contains(resId);
        }

        /// <summary>
        /// Hides the appointment category once appointments are gone, because the selection no
        /// longer exists.
        /// </summary>
        private void schedulerStorage1_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            HideAppointmentCategory();
        }


        /// <summary>
        /// Puts a new appointment on the first resource selected in the panel, if there is one.
        /// Custom field 0 receives the internal-courses guid, which AppointmentInserting reads to
        /// find the main timeline.
        /// </summary>
        private void schedulerControl1_InitNewAppointment(object sender, AppointmentEventArgs e)
        {
            List<int> idList = this.calendarControls.GetSelectedResourceIds();
            if (idList.Count > 0)
                e.Appointment.ResourceId = idList[0];

            e.Appointment.CustomFields[0] = publicProperties.Instance().PropertiesClass.GuidInternalCourses;
        }

        /// <summary>
        /// Closing the dialog without OK does nothing. Any exception while opening or exporting
        /// shows a generic error message, and the using block closes the stream in either case.
        /// </summary>
        private void SaveCalendar()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "iCalendar files (*.ics)|*.ics";
            dlg.FilterIndex = 1;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                using (Stream stream = dlg.OpenFile())
                {
                    ExportAppointments(stream);
                }
            }
            catch
            {
                XtraMessageBox.Show(Resources.AppointmentError, Resources.Error);
            }
        }

        /// <summary>
        /// Closing the dialog without OK does nothing. Unlike SaveCalendar, this method has no
        /// catch, so an exception from opening the file or importing it propagates to the caller.
        /// </summary>
        private void LoadCalendar()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "iCalendar files (*.ics)|*.ics";
            dlg.FilterIndex = 1;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            using (Stream stream = dlg.OpenFile())
            {
                ImportAppointments(stream);
            }
        }

        /// <summary>
        /// Writes the appointments held in schedulerStorage1 to the stream. A null stream returns
        /// without writing anything.
        /// </summary>
        private void ExportAppointments(Stream stream)
        {
            if (stream == null)
                return;

            iCalendarExporter exporter = new iCalendarExporter(this.schedulerStorage1);
            exporter.ProductIdentifier = "-//Sample Vendor Ltd.//k3 - Die Seminarverwaltung iCalendarExport//DE";
            exporter.AppointmentExporting += new AppointmentExportingEventHandler(exporter_AppointmentExporting);

            // Export appointments to an iCalendar file
            exporter.Export(stream);
        }

        /// <summary>
        /// Reads iCalendar appointments from the stream into schedulerStorage1. A null stream
        /// returns without reading anything.
        /// </summary>
        private void ImportAppointments(Stream stream)
        {
            if (stream == null)
                return;
            iCalendarImporter importer = new iCalendarImporter(this.schedulerStorage1);
            importer.AppointmentImporting += new AppointmentImportingEventHandler(importer_AppointmentImporting);
            importer.Import(stream);
        }

        private void exporter_AppointmentExporting(object sender, AppointmentExportingEventArgs e)
        {
        }

        private void importer_AppointmentImporting(object sender, AppointmentImportingEventArgs e)
        {
        }

        /// <summary>
        /// Remembers the current page only if no page is remembered yet, then makes the category
        /// visible and selects its first visible page.
        /// </summary>
        private void ShowAppointmentCategory()
        {
            if (appointmentCategory == null)
                return;
            if (lastSelectedPage == null)
                lastSelectedPage = ribbon.SelectedPage;
            appointmentCategory.Visible = true;
            ribbon.SelectedPage = GetFirstVisiblePage(appointmentCategory);
        }

        /// <summary>
        /// Always hides the category, but switches the ribbon page back only when
        /// ShowAppointmentCategory had recorded a page.
        /// </summary>
        private void HideAppointmentCategory()
        {
            if (appointmentCategory == null)
                return;
            appointmentCategory.Visible = false;
            if (lastSelectedPage != null)
            {
                ribbon.SelectedPage = lastSelectedPage;
                lastSelectedPage = null;
            }
        }

        /// <summary>
        /// Returns the first page in the category whose Visible flag is set, or null when no page
        /// is visible.
        /// </summary>
        private RibbonPage GetFirstVisiblePage(RibbonPageCategory ribbonPageCategory)
        {
            foreach (RibbonPage ribbonPage in ribbonPageCategory.Pages)
                if (ribbonPage.Visible)
                    return ribbonPage;
            return null;
        }

        private void schedulerControl1_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Turns each newly inserted appointment into database rows. A single appointment becomes
        /// one tblKursTimeline row. A series with an end date becomes one row per occurrence, and
        /// no recurrence pattern is stored. The scheduler's own copy is then removed and the
        /// storage rebound, so the saved rows are what the scheduler displays.
        /// </summary>
        private void schedulerStorage1_AppointmentInserting(object sender, PersistentObjectCancelEventArgs e)
        {
            AppointmentBaseCollection batch = null;
            // Stays 1 for a single appointment. For a series it becomes the number of calculated
            // occurrences.
            int countDates = 1;

            var apt = (Appointment)e.Object;

            bool bookAsVacation = false;
            tblMitgliedschaft urlaubstarif = null;

            // Asks the user only for a status id of "Urlaub" or "0". On Yes, it loads the first
            // tblMitgliedschaft whose tarifDefinition matches definitionLookups.Tarif or whose
            // AsDefinedByCourse flag is set. The result may be null, and it becomes the billing
            // tariff of the participant rows.
            if ((apt.StatusId.ToString() == "Urlaub") || (apt.StatusId.ToString() == "0"))
            {
                if (XtraMessageBox.Show(this, TranslationStrings.TLS_Urlaubverfuegbarmachen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    bookAsVacation = true;

                    XPQuery<tblMitgliedschaft> queryMitgliedschaftsArten = new XPQuery<tblMitgliedschaft>(XpoDefault.Session);

                    urlaubstarif = queryMitgliedschaftsArten.Where(c => (int)c.tarifDefinition == (int)definitionLookups.Tarif || c.AsDefinedByCourse).FirstOrDefault();
                                        
                }
            }
            


            tblKursTimelineMainEntry mainTimeline_tmp = null;

            try
            {
                // Custom field 0 holds the guid set in InitNewAppointment. If it is null or the
                // lookup throws, the insert is cancelled and nothing is saved.
                mainTimeline_tmp = dbLookUp.getMaintimelineByGuid(apt.CustomFields[0].ToString());
            }
            catch
            {
                e.Cancel = true;
                return;
            }

            if (apt.RecurrenceInfo != null)
            {
                OccurrenceCalculator calculator = OccurrenceCalculator.CreateInstance(apt.RecurrenceInfo);



                // A series without an end date only shows a message. Nothing is written, and
                // because Cancel stays false the storage keeps the appointment as it was inserted.
                if (apt.RecurrenceInfo.Range == RecurrenceRange.NoEndDate)
                {
                    XtraMessageBox.Show(TranslationStrings.TLS_UnendlicheTerminserien);
                }
                else
                {
                    try
                    {
                        // Calculate all dates.                                        
                        batch = calculator.CalcOccurrences(new TimeInterval(apt.RecurrenceInfo.Start, apt.RecurrenceInfo.End + DevExpress.XtraScheduler.Native.DateTimeHelper.DaySpan), apt);
                        countDates = batch.Count;

                        // Each occurrence becomes an independent row with RecurrenceStore set to
                        // null. Kurskurz and Kursnummer are set to "intern", and no course, place
                        // or room is linked.
                        for (int i = 0; i < countDates; i++)
                        {
                            var timeLine = new tblKursTimeline();

                            timeLine.allDay = batch[i].AllDay;
                            timeLine.AppType = Convert.ToInt32(AppointmentType.Normal);
                            timeLine.EndTime = batch[i].End;
                            timeLine.isFull = false;
                            timeLine.KursIDReftblKursPool = null;
                            timeLine.Kurskurz = "intern";
                            timeLine.Kursnummer = "intern";
                            timeLine.Kursname = batch[i].Subject;
                            timeLine.KursOrtID = null;
                            timeLine.KursRaumID = null;
                            timeLine.Label = (int)batch[i].LabelKey;
                            timeLine.notContinued = false;
                            timeLine.RecurrenceStore = null;
                            // The reminder comes from the series pattern. If serializing it fails,
                            // ReminderStore is left unset and saving goes on.
                            ReminderXmlPersistenceHelper ReminderXmlPersistenceHelper = new ReminderXmlPersistenceHelper(apt.Reminder);
                            try
                            {
                                string sReminderXml = ReminderXmlPersistenceHelper.ToXml();
                                timeLine.ReminderStore = sReminderXml;
                            }
                            catch { };

                            timeLine.SchedulerMemo = apt.Description;
                            // Start, memo and status are first copied from the pattern and then
                            // overwritten further down with the occurrence's values, so the
                            // occurrence values are the ones saved.
                            timeLine.StartTime = apt.Start;
                            timeLine.StatusInternalAppointments = (int)apt.StatusKey;

                            // Every occurrence gets the pattern's full resource list as XML. The
                            // same list drives the participant rows below.
                            AppointmentResourceIdCollectionXmlPersistenceHelper ResIdXmlPersistenceHelper = new AppointmentResourceIdCollectionXmlPersistenceHelper(apt.ResourceIds);
                            string sResIdXml = ResIdXmlPersistenceHelper.ToXml();
                            var personCollection = apt.ResourceIds;

                            timeLine.ResourceIDs = sResIdXml;
                            timeLine.SchedulerMemo = batch[i].Description;
                            timeLine.StartTime = batch[i].Start;
                            timeLine.StatusInternalAppointments = (int)batch[i].StatusKey;
                            var bla = timeLine.SchedulerMemoPlainText;
                            timeLine.DisplayedKursName=batch[i].Subject;
                                
                            
                            // With replication on, each row gets a new repGuid and a replication
                            // entry with status New before it is saved.
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                timeLine.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(propClass.tblKursTimeline, repStatus.New, timeLine.repGuid, null);
                            }

                            timeLine.GuidKursID = mainTimeline_tmp;

                            timeLine.Save();

                            // For a booking with status "Urlaub", the row is saved again as
                            // all-day. Each resource id then gets a tblNMKurseTeilnehmer row with
                            // Teamleiter set and AbwesenheitsGrund "Urlaub". In this branch those
                            // rows are also added to the central temp store's
                            // xpKursTermineLeiterIntern list.
                            if (bookAsVacation)
                            {
                                timeLine.allDay = true;
                                timeLine.Save();
                                foreach (object EmployeeObject in personCollection)
                                {
                                    var teilnete = new tblNMKurseTeilnehmer
                                    {
                                        RefIDtblKursTimeline = timeLine,
                                        AbwesenheitsGrund = "Urlaub",
                                        Note = "Urlaub",
                                        Teilnehmer = false,
                                        Teamleiter = true,
                                        Nachholer = false,

                                        RefIDtblTeilnehmer = dbLookUp.getTeilnehmerByID((EmployeeObject).ToString()),
                                        repGuid = streamHelper.getGuid(),
                                        BookingDate = DateTime.Now,
                                        GuidIDKurs = mainTimeline_tmp.GuidKursID,
                                        VerrechnungstarifTeilnahme = urlaubstarif
                                    };
                                        
                                    teilnete.Save();
                                    centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(teilnete);
                                }
                            }


                        }


                        // Once all rows are saved, the pattern appointment is removed from the
                        // scheduler, and a failure there is ignored. The timeline collections are
                        // reloaded and the storage is rebound so that the saved occurrences
                        // appear. EndUpdate in finally always balances BeginUpdate.
                        try
                        {
                            try
                            {
                                
                                this.schedulerStorage1.Appointments.Remove(apt);
                                schedulerControl1.DeleteAppointment(apt);
                                
                            }
                            catch
                            {
                            }

                            schedulerControl1.BeginUpdate();

                            mainTimeline_tmp.KursTimeLine.Reload();

                            xpCollectionDates.Reload();

                            

                            DataHelper.refreshAppointments(this);

                            this.schedulerStorage1.Appointments.DataSource = DataHelper.refreshAppointments(this);

                            this.schedulerStorage1.RefreshData();
                            schedulerControl1.RefreshData();
                            
                            
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            schedulerControl1.EndUpdate();
                        }

                        // Cancelling stops the storage from keeping the pattern appointment.
                        // Cancel is set only when the loop and the refresh both got this far. An
                        // exception inside the outer try skips this line and is caught silently,
                        // leaving Cancel false.
                        e.Cancel = true;
                    }
                    catch
                    {
                        
                    }

                }
            }
            else
            {
                
                // Same field mapping as one occurrence, except that this branch also copies
                // Location into AppointmentLocation.
                var timeLine = new tblKursTimeline();
                
                timeLine.allDay = apt.AllDay;

                timeLine.AppType = Convert.ToInt32(AppointmentType.Normal);
                timeLine.EndTime = apt.End;
                timeLine.isFull = false;
                timeLine.KursIDReftblKursPool = null;
                timeLine.Kurskurz = "intern";
                timeLine.Kursnummer = "intern";
                timeLine.Kursname = apt.Subject;
                timeLine.KursOrtID = null;
                timeLine.KursRaumID = null;
                timeLine.Label = (int)apt.LabelKey;
                timeLine.notContinued = false;
                timeLine.RecurrenceStore = null;
                ReminderXmlPersistenceHelper ReminderXmlPersistenceHelper = new ReminderXmlPersistenceHelper(apt.Reminder);
                try
                {
                    string sReminderXml = ReminderXmlPersistenceHelper.ToXml();
                    timeLine.ReminderStore = sReminderXml;
                }
                catch { };

                timeLine.SchedulerMemo = apt.Description;
                timeLine.StartTime = apt.Start;
                timeLine.StatusInternalAppointments = (int)apt.StatusKey;

                AppointmentResourceIdCollectionXmlPersistenceHelper ResIdXmlPersistenceHelper = new AppointmentResourceIdCollectionXmlPersistenceHelper(apt.ResourceIds);
                string sResIdXml = ResIdXmlPersistenceHelper.ToXml();
                
                var personCollection = apt.ResourceIds;

                timeLine.AppointmentLocation = apt.Location;

                timeLine.ResourceIDs = sResIdXml;                                        
                var bla = timeLine.SchedulerMemoPlainText;
                timeLine.DisplayedKursName=apt.Subject;

                if (globaleWerte.Instance().nutzeReplikation)
                {
                    timeLine.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(propClass.tblKursTimeline, repStatus.New, timeLine.repGuid, null);
                }
                timeLine.GuidKursID = mainTimeline_tmp;

                timeLine.Save();

                // Same participant rows as in the recurring branch, but here they are only saved
                // and not added to the central temp store.
                if (bookAsVacation)
                {
                    timeLine.allDay = true;
                    timeLine.Save();

                    foreach (object EmployeeObject in personCollection)
                    {
                        var teilnete = new tblNMKurseTeilnehmer {
                            RefIDtblKursTimeline = timeLine,
                            AbwesenheitsGrund = "Urlaub",                            
                            Teilnehmer = false,
                            Teamleiter = true,
                            Nachholer = false,
                            
                            RefIDtblTeilnehmer = dbLookUp.getTeilnehmerByID((EmployeeObject).ToString()),
                            repGuid = streamHelper.getGuid(),
                            BookingDate = DateTime.Now,
                            GuidIDKurs = mainTimeline_tmp.GuidKursID,
                            VerrechnungstarifTeilnahme = urlaubstarif
                        };                        

                        teilnete.Save();
                    }


                }

                // Removes the scheduler's copy and rebinds the storage inside one update block.
                // Cancel is not set in this branch, so the storage goes on with the insert and
                // AppointmentsInserted runs next.
                try
                {
                    schedulerControl1.BeginUpdate();
                    try
                    {

                        this.schedulerStorage1.Appointments.Remove(apt);
                        schedulerControl1.DeleteAppointment(apt);
                    }
                    catch
                    {
                    }
                    this.schedulerStorage1.Appointments.DataSource = DataHelper.refreshAppointments(this);
                    this.schedulerStorage1.RefreshData();
                    schedulerControl1.RefreshData();
                    this.schedulerControl1.Refresh();
                        
                } catch (Exception ex) {
                    XtraMessageBox.Show(ex.Message);
                } finally {
                    schedulerControl1.EndUpdate();
                }

                // Tries the removal a second time and ignores failures. The finally block always
                // repaints and makes the active view recompute its layout.
                try
                {
                    try
                    {


                        this.schedulerStorage1.Appointments.Remove(apt);
                        schedulerControl1.DeleteAppointment(apt);                    
                    }
                    catch
                    {
                    }

                }
                finally
                {                    
                    this.schedulerControl1.Refresh();
                    this.schedulerControl1.ActiveView.LayoutChanged();
                }
               
            }           
        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
        }

        private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles only the first inserted object. It removes the object from the storage and
        /// deletes the first tblKursTimeline row whose Kursnummer is empty or null and whose
        /// subject, start and end match it. Rows written by AppointmentInserting have Kursnummer
        /// "intern" and never match. Failures at any step are ignored, and the storage is always
        /// rebound and the scheduler refreshed afterwards.
        /// </summary>
        private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            try
            {

                var apt = (Appointment)e.Objects[0];

                try
                {
                    
                    this.schedulerStorage1.Appointments.Remove(apt);

                    XPQuery<tblKursTimeline> queryTimeline = new XPQuery<tblKursTimeline>(XpoDefault.Session);

                    var timeline_tmp =
                        queryTimeline.Where(c => (c.Kursnummer == "" || c.Kursnummer == null) & c.Kursname == apt.Subject & c.StartTime == apt.Start & c.EndTime == apt.End).
                            FirstOrDefault();                        
                    timeline_tmp.Delete();
                }
                catch
                {

                }

                this.schedulerControl1.DeleteAppointment(apt);

            }
            catch(Exception)
            {
            }
            this.schedulerStorage1.RefreshData();
            this.schedulerStorage1.Appointments.DataSource = DataHelper.refreshAppointments(this);
            this.schedulerStorage1.RefreshData();
            
            this.schedulerControl1.BeginUpdate();
            this.schedulerControl1.RefreshData();
            this.schedulerControl1.EndUpdate();


        }

        private void schedulerControl1_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components container, which owns the storage, the context menu
        /// and both XPO collections, then lets the base class finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It maps the appointment fields to tblKursTimeline properties, with
        /// AutoIDKursDates as the id and custom field "GuidKursID". It maps resources to TNID,
        /// DisplayName and Passbild, and registers five statuses, the first of type Free with the
        /// text "Urlaub". The two insert handlers are attached here permanently. Resource sharing
        /// lets one appointment carry several resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calendar));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeScaleMonth timeScaleMonth1 = new DevExpress.XtraScheduler.TimeScaleMonth();
            DevExpress.XtraScheduler.TimeScaleWeek timeScaleWeek1 = new DevExpress.XtraScheduler.TimeScaleWeek();
            DevExpress.XtraScheduler.TimeScaleDay timeScaleDay1 = new DevExpress.XtraScheduler.TimeScaleDay();
            DevExpress.XtraScheduler.TimeScaleHour timeScaleHour1 = new DevExpress.XtraScheduler.TimeScaleHour();
            DevExpress.XtraScheduler.TimeScaleFixedInterval timeScaleFixedInterval1 = new DevExpress.XtraScheduler.TimeScaleFixedInterval();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpCollectionDates = new DevExpress.Xpo.XPCollection(this.components);
            this.xpCollectionRescources = new DevExpress.Xpo.XPCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionRescources)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("GuidKursID", "GuidKursID"));
            this.schedulerStorage1.Appointments.Mappings.AllDay = "allDay";
            this.schedulerStorage1.Appointments.Mappings.AppointmentId = "AutoIDKursDates";
            this.schedulerStorage1.Appointments.Mappings.Description = "SchedulerMemo";
            this.schedulerStorage1.Appointments.Mappings.End = "EndTime";
            this.schedulerStorage1.Appointments.Mappings.Label = "Label";
            this.schedulerStorage1.Appointments.Mappings.Location = "AppointmentLocation";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "RecurrenceStore";
            this.schedulerStorage1.Appointments.Mappings.ReminderInfo = "ReminderStore";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "ResourceIDs";
            this.schedulerStorage1.Appointments.Mappings.Start = "StartTime";
            this.schedulerStorage1.Appointments.Mappings.Status = "StatusInternalAppointments";
            this.schedulerStorage1.Appointments.Mappings.Subject = "Kursname";
            this.schedulerStorage1.Appointments.Mappings.Type = "AppType";
            this.schedulerStorage1.Appointments.ResourceSharing = true;
            this.schedulerStorage1.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Urlaub", "&Free", System.Drawing.Color.White);
            this.schedulerStorage1.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, "Meeting", "&Tentative", System.Drawing.Color.FromArgb(74, 135, 226));
            this.schedulerStorage1.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Busy, "Gebucht", "&Busy", System.Drawing.Color.FromArgb(74, 135, 226));
            this.schedulerStorage1.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, "Nicht im Büro", "&Out Of Office", System.Drawing.Color.FromArgb(217, 83, 83));
            this.schedulerStorage1.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.WorkingElsewhere, "Geblockt", "&Working Elsewhere", System.Drawing.Color.FromArgb(147, 123, 209));
            this.schedulerStorage1.DateTimeSavingMode = DevExpress.XtraScheduler.DateTimeSavingMode.Storage;
            this.schedulerStorage1.Resources.Mappings.Caption = "DisplayName";
            this.schedulerStorage1.Resources.Mappings.Id = "TNID";
            this.schedulerStorage1.Resources.Mappings.Image = "Passbild";
            this.schedulerStorage1.AppointmentInserting += new DevExpress.XtraScheduler.PersistentObjectCancelEventHandler(this.schedulerStorage1_AppointmentInserting);
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
            // 
            // schedulerControl1
            // 
            this.schedulerControl1.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Timeline;
            this.schedulerControl1.DataStorage = this.schedulerStorage1;
            resources.ApplyResources(this.schedulerControl1, "schedulerControl1");
            this.schedulerControl1.Name = "schedulerControl1";
            this.schedulerControl1.ResourceNavigator.Visibility = DevExpress.XtraScheduler.ResourceNavigatorVisibility.Never;
            this.schedulerControl1.Start = new System.DateTime(2011, 12, 26, 0, 0, 0, 0);
            this.schedulerControl1.Views.DayView.ShowWorkTimeOnly = true;
            this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl1.Views.GanttView.Enabled = false;
            timeScaleMonth1.Enabled = false;
            timeScaleMonth1.Width = 100;
            timeScaleWeek1.Width = 100;
            timeScaleDay1.Width = 100;
            timeScaleHour1.Enabled = false;
            timeScaleHour1.Width = 100;
            timeScaleFixedInterval1.Enabled = false;
            timeScaleFixedInterval1.Value = System.TimeSpan.Parse("00:30:00");
            timeScaleFixedInterval1.Width = 100;
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleMonth1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleWeek1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleDay1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleHour1);
            this.schedulerControl1.Views.TimelineView.Scales.Add(timeScaleFixedInterval1);
            this.schedulerControl1.Views.WorkWeekView.ShowFullWeek = true;
            this.schedulerControl1.Views.WorkWeekView.ShowWorkTimeOnly = true;
            this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl1.Views.YearView.UseOptimizedScrolling = false;
            this.schedulerControl1.AllowAppointmentDelete += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.schedulerControl1_AllowAppointmentDelete);
            this.schedulerControl1.InitNewAppointment += new DevExpress.XtraScheduler.AppointmentEventHandler(this.schedulerControl1_InitNewAppointment);
            this.schedulerControl1.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.schedulerControl1.Click += new System.EventHandler(this.schedulerControl1_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.schedulerControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1153, 649);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.schedulerControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1133, 629);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aktualisierenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // aktualisierenToolStripMenuItem
            // 
            this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            resources.ApplyResources(this.aktualisierenToolStripMenuItem, "aktualisierenToolStripMenuItem");
            this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.aktualisierenToolStripMenuItem_Click);
            // 
            // xpCollectionDates
            // 
            this.xpCollectionDates.ObjectType = typeof(tblKursTimeline);
            // 
            // xpCollectionRescources
            // 
            this.xpCollectionRescources.CriteriaString = "[CourseLeader] = True Or [internerMitarbeiter] = True";
            this.xpCollectionRescources.ObjectType = typeof(tblTeilnehmer);
            // 
            // Calendar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Calendar";
            this.Load += new System.EventHandler(this.Calendar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionRescources)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
