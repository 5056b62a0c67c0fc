/*
 * Edits one scheduled course date in a scheduler appointment dialog. loadForm copies an
 * appointment, its timeline record and two person lists into the editors, then decides from the
 * status and start date whether the fields stay editable. While the form is open, the start-time
 * and resource handlers test the proposed slot against the room's timetable and the storage's
 * other appointments, and roll the editors back on a clash. The check boxes in the two grids save
 * or delete booking records at once and keep the shared in-memory collection in step.
 * btnSave_Click writes times, room, texts and detail table back to the timeline record, saves it
 * and refreshes the storage.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraEditors;
using KursOrganizer;
using K3Daten;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using System.Linq;
using MITETOR.classes;
using K3Daten.Data;
using static K3Daten.replikationsStatus;

namespace MITETOR
{
    public partial class MyAppEdit : DevExpress.XtraScheduler.UI.AppointmentForm
    {
        /// <summary>
        /// Asked as a yes/no question by loadForm when a past or high-status date is opened and
        /// late changes are allowed globally.
        /// </summary>
        private const string TLS_Terminueberarbeiten = "Möchten Sie den zurückliegenden Termin wirklich überarbeiten?";

        /// <summary>
        /// Shown when a start-time or resource change would put this date on a resource that a
        /// different appointment already uses at that time.
        /// </summary>
        private const string TLS_Locationbelegt = "Die Location ist zu dieser Zeit noch belegt";
        /// <summary>
        /// Shown by both grid check handlers when the collision check finds another booking for the
        /// person and the check is switched on in the properties.
        /// </summary>
        private const string TLS_Doppelbuchungliegtvor = "Es liegt eine Doppelbelegung vor. Bitte wählen Sie einen anderen Kursleiter.";
        /// <summary>
        /// Detail table parsed from the appointment's DetaillierteInfos field. Row 0 carries the
        /// Lerninhalt (column 1) and Materialien (column 2) values that btnSave_Click writes back.
        /// It stays empty when loadForm finds no such field.
        /// </summary>
        private DataTable dtDetailInfos = new DataTable();
        #region DevExpress-Code
        #region Singleton
        /// <summary>
        /// Form shared by both Instance overloads; only the three-argument overload assigns it.
        /// </summary>
        public static MyAppEdit _instance;

        /// <summary>
        /// Creates the form on the first call only. Later calls ignore their arguments and return
        /// the existing form, so a different appointment has to be applied through loadForm.
        /// </summary>
        public static MyAppEdit Instance(SchedulerControl control, Appointment app, SchedulerStorage storage)
        {
            if (_instance == null) _instance = new MyAppEdit(control, app, storage);
            return _instance;
        }

        /// <summary>
        /// Returns null until the three-argument overload has run.
        /// </summary>
        public static MyAppEdit Instance()
        {
            return _instance;
        }

        #endregion


        /// <summary>
        /// Taken from control.Storage in the constructor. The conflict checks read its
        /// appointments, and btnSave_Click refreshes it. Both this field and control stay null with
        /// the default constructor.
        /// </summary>
        private SchedulerStorage storage;
        private SchedulerControl control;
        private AppointmentFormController controller;
        /// <summary>
        /// Read and reset by AppointmentForm_Activated; the constructor sets it to false.
        /// </summary>
        private bool openRecurrenceForm;
        private int suspendUpdateCount;
        /// <summary>
        /// Backing field of EditedAppointment. The start-time and resource handlers replace it with
        /// a changed copy once a check passes, and btnSave_Click moves its start and end.
        /// </summary>
        private Appointment appToEdit = null;
        /// <summary>
        /// Copy of the appointment as loaded; the resource handler restores its ResourceId when the
        /// chosen resource is taken.
        /// </summary>
        private Appointment appToEditClone = null;



        private bool readOnly;
        /// <summary>
        /// Bound to the leaders grid; its Selected flags are what setdtTeilnehmerChecked and the
        /// leader check handler change. loadForm stores the caller's list itself here, while the
        /// assistants list is passed through a new BindingList.
        /// </summary>
        private BindingList<courseLeader> dtKursleiter;
        private BindingList<courseLeader> dtAssistenten;
        /// <summary>
        /// Timeline record for this course date, set by loadForm. Its duration, room, GUIDs and
        /// times drive every check and save below, and most handlers read it without a null test,
        /// so loadForm has to run before the form is used.
        /// </summary>
        private tblKursTimeline kt;
        Icon recurringIcon = null;
        Icon normalIcon = null;
        #endregion DevExx
        /// <summary>
        /// AutoIDKursDates of kt; filters the shared booking collection and the leader delete query
        /// down to this one date.
        /// </summary>
        private int KusDateID;
        /// <summary>
        /// Shared store whose xpKursTermineLeiterIntern collection mirrors saved booking records;
        /// the check handlers add and remove entries here in step with Save and Delete.
        /// </summary>
        private centralTempDataStore data = centralTempDataStore.Instance();
        /// <summary>
        /// When true, loadForm re-enables the date, time, resource, subject, save and grid controls
        /// after the read-only decision and drops the READONLY title suffix. btnSave_Click then
        /// also moves the appointment and exposes it through appSelected.
        /// </summary>
        public bool enabelEndTime { get => _EnabelEndTime; set => _EnabelEndTime = value; }

        private bool _EnabelEndTime = false;

        // Constructors

        private DevExpress.XtraScheduler.Appointment _AppSelected;
        /// <summary>
        /// Read by the check handlers to decide whether a detected collision blocks a booking.
        /// </summary>
        private KursOrganizer.CProperties PropertiesClass = publicProperties.Instance().PropertiesClass;

        // Default constructor
        public MyAppEdit()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Starts true so the value-changed and index-changed handlers return early while loadForm
        /// fills the editors. loadForm clears it once the editors hold the appointment's values,
        /// and the start-time and resource handlers toggle it around their rollbacks.
        /// </summary>
        bool noChangeEvent = true;

        /// <summary>
        /// Stores the appointment, a copy of it, the control and its storage. The lists, the
        /// timeline record and the editor storages come later from loadForm.
        /// </summary>
        public MyAppEdit(SchedulerControl control, Appointment app, SchedulerStorage storage)
        {
            InitializeComponent();
            // multilanguage
            K3Daten.LocalizeExtension.LocalizeNow(this);
            controller = CreateController(control, app);
            DevExpress.Utils.Guard.ArgumentNotNull(control, "control");
            DevExpress.Utils.Guard.ArgumentNotNull(control.Storage, "control.Storage");
            DevExpress.Utils.Guard.ArgumentNotNull(app, "apt");
            openRecurrenceForm = false;
            controller = CreateController(control, app);
            LoadIcons();

            // Goes through the property, so appToEdit holds the caller's appointment itself until
            // a handler swaps in a copy.
            this.EditedAppointment = app;
            this.appToEditClone = app.Copy();
            this.control = control;
            this.storage = control.Storage;
        }


        /// <summary>
        /// app is the appointment, _kt its timeline record, the two lists feed the grids and en
        /// sets enabelEndTime. A null app leaves the form unchanged.
        /// </summary>
        public void loadForm(Appointment app, BindingList<courseLeader> _dtKursleiter, tblKursTimeline _kt, BindingList<courseLeader> _dtAssitenten, bool en)
        {
            if (app == null) return;

            this.enabelEndTime = en;
            this.dtKursleiter = _dtKursleiter;
            this.dtAssistenten = new BindingList<courseLeader>(_dtAssitenten);

            this.dGVGruppenleiter.DataSource = this.dtKursleiter;
            this.dGVAssistenten.DataSource = this.dtAssistenten;

            this.kt = _kt;
            this.EditedAppointment = app;
            this.appToEditClone = app.Copy();

            // The editors get storage and control here rather than in the constructor. With the
            // default constructor both are still null at this point.
            edtShowTimeAs.Storage = storage;
            this.edtLabel.Storage = storage;
            edtResource.SchedulerControl = control;
            edtResource.Storage = storage;
            this.edtResources.SchedulerControl = control;

            // Has to be set before setdtTeilnehmerChecked and setdtAssistentenChecked, which
            // filter on it.
            KusDateID = kt.AutoIDKursDates;

            // Custom field 9 picks the memo editor. When it is set and the timeline memo begins
            // with "{", the memo is taken as RTF and shown in rEMemo. When it is set but the memo
            // is plain or null, neither branch changes visibility. When it is null, the plain box
            // shows app.Description.
            if (app.CustomFields[9] != null)
            {
                //Show RichEditControl
                if (kt.SchedulerMemo != null && kt.SchedulerMemo.StartsWith("{"))
                {
                    tbDescription.Visible = false;
                    rEMemo.RtfText = kt.SchedulerMemo;
                    rEMemo.Visible = true;
                }
            }
            else
            {
                //Show normal TextBox
                tbDescription.Visible = true;
                tbDescription.Text = app.Description;
                rEMemo.Visible = false;

            }
            // The course-number label shows custom field Kursnummer, or "n.A." when it is null.
            if (app.CustomFields["Kursnummer"] != null) lblKuerzel.Text = "KursNr:                 " + app.CustomFields["Kursnummer"].ToString();
            else lblKuerzel.Text = "n.A.";

            // With the calendar option for course numbers on, the subject comes from the
            // timeline's display name instead of the appointment subject.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.KalenderTermineMitKursNummernAnzeigen == CProperties.KalenderModulMitKursNummern.Ja) tbSubject.Text = _kt.DisplayedKursName;
            else tbSubject.Text = app.Subject;

            tbLocation.Text = app.Location;
            // Date editors take only the Date part, while the time editors receive the full
            // DateTime.
            edtEndDate.DateTime = app.End.Date;
            edtEndTime.Time = app.End;
            edtStartDate.DateTime = app.Start.Date;
            edtStartTime.Time = app.Start;
            edtResource.ResourceId = app.ResourceId;
            // LabelKey and StatusKey are unboxed to int and used as list indexes, so they have to
            // be integer keys.
            edtLabel.SelectedIndex = (int)app.LabelKey;
            edtLabel.Visible = false;
            lblLabel.Visible = false;
            edtShowTimeAs.SelectedIndex = (int)app.StatusKey;

            // Sets up the teamleader datagrid
            setdtTeilnehmerChecked();
            // Marks assistant rows from the shared collection; this relies on KusDateID set above.
            setdtAssistentenChecked();
            this.Text = string.Format("{0} ({1} - {2})", app.Subject, app.Start, app.End);
            // From here on, editor changes run the date, time and resource handlers.
            noChangeEvent = false;

            // The field holds a serialized table. When row 0 or a column is missing, the catch
            // leaves both detail editors empty but keeps the parsed table, so btnSave_Click still
            // sees its row count.
            if (app.CustomFields["DetaillierteInfos"] != null)
            {
                dtDetailInfos = HelperClassStreamHelper.getDataTableFromString(app.CustomFields["DetaillierteInfos"].ToString()).Copy();
                try
                {
                    this.reDetailInfosKursEinheit.RtfText = dtDetailInfos.Rows[0]["Lerninhalt"].ToString();
                    this.memoEquipment.Text = dtDetailInfos.Rows[0]["Materialien"].ToString();
                }
                catch
                {
                    this.reDetailInfosKursEinheit.RtfText = string.Empty;
                    this.memoEquipment.Text = string.Empty;
                }
            }
            else
            {
                this.reDetailInfosKursEinheit.RtfText = string.Empty;
                this.memoEquipment.Text = string.Empty;
            }
            // Date only, so an appointment starting earlier today still counts as current.
            DateTime dtmNow = DateTime.Today;

            // Read-only rule: status key above 5, or a start before today; the single | evaluates
            // both sides. Example: a date that started yesterday with status 2 is past. If late
            // changes are allowed, Yes opens correction mode and No disables the editors.
            // Otherwise the editors are disabled without asking. A date today at 08:00 with status
            // 2 stays editable.
            if ((int)app.StatusKey > 5 | app.Start.Date < dtmNow)
            {
                if (globaleWerte.Instance().boolNAchTraeglichesVeraendernVonTerminen)
                {
                    if (XtraMessageBox.Show(this, TLS_Terminueberarbeiten, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    { //nachträgliche änderungen
                        this.Text = this.Text + " - KORREKTURMODUS";
                    }
                    else
                    {
                        enableForm(false);
                        if (!enabelEndTime) this.Text = this.Text + " - READONLY";
                    }
                }
                else
                {
                    enableForm(false);
                    if (!enabelEndTime) this.Text = this.Text + " - READONLY";
                }
            }
            else
            {
                enableForm(true);
            }
            // Overrides the read-only decision for the listed controls only; label, status, memos
            // and equipment keep what enableForm set.
            if (enabelEndTime)
            {
                edtEndDate.Enabled = true;
                edtEndTime.Enabled = true;
                edtStartDate.Enabled = true;
                edtStartTime.Enabled = true;
                edtResource.Enabled = true;
                tbSubject.Enabled = true;
                btnSave.Enabled = true;
                dGVAssistenten.Enabled = true;
                dGVGruppenleiter.Enabled = true;
            }
        }


        /// <summary>
        /// Set a status of all teamleaders to "unchecked"
        /// </summary>
        private void setDtTeilnehmerUnchecked()
        {
            foreach (var item in dtKursleiter)
            {
                item.Selected = false;
            }

            // Refresh between BeginUpdate and EndUpdate so the grid repaints once after all flags
            // change.
            gridGruppenleiter.BeginUpdate();
            this.gridGruppenleiter.RefreshData();
            gridGruppenleiter.EndUpdate();

        }

        /// <summary>
        /// Clears every assistant row's Selected flag and refreshes the assistants grid, the same
        /// as setDtTeilnehmerUnchecked does for leaders.
        /// </summary>
        private void setDtAssistentenUnchecked()
        {
            foreach (var item in this.dtAssistenten)
            {
                item.Selected = false;
            }

            this.dGVAssistenten.BeginUpdate();
            this.gridAssistenten.RefreshData();
            this.dGVAssistenten.EndUpdate();

        }

        /// <summary>
        /// Set an status of all assistants who where already selected for this course
        /// </summary>
        private void setdtAssistentenChecked()
        {
            // Starts from all rows cleared, so rows with no booking end up unchecked.
            this.setDtAssistentenUnchecked();
            List<string> lLDoppelt = new List<string>();

            // An empty collection leaves nothing to mark.
            if (data.xpKursTermineLeiterIntern.Count == 0) setDtAssistentenUnchecked();
            else
            {
                //get data from datastore
                var amount = data.xpKursTermineLeiterIntern.Where(c => c.RefIDtblKursTimeline.AutoIDKursDates == KusDateID);

                // For each booking of this date, walks the assistant rows to the first row whose
                // TNID matches, compared as strings, with the assistant flag set. lLDoppelt keeps
                // a marked row from being cleared by a later booking. Example: assistant bookings
                // for TNIDs 7 and 9 with rows 7 and 9. The first pass sets row 7. On the second
                // pass row 7 reaches the else branch but is listed, so it stays set, and then row
                // 9 is set.
                foreach (var item in amount)
                {
                    foreach (var item2 in dtAssistenten)
                    {
                        if (item2.TNID.ToString() == item.RefIDtblTeilnehmer.TNID.ToString() && item.Assistent == true)
                        {
                            if (!lLDoppelt.Contains(item2.TNID.ToString()))
                            {
                                lLDoppelt.Add(item2.TNID.ToString());
                                item2.Selected = true;
                                break;
                            }
                        }
                        else
                        {
                            if (!lLDoppelt.Contains(item2.TNID.ToString())) item2.Selected = false;   // set to false first
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set a status of all teamleaders who where already selected for this course
        /// </summary>
        private void setdtTeilnehmerChecked()
        {
            this.setDtTeilnehmerUnchecked();
            List<string> lLDoppelt = new List<string>();

            if (data.xpKursTermineLeiterIntern.Count == 0) return;

            // Keeps only leader bookings of this date. The rows were cleared first, so no else
            // branch is needed.
            var amount = data.xpKursTermineLeiterIntern.Where(c => c.RefIDtblKursTimeline.AutoIDKursDates == KusDateID && c.Teamleiter == true);
            foreach (var item in amount)
            {
                foreach (var item2 in dtKursleiter)
                {
                    // The first row with a matching TNID, compared as strings and not yet marked,
                    // is set, and the inner loop stops.
                    if (item2.TNID.ToString() == item.RefIDtblTeilnehmer.TNID.ToString() && !lLDoppelt.Contains(item2.TNID.ToString()))
                    {
                        lLDoppelt.Add(item2.TNID.ToString());
                        item2.Selected = true;
                        break;
                    }
                }
            }
            // One refresh after all flags are set, so the grid shows them.
            this.gridGruppenleiter.RefreshData();
        }

        private void LoadIcons()
        {
            // No art of its own: both kinds of date show the form's icon.
            normalIcon = this.Icon;
            recurringIcon = this.Icon;
        }

        /// <summary>
        /// Setzt die Felder auf Readonly oder wieder bearbeitbar
        /// </summary>
        private void enableForm(Boolean enable)
        {
            // Disabled mode turns off every editor listed and the save button.
            if (enable == false)
            {
                dGVAssistenten.Enabled = false;
                dGVGruppenleiter.Enabled = false;
                edtEndDate.Enabled = false;
                edtEndTime.Enabled = false;
                edtLabel.Enabled = false;
                edtResource.Enabled = false;
                edtResources.Enabled = false;
                edtShowTimeAs.Enabled = false;
                edtStartDate.Enabled = false;
                edtStartTime.Enabled = false;
                rEMemo.Enabled = false;
                reDetailInfosKursEinheit.Enabled = false;
                tbDescription.Enabled = false;
                tbSubject.Enabled = false;
                memoEquipment.Enabled = false;
                btnSave.Enabled = false;

            }
            else
            {
                // Enabled mode still keeps end date, end time and status disabled, because the
                // start-date and start-time handlers derive the end from the start.
                dGVAssistenten.Enabled = true;
                dGVGruppenleiter.Enabled = true;
                edtEndDate.Enabled = false;
                edtEndTime.Enabled = false;
                edtLabel.Enabled = true;
                edtResource.Enabled = true;
                edtResources.Enabled = true;
                edtShowTimeAs.Enabled = false;
                edtStartDate.Enabled = true;
                edtStartTime.Enabled = true;
                rEMemo.Enabled = true;
                reDetailInfosKursEinheit.Enabled = true;
                tbDescription.Enabled = true;
                tbSubject.Enabled = true;
                memoEquipment.Enabled = true;
                btnSave.Enabled = true;

            }
        }

        /// <summary>
        /// Runs when focus leaves the start-time editor. Builds a test copy at the typed start
        /// lasting kt.Duration minutes, checks it against the room's week timetable and then
        /// against the other appointments in storage. On a failure the editors go back to the
        /// edited appointment's start; otherwise the copy becomes the edited appointment.
        /// </summary>
        private void edtStartTime_Leave(object sender, EventArgs e)
        {
            //if there is a conflict...
            Appointment testApp = EditedAppointment.Copy();
            // Joins the date editor's short date and the time editor's short time, then parses the
            // result with the current culture. Example: a start of 10:30 with Duration 90 gives an
            // end of 12:00.
            testApp.Start = DateTime.Parse(edtStartDate.DateTime.ToShortDateString() + " " + edtStartTime.Time.ToShortTimeString());
            testApp.End = testApp.Start.AddMinutes(kt.Duration);



AppointmentConflictsCalculator cC = 
                new AppointmentConflictsCalculator
                (storage.Appointments.Items);

            // Conflicts are the storage appointments that overlap the test interval.
            AppointmentBaseCollection conflicts =
                cC.CalculateConflicts(testApp,
                                       new TimeInterval(testApp.Start, testApp.End));

            // Make sure not to take your own 
            // appointment into account as conflict.
            conflicts.Remove(testApp);

            // The room timetable is checked before the appointment conflicts; the form is passed
            // in as well.
            bool isok = kt.KursRaumID.getWeekTimeTable().isInRessourceTime(testApp.Start,testApp.Start.AddMinutes(kt.Duration),true,this);


            // Outside the room's hours. With noChangeEvent false the restored start fires the
            // change handlers, so the end date and end time follow it.
            if (!isok)
            {
                noChangeEvent=false;
                edtStartDate.DateTime = EditedAppointment.Start.Date;
                edtStartTime.Time = EditedAppointment.Start;
            }
            else
            { 
            // Only the first conflict is examined. It blocks the move when it uses the same
            // resource and its custom field 8 differs from this appointment's, so an overlap with
            // an appointment that has the same field 8 value passes.
            if (conflicts.Count > 0)
            {
                Appointment conflictingApp = conflicts[0].Copy();
                if ((conflictingApp.ResourceId).Equals(testApp.ResourceId))
                {
                 //resetting to original Time values
                    if (Convert.ToString(conflictingApp.CustomFields[8]) != Convert.ToString(testApp.CustomFields[8]))
                    {
                        noChangeEvent = false;
                        edtStartDate.DateTime = EditedAppointment.Start.Date;
                        edtStartTime.Time = EditedAppointment.Start;
                        XtraMessageBox.Show(this, TLS_Locationbelegt);
                        noChangeEvent = false;
                        return;
                    }
                }

            }
                // The check passed, so a copy with the new start and end replaces the edited
                // appointment, and appToEdit no longer refers to the caller's object.
                EditedAppointment = testApp.Copy();
            }
        }


        /// <summary>
        /// Change Ressource and Location of Courseunit to validate (if choosen Room is not available at the selected Time)
        /// </summary>
        private void edtResource_EditValueChanged_1(object sender, EventArgs e)
        {
            if (noChangeEvent) return;
            
            Appointment testApp = EditedAppointment.Copy();
            // EditValue is unboxed to int, so the resource ids have to be integers.
            testApp.ResourceId = (int)edtResource.EditValue;
            AppointmentConflictsCalculator cC =
                              new AppointmentConflictsCalculator
                              (storage.Appointments.Items);
            AppointmentBaseCollection conflicts =
                            cC.CalculateConflicts(testApp,
                                      new TimeInterval(testApp.Start, testApp.End));



                // Same first-conflict rule as edtStartTime_Leave: a conflict on the same resource
                // with a different custom field 8 rolls the editor back to the loaded resource.
                // noChangeEvent is true during the restore, so the restore does not re-run this
                // handler.
                if (conflicts.Count > 0)
                { // Collection is not Empty = there is a conflict

                    if (conflicts[0].ResourceId.Equals(testApp.ResourceId))
                    {
                        if (Convert.ToString(conflicts[0].CustomFields[8]) != Convert.ToString(testApp.CustomFields[8]))
                        {
                            noChangeEvent = true;
                            edtResource.ResourceId = appToEditClone.ResourceId;
                            XtraMessageBox.Show(this, TLS_Locationbelegt);
                            // reset everything
                            noChangeEvent = false;
                            return;
                        }
                    }
                }
            else
            {
                // No conflict: the location text takes the selected resource's text, and the copy
                // carrying the new resource id becomes the edited appointment.
                tbLocation.Text = edtResource.SelectedText.ToString();
                appToEdit.Location = tbLocation.Text;
                EditedAppointment = testApp.Copy();
            }
        }


        /// <summary>
        /// Looks up the room chosen in the resource editor. When the room has a URL, the user is
        /// asked whether to take it over as this date's online link. The value is set on kt and
        /// stored by kt.Save in btnSave_Click.
        /// </summary>
        private void edtResource_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (noChangeEvent) return;
            int ID = Convert.ToInt32(edtResource.EditValue.ToString());
            tblKursortDetails ksD = dbLookUp.getKursOrtDetailsByID(ID);
            string url = ksD.URLRaum;
            bool blnYes = false;
            if (!string.IsNullOrEmpty(url))
            {
                if (XtraMessageBox.Show(this, "Möchten Sie die Raum URL übernehmen", TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) blnYes = true;
                if (blnYes == true) kt.OnlineLinkPerLesson = ksD.URLRaum;
            }

        }

        /// <summary>
        /// Gets or sets the appointment being edited in the current form.
        /// </summary>
        public Appointment EditedAppointment
        {
            get { return appToEdit; }
            set { appToEdit = value; }
        }
        /// <summary>
        /// Gets the list of course leaders shown in the current form.
        /// </summary>
        public BindingList<courseLeader> dtKursleiterAppEdit
        {
            get { return dtKursleiter; }
        }

        /// <summary>
        /// Creates an AppointmentFormController instance, which will be used in the current form.
        /// </summary>
        protected override AppointmentFormController CreateController(SchedulerControl control, Appointment apt)
        {
            // Controller for the base form; the constructor passes the scheduler control and
            // appointment to it.
            return new AppointmentFormController(control, apt);
        }



        /// <summary>
        /// Handles OK button click.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Delegates to the base AppointmentForm's OK handling.
            this.OnOkButton();
        }
        /// <summary>
        /// Shows a message box owned by this form; it is virtual, so a subclass can change how
        /// messages appear.
        /// </summary>
        protected internal virtual DialogResult ShowXtraMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(this, text, caption, buttons, icon);
        }


        /// <summary>
        /// Handles Delete button click.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            this.OnDeleteButton();
        }

        /// <summary>
        /// Handles Recurrence button click.
        /// </summary>
        private void btnRecurrence_Click(object sender, System.EventArgs e)
        {
            this.OnRecurrenceButton();
        }

        /// <summary>
        /// Handles Appointment form Activated event.
        /// </summary>
        internal void AppointmentForm_Activated(object sender, EventArgs e)
        {
            // The flag is cleared before the dialog opens, so the next activation does not open it
            // again.
            if (openRecurrenceForm)
            {
                openRecurrenceForm = false;
                this.OnRecurrenceButton();
            }
        }



        /// <summary>
        /// Handles cancel button click. 
        /// </summary>
        private void btnCancelForm_Click(object sender, EventArgs e)
        {
            // Sets Cancel explicitly before closing, so the caller reads Cancel as the result.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }



        #region noDevExpress
        /// <summary>
        /// Creates a lesson description table with one default row
        /// </summary>
        private DataTable createStundenbeschreibung()
        {
            // The table is new, so the Contains check is always false and all four columns are
            // added.
            DataTable _res = new DataTable();
            if (!_res.Columns.Contains("Nummer"))
            {
                _res.TableName = "Stundenbeschreibung";
                _res.Columns.Add("Nummer", typeof(int));
                _res.Columns.Add("Lerninhalt", typeof(string));
                _res.Columns.Add("Materialien", typeof(string));
                _res.Columns.Add("Sonstiges", typeof(string));

            }
            DataRow dr = _res.NewRow();
            // Row 0 gets number 1 and "n.A." placeholders; btnSave_Click overwrites columns 1 and
            // 2 straight after.
            dr[0] = "1";
            dr[1] = "n.A.";
            dr[2] = "n.A.";
            dr[3] = "n.A.";

            _res.Rows.Add(dr);
            return _res;
        }
        #endregion
        /// <summary>
        /// Writes the form back to the timeline record in this order: room from the resource
        /// editor, subject, memo, detail table, then start and end times. It then saves the record
        /// and refreshes the storage. The button's designer DialogResult of OK closes the dialog
        /// after this handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int ID = Convert.ToInt32(edtResource.EditValue.ToString());

            tblKursortDetails ksD = dbLookUp.getKursOrtDetailsByID(ID);
            this.DialogResult = DialogResult.OK;
            kt.DisplayedKursName = tbSubject.Text;




            // The memo comes from whichever editor loadForm made visible: RTF text from rEMemo,
            // otherwise the plain description.
            if (rEMemo.Visible)//RTF Memo since 24/06/2016
            {
                kt.SchedulerMemo = rEMemo.RtfText;
            }
            else
            {
                kt.SchedulerMemo = tbDescription.Text;
            }

            // An existing detail table gets the first row's content and materials replaced.
            // Otherwise a new table is built only when either editor holds text, so an empty pair
            // leaves DetaillierteInfos unchanged.
            if (dtDetailInfos.Rows.Count > 0)
            {
                dtDetailInfos.Rows[0][1] = reDetailInfosKursEinheit.RtfText;
                dtDetailInfos.Rows[0][2] = memoEquipment.Text;
                kt.DetaillierteInfos = tblKursTimeline.getStringFromStundenbeschreibungen(dtDetailInfos);
            }
            else
            {
                if (reDetailInfosKursEinheit.Text.Length > 0 | memoEquipment.Text.Length > 0)
                {
                    // The parsed table may lack the expected column or rows; in that case a
                    // default one-row table replaces it.
                    if (!dtDetailInfos.Columns.Contains("Lerninhalt") || dtDetailInfos.Rows.Count == 0) dtDetailInfos = createStundenbeschreibung().Copy();
                    dtDetailInfos.Rows[0][1] = reDetailInfosKursEinheit.RtfText;
                    dtDetailInfos.Rows[0][2] = this.memoEquipment.Text;
                    kt.DetaillierteInfos = tblKursTimeline.getStringFromStundenbeschreibungen(dtDetailInfos);
                }
            }

            // Start and end are parsed from the date editors' text plus the short time, so the
            // result depends on the current culture's date format.
            kt.EndTime = DateTime.Parse(edtEndDate.Text + " " + edtEndTime.Time.ToShortTimeString());
            kt.KursRaumID = ksD;
            kt.KursOrtID = ksD.refTotblKurstandorte;
            kt.StartTime = DateTime.Parse(edtStartDate.Text + " " + edtStartTime.Time.ToShortTimeString());

            // With replication on, an update entry for this timeline row's repGuid is recorded
            // before the save.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(propClass.tblKursTimeline, repStatus.Update, kt.repGuid, null);
            }

            kt.Save();



            // Refresh between BeginUpdate and EndUpdate so the scheduler reloads its appointments
            // once.
            this.storage.BeginUpdate();
            this.storage.RefreshData();
            this.storage.EndUpdate();

            // The edited appointment moves to the saved start and lasts the pool's unit duration,
            // and a copy is exposed through appSelected. Example: a start of 10:00 with
            // DauerDerEinheit 45 gives 10:00 to 10:45.
            if (enabelEndTime)
            {
                appSelected = appToEdit.Copy();
                appToEdit.Start = kt.StartTime;
                appToEdit.End = kt.StartTime.AddMinutes(kt.KursIDReftblKursPool.DauerDerEinheit);

                appSelected = appToEdit.Copy();
            }

        }

        /// <summary>
        /// Set by btnSave_Click only when enabelEndTime is true.
        /// </summary>
        public Appointment appSelected { get => _AppSelected; set => _AppSelected = value; }

        private void gridGruppenleiter_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the end kt.Duration minutes after the start; for example, a start of 09:15 with
        /// Duration 60 gives an end of 10:15. The handler does nothing while noChangeEvent is true.
        /// </summary>
        private void edtStartTime_EditValueChanged(object sender, EventArgs e)
        {
            if (noChangeEvent == false) edtEndTime.Time = edtStartTime.Time.AddMinutes(kt.Duration);
        }

        /// <summary>
        /// Runs when a leader row's box changes. Checking books the focused person as team leader
        /// for this date after a collision check. Unchecking deletes the matching unbilled leader
        /// record. Both paths update the shared collection, so later row marking sees the change.
        /// </summary>
        private void repTeamleiterCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The row is taken from the focused handle, so the clicked box is assumed to be on the
            // focused row.
            courseLeader clRow = (courseLeader)this.gridGruppenleiter.GetRow(this.gridGruppenleiter.FocusedRowHandle);



            if (clRow == null) { return; }
            Guid gKursId = kt.GuidKursID.GuidKursID;
            
            tblTeilnehmer teilnehmer = clRow.Datensatz;
            // Loads this person's course dates into the shared store before the collision check
            // below.
            centralTempDataStore.Instance().addCourseLeaderDatesToCommonCollection(teilnehmer,XpoDefault.Session);

            CheckEdit ch = (CheckEdit)sender;

            if (ch.Checked)
            {
                List<DateTime> new1 = new List<DateTime>();
                List<DateTime> new2 = new List<DateTime>();
                // Start and end are built from the editors rather than kt, so an unsaved time
                // change is what gets checked. The assistant handler uses kt's stored times
                // instead.
                DateTime startTime = DateTime.Parse(System.Convert.ToDateTime(this.edtStartDate.EditValue).ToShortDateString() + " " + System.Convert.ToDateTime(this.edtStartTime.EditValue.ToString()).ToShortTimeString());
                DateTime endTime = DateTime.Parse(System.Convert.ToDateTime(this.edtEndDate.EditValue).ToShortDateString() + " " + System.Convert.ToDateTime(this.edtEndTime.EditValue.ToString()).ToShortTimeString());
                new1.Add(startTime);
                new2.Add(endTime);

                List<int> lDate = new List<int>(HelperClassStreamHelper.checkTeilnehmerDate(teilnehmer, new1, new2));
                // The non-short-circuit & evaluates both sides. The booking is blocked only when
                // dates collide and the collision check is switched on; with the check off, a
                // collision is booked anyway.
                if (lDate.Count != 0 &
                    PropertiesClass.NutzeKursleiterKollisionspruefung == KursOrganizer.CProperties.boolVal.Ja)
                {
                    // Mehrfachbuchung ausgeschlossen
                    XtraMessageBox.Show(this, TLS_Doppelbuchungliegtvor);
                    ch.CheckState = CheckState.Unchecked;
                    return;
                }
                else//not "Already Booked"
                {
                    // New booking for this date with the leader flag set, not present, not an
                    // assistant, not closed and booked today.
                    tblNMKurseTeilnehmer na = new tblNMKurseTeilnehmer();
                    na.GuidIDKurs = kt.GuidKursID.GuidKursID;
                    na.RefIDtblKursTimeline = kt;
                    na.RefIDtblTeilnehmer = teilnehmer;
                    na.Teamleiter = true;
                    na.Anwesend = false;
                    na.Assistent = false;
                    na.BookingDate = DateTime.Today;
                    na.ClosedCase = false;
                    // With replication on, the record gets a new repGuid and an insert entry is
                    // written before Save.
                    if (globaleWerte.Instance().nutzeReplikation) {na.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer,repStatus.Insert, na.repGuid,null); }
                    try
					{
                        // Added to the shared collection only after a successful Save; on failure
                        // the error text is shown and the box is reset.
                        na.Save();
                        data.xpKursTermineLeiterIntern.Add(na);
                    }
					catch (Exception ex)
					{
                        XtraMessageBox.Show(this, ex.Message);
                        ch.CheckState = CheckState.Unchecked;
                    }
                    // The record is added to xpKursTermineLeiterIntern only when Save succeeded.
                }
            }
            else // Delete
            {
                // Queries the database session for this course, this date and this person, with
                // the leader flag set and not yet entered in billing. Records already entered in
                // billing are never deleted here.
                var na = new XPQuery<tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session)
                  .Where(c =>
                           c.RefIDtblKursTimeline.GuidKursID.GuidKursID == gKursId
                        && c.RefIDtblKursTimeline.AutoIDKursDates == this.KusDateID
                        && c.InAbrechnungEingetragen == false
                        && c.Teamleiter == true
                        && c.RefIDtblTeilnehmer == teilnehmer
                  );

                var couc = na.Count();

                if (couc > 0)
                {
                    // Only the first match is removed: it leaves the shared collection, then it is
                    // deleted.
                    tblNMKurseTeilnehmer nmCo = na.First();
                    if (globaleWerte.Instance().nutzeReplikation) streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer, repStatus.Delete, nmCo.repGuid,null);
                    data.xpKursTermineLeiterIntern.Remove(nmCo);
                    nmCo.Delete();
                    
                    
                }
            }
            this.gridGruppenleiter.RefreshData();
        }


        /// <summary>
        /// Once loading has finished, the end date moves along with the start date.
        /// </summary>
        private void edtStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (noChangeEvent == false) edtEndDate.DateTime = edtStartDate.DateTime;
        }

        /// <summary>
        /// Assistant counterpart of the leader handler. It fetches the person by TNID, tests kt's
        /// saved start and end rather than the editors, and books or deletes a record with the
        /// assistant flag set.
        /// </summary>
        private void repAssistentenCheck_CheckedChanged(object sender, EventArgs e)
        {
            courseLeader clRow = (courseLeader)this.gridAssistenten.GetRow(this.gridAssistenten.FocusedRowHandle);
            if (clRow == null) { return; }

            tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(clRow.TNID.ToString());
            centralTempDataStore.Instance().addCourseLeaderDatesToCommonCollection(teilnehmer,XpoDefault.Session);

            CheckEdit ch = (CheckEdit)sender;
            if (ch.Checked)
            {
                List<DateTime> new1 = new List<DateTime>();
                List<DateTime> new2 = new List<DateTime>();
                new1.Add(kt.StartTime);
                new2.Add(kt.EndTime);
                List<int> lDate = new List<int>(HelperClassStreamHelper.checkTeilnehmerDate(teilnehmer, new1, new2));
                if (lDate.Count != 0 &
                    PropertiesClass.NutzeKursleiterKollisionspruefung == KursOrganizer.CProperties.boolVal.Ja)
                {
                    // Mehrfachbuchung ausgeschlossen
                    XtraMessageBox.Show(this, TLS_Doppelbuchungliegtvor);
                    ch.CheckState = CheckState.Unchecked;
                    return;
                }
                else
                {
                    tblNMKurseTeilnehmer na = new tblNMKurseTeilnehmer();
                    na.GuidIDKurs = kt.GuidKursID.GuidKursID;
                    na.RefIDtblKursTimeline = kt;
                    na.RefIDtblTeilnehmer = teilnehmer;
                    na.Teamleiter = false;
                    na.Anwesend = false;
                    na.Assistent = true;
                    na.BookingDate = DateTime.Today;
                    na.ClosedCase = false;
                    if (globaleWerte.Instance().nutzeReplikation) 
                    {
                    na.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer,repStatus.Insert, na.repGuid,null);
                    }
                    try
					{
                        na.Save();
                        data.xpKursTermineLeiterIntern.Add(na);
                    }
					catch (Exception ex)
					{
                        XtraMessageBox.Show(this, ex.Message);
                        ch.CheckState = CheckState.Unchecked;
                    }
                }
            }
            else // Delete
            {
                Guid gKursId = kt.GuidKursID.GuidKursID;
                // Unlike the leader branch, the record to delete is found in the shared in-memory
                // collection rather than by a database query, and the billing flag is not checked.
                var na = data.xpKursTermineLeiterIntern.Where(c => c.GuidIDKurs == gKursId && c.RefIDtblKursTimeline.AutoIDKursDates == this.KusDateID && c.Assistent == true && c.RefIDtblTeilnehmer == teilnehmer);

                int couc = na.Count();

                if (couc > 0)
                {
                    tblNMKurseTeilnehmer nac = na.First();
                    if (globaleWerte.Instance().nutzeReplikation) streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer,repStatus.Delete, nac.repGuid,null);
                    data.xpKursTermineLeiterIntern.Remove(nac);
                    nac.Delete();
                }
            }
            this.gridAssistenten.RefreshData();
        }

        private void MyAppEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)//Anwender falsch ;
            {
            }
        }
    }
}
