/*
 * Shows participants' attendance per course booking in a grid and creates attendance certificates
 * from it, either for the focused row with a preview and a print prompt, or for several rows
 * printed directly. loadForm fetches the attendance table, can narrow it to the calling course,
 * and fillGrid adds derived day counts, quota and flags before binding. The create methods fill
 * the shared editor state and the K3WordEdit singleton, load a template, replace placeholders and
 * save. Afterwards they mark the matching course-participant records as certified and set the grid
 * row's Abgerechnet flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Datenbank.DBAL;
using MITETOR;
using k3Projects;
using MITETOR.classes;
using MITETOR.helperForms;
using MITETOR.Word;
using K3Daten;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace MITETOR
{
    public partial class frmTeilnahmeBescheinigung : XtraForm
    {
        /// <summary>
        /// Shared editor state read by the word-editor code; every create method writes
        /// participant, tariff, course and flags here before it calls into K3WordEdit, so these
        /// assignments must come before those calls.
        /// </summary>
        private K3Daten.globaleWerteTextEditor globText = K3Daten.globaleWerteTextEditor.Instance();
        #region Member
        /// <summary>
        /// Connection handed to loadForm and kept for the lifetime of the form.
        /// </summary>
        Datenbank.DBAL.CDBAL dbconnect;
        /// <summary>
        /// Created on the first loadForm call only, from the global connection rather than the one
        /// passed in, and reused afterwards.
        /// </summary>
        DevExpress.Xpo.UnitOfWork uow;
        DevExpress.Xpo.XPCollection<K3Daten.centralStorageEngine> cent;
        string[] filePaths;
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        /// <summary>
        /// Attendance table from the last loadForm; replaced on every load.
        /// </summary>
        DataTable dtOP = new DataTable();
        DataTable dtOPToShow = new DataTable();
        /// <summary>
        /// Rows of dtOP that belong to the calling course when the form is opened from course
        /// planning.
        /// </summary>
        DataTable dtOPFiltered = new DataTable();
        /// <summary>
        /// Program settings; only the certificate devaluation policy is read, when course records
        /// are marked as certified.
        /// </summary>
        KursOrganizer.CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        #endregion Member
        #region Statische Member
        /// <summary>
        /// Single shared form instance created by Instance().
        /// </summary>
        public static frmTeilnahmeBescheinigung _instance;

        /// <summary>
        /// User-visible texts; the {0}, {1} and {2} placeholders are filled with string.Format by
        /// the methods that show them.
        /// </summary>
        private static string TLS_Dokumentwirderzeugt = "Das Dokument wird erzeugt";
        private static string TLS_Dokumentwirdgeladen = "Das Dokument wird geladen";
        private static string TLS_Dokumentwirderzeugtfuer = "Das Dokument für: {0} wird erzeugt";
        private static string TLS_Mindestanzahlnichterreicht = "Die Mindestanzahl an Teilnahmeeinheiten wurde noch nicht erreicht.";
        private static string TLS_DieseBestaetigungwurdeschonerstellt = "Diese Bestätigung wurde schon erstellt. Möchten Sie ein identisches Dokument erzeugen";
        private static string TLS_Eintraegedrucken = "Möchten Sie wirklich alle (gefilterten) Einträge drucken? Derzeit sind: {0} ausgewählt. Achtung: es wird keine Vorschau angezeigt";
        /// <summary>
        /// Placeholders in order: processed rows, rows skipped as already billed, rows skipped for
        /// missing attendance.
        /// </summary>
        private static string TLS_Bescheinigungverarbeitet = "Es wurden: {0} Bescheinigungen verarbeitet. Davon konnten: {1} nicht erstellt werden, weil diese bereits abgerechnet wurden. Und: {2} konnten aufgrund der fehlenden Anwesenheiten ebenfalls nicht erstellt werden";
        private static string TLS_Dokumentkannnichterstelltwerden = "Bitte überprüfen Sie. ob Sie eine Vorlage eingerichtet haben. Das Dokument kann nicht erstellt werden";
        private static string TLS_Direktdrucken = "Möchten Sie direkt drucken?";
        #endregion Statische Member
        #region Konstruktoren + Destruktoren
        #region Konstruktoren
        public frmTeilnahmeBescheinigung()
        {
            InitializeComponent();
            // Localization is applied after InitializeComponent, once the designer has created the
            // controls.
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }
        #endregion Konstruktoren
        #region Public Static Methodren
        /// <summary>
        /// Returns the one form instance and creates it on the first call; because closing only
        /// hides it, the same instance and its grid survive between uses.
        /// </summary>
        public static frmTeilnahmeBescheinigung Instance()
        {
            if (_instance == null)
            {
                _instance = new frmTeilnahmeBescheinigung();
            }
            return _instance;
        }
        #endregion

        #region FormLoaderMethoden
        /// <summary>
        /// Ersatzload, falls ein neue Dbconnect erzeugt wird
        /// </summary>
        public void loadForm()
        {
            {
                // Uses the application-wide connection; VisibleChanged calls this each time the
                // form is shown.
                loadForm(K3Daten.globaleWerte.Instance().dbConnect);
            }
        }

        /// <summary>
        /// Running a custom function when load func
        /// </summary>
        public void loadForm(CDBAL _dbconnect)
        {
            dbconnect = _dbconnect;
            // The unit of work is created once; later loads keep the existing one.
            if (uow == null)
                uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            // Replaces the table on every load, so Abgerechnet flags set in the grid by earlier
            // runs are recomputed from the new table's mitZertifikatAbgerechnet values.
            dtOP = K3Daten.procHelper.dtMapCountAnwesenheitAbwesenheit();
            // When opened from course planning, only rows whose GuidIDKurs matches the calling
            // course's guid are shown, compared as strings. Clone copies the columns without rows,
            // and ImportRow copies each matching row into the clone.
            if (K3Daten.globaleWerte.Instance().ZertifikatsCaller == K3Daten.globaleWerte.zertifikatsCaller.Kursplanung)
            {
                dtOPFiltered = dtOP.Clone();
                foreach (DataRow d in dtOP.Rows)
                {
                    if (d["GuidIDKurs"].ToString() == K3Daten.globaleWerte.Instance().KursPlanungsCallerGuid.ToString())
                        dtOPFiltered.ImportRow(d);
                }
                dGVBescheinigung.DataSource = fillGrid(dtOPFiltered);
            }
            else
            {
                // Otherwise the whole table is bound; binding is skipped when the helper returned
                // null.
                if (dtOP != null)
                    dGVBescheinigung.DataSource = fillGrid(dtOP);
            }
        }


        /// <summary>
        /// Adds the derived columns on first use and fills them for every row in place, returning
        /// the same table. Anwesenheitstage is the absolute value of SummevonAnwesend and
        /// Gesamttage is AnzahlvonAnwesend; e.g. -8 and 10 give 8 and 10. A DBNull in a source
        /// column becomes an empty string, which Convert.ToInt32 rejects with a FormatException.
        /// </summary>
        private DataTable fillGrid(DataTable dt)
        {
            // The check on one column guards all six, so the table has either all of them or none;
            // a second call on the same table only recomputes the values.
            if (!dt.Columns.Contains("Anwesenheitstage"))
            {
                dt.Columns.Add("Anwesenheitstage", typeof(int));
                dt.Columns.Add("Gesamttage", typeof(int));
                dt.Columns.Add("Abgerechnet", typeof(bool));
                dt.Columns.Add("Quote", typeof(double));
                dt.Columns.Add("QuoteErreicht", typeof(bool));
                dt.Columns.Add("Abwesenheitstage", typeof(int));
            }
            foreach (DataRow d in dt.Rows)
            {
                d["Anwesenheitstage"] = Math.Abs(Convert.ToInt32(d["SummevonAnwesend"].ToString()));
                d["Gesamttage"] = Convert.ToInt32(d["AnzahlvonAnwesend"].ToString());

                // Abgerechnet is false when the source value is the boolean false or prints as
                // "0", and true for anything else, DBNull included; the non-short-circuit |
                // evaluates both tests.
                if (d["mitZertifikatAbgerechnet"].Equals(false) | d["mitZertifikatAbgerechnet"].ToString() == "0")
                    d["Abgerechnet"] = false;
                else
                    d["Abgerechnet"] = true;

                // Quote is a plain ratio, e.g. 8 / 10 = 0.8, which the grid's "p" mask shows as a
                // percentage; with Gesamttage 0 the double division yields NaN or infinity instead
                // of throwing.
                double anwesend = Convert.ToDouble(d["Anwesenheitstage"].ToString());
                double gesamt = Convert.ToDouble(d["Gesamttage"].ToString());
                double dbquote = anwesend / gesamt;
                d["Quote"] = dbquote;

                // QuoteErreicht compares day counts, not the ratio: 8 attended days against 9
                // required gives false, 9 or more gives true. The create methods refuse rows where
                // it is false.
                if (Convert.ToInt32(d["Anwesenheitstage"].ToString()) < Convert.ToInt32(d["BenoetigteZertifikatstage"].ToString()))
                {
                    d["QuoteErreicht"] = false;
                }
                else
                {
                    d["QuoteErreicht"] = true;
                }
            }
            return dt;
        }

        /// <summary>
        /// Opens the word editor on a stored document for the focused row instead of generating one
        /// from a template. It applies the same reached and already-billed checks as createRechnung
        /// and sets the shared editor state, then loadFormForAdressbook supplies the document id;
        /// course records are not marked here, only the grid row.
        /// </summary>
        private void bescheinigungErstellen()
        {
            DataRow dr = gridBescheinigung.GetDataRow(gridBescheinigung.FocusedRowHandle);
            if (dr == null)
                return;

            int _TeilnehmerID = Convert.ToInt32(dr["RefIDtblTeilnehmer"].ToString());
            int _TarifID = Convert.ToInt32(dr["AutoIDNMTeilnehmerTarife"].ToString());

            if (dr["QuoteErreicht"].Equals(false))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Mindestanzahlnichterreicht);
                return;
            }
            else if (dr["Abgerechnet"].Equals(true))
            {
                // An already billed row needs a Yes to be recreated; No leaves everything
                // unchanged.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DieseBestaetigungwurdeschonerstellt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            // The course timeline entry comes from the tariff record, and its GuidKursID becomes
            // the course guid in the shared state.
            K3Daten.tblTarifeTeilnehmer _TarifRecord = K3Daten.dbLookUp.getTarifByID(_TarifID);
            K3Daten.tblTeilnehmer _TeilnehmerRecord = K3Daten.dbLookUp.getTeilnehmerByID(_TeilnehmerID);
            K3Daten.tblKursTimelineMainEntry _MainTimelineRecord = _TarifRecord.GuidIDFromCourse;

            // Other open forms are normalized only while the editor has not been created yet.
            if (!(MITETOR.Word.K3WordEdit.InstanceCreated))
                this.NormalizeAllOpenForms();

            globText.CashRecord = null;
            globText.guidKurs = _TarifRecord.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = false;
            globText.TarifRecord = _TarifRecord;
            globText.MainTimelineRecord = _MainTimelineRecord;

            // Absent days are always passed as 0 and Gesamtstunden receives the day count; Quote
            // is rounded to two decimals, e.g. 0.8333 becomes 0.83.
            MITETOR.Word.Teilnahme _Teilnahme = new MITETOR.Word.Teilnahme();
            _Teilnahme.Abwesend = 0;
            _Teilnahme.Anwesend = Convert.ToInt32(dr["Anwesenheitstage"].ToString());
            _Teilnahme.Gesamtstunden = Convert.ToInt32(dr["Gesamttage"].ToString());
            _Teilnahme.Quote = Math.Round(Convert.ToDouble(dr["Quote"].ToString()), 2);
            MITETOR.Word.K3WordEdit.Instance()._Teilnahmedaten = _Teilnahme;

            globText.isGutschrift = false;
            MITETOR.Word.K3WordEdit.Instance().loadFormForAdressbook(_TeilnehmerRecord, MITETOR.Word.K3WordEdit.FormCaller.TeilnahmeBescheinigung, MITETOR.Word.K3WordEdit.FormCallerOtherForms.FormCallerBescheinigung);
            // loadFormForAdressbook reports a cancel through interneKommunikationAbbruch; then
            // nothing is loaded or shown and the row stays unmarked.
            if (globText.interneKommunikationAbbruch == true)
                return;
            MITETOR.Word.K3WordEdit.Instance().loadDocID(globText.docIDZumLaden);
            // If Show throws OutOfMemoryException, the editor is set to normal window state,
            // brought to the front, its control created and shown again; a second failure is not
            // caught.
            try
            {
                MITETOR.Word.K3WordEdit.Instance().Show();
            }
            catch (OutOfMemoryException ex)
            {
                MITETOR.Word.K3WordEdit.Instance().WindowState = FormWindowState.Normal;
                MITETOR.Word.K3WordEdit.Instance().BringToFront();
                MITETOR.Word.K3WordEdit.Instance().CreateControl();
                MITETOR.Word.K3WordEdit.Instance().Show();
            }

            // Marks only the in-memory grid row; the flag is rebuilt from the table on the next
            // loadForm.
            dr["Abgerechnet"] = true;
        }

        #endregion
        #endregion Konstruktoren + Destruktoren
        #region Methoden
        #region Interne
        #region OPMethoden
        #endregion OPMethoden
        #region sonstigeMethoden
        #endregion sonstigeMethoden
        #endregion Interne
        #region Interface
        #endregion Interface
        #region Public
        #region Teilnahmebescheinigung
        /// <summary>
        /// A close by the user becomes a Hide so the singleton and its state stay alive; closes for
        /// other reasons go through.
        /// </summary>
        private void frmTeilnahmeBescheinigung_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Single-row creation for the focused row.
        /// </summary>
        private void barButtonPrintSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            createRechnung();
        }

        /// <summary>
        /// Prints every row in the view without a preview after one confirmation that shows
        /// RowCount. Each row below the required days shows its own message box and is counted;
        /// already billed rows are counted and skipped without asking.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Eintraegedrucken, gridBescheinigung.RowCount), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            int gesamtkeinAbschluesslichErhalten = 0;
            int anzahlDieAlreadyErstelltWurden = 0;
            // k is used as a row handle; GetDataRow returns null for handles without a data row,
            // and those are skipped.
            for (int k = 0; k < gridBescheinigung.RowCount; k++)
            {
                DataRow dr = gridBescheinigung.GetDataRow(k);
                if (dr != null)
                {
                    int _TeilnehmerID = Convert.ToInt32(dr["RefIDtblTeilnehmer"].ToString());
                    int _TarifID = Convert.ToInt32(dr["AutoIDNMTeilnehmerTarife"].ToString());

                    if (dr["QuoteErreicht"].Equals(false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Mindestanzahlnichterreicht);
                        gesamtkeinAbschluesslichErhalten += 1;
                        continue;
                    }
                    else if (dr["Abgerechnet"].Equals(true))
                    {
                        anzahlDieAlreadyErstelltWurden += 1;
                        continue;
                    }

                    K3Daten.tblTarifeTeilnehmer _TarifRecord = K3Daten.dbLookUp.getTarifByID(_TarifID);
                    K3Daten.tblTeilnehmer _TeilnehmerRecord = K3Daten.dbLookUp.getTeilnehmerByID(_TeilnehmerID);
                    K3Daten.tblKursTimelineMainEntry _MainTimelineRecord = _TarifRecord.GuidIDFromCourse;

                    if (!(MITETOR.Word.K3WordEdit.InstanceCreated))
                        this.NormalizeAllOpenForms();

                    ((Form)MITETOR.Word.K3WordEdit.Instance()).MdiParent = this.ParentForm;
                    globText.CashRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.TarifRecord = _TarifRecord;
                    globText.MainTimelineRecord = _MainTimelineRecord;

                    MITETOR.Word.Teilnahme _Teilnahme = new MITETOR.Word.Teilnahme();
                    _Teilnahme.Abwesend = 0;
                    _Teilnahme.Anwesend = Convert.ToInt32(dr["Anwesenheitstage"].ToString());
                    _Teilnahme.Gesamtstunden = Convert.ToInt32(dr["Gesamttage"].ToString());
                    _Teilnahme.Quote = Math.Round(Convert.ToDouble(dr["Quote"].ToString()), 2);
                    MITETOR.Word.K3WordEdit.Instance()._Teilnahmedaten = _Teilnahme;

                    globText.isGutschrift = false;
                    MITETOR.Word.K3WordEdit.Instance().loadFormForAdressbook(_TeilnehmerRecord, MITETOR.Word.K3WordEdit.FormCaller.TeilnahmeBescheinigung, MITETOR.Word.K3WordEdit.FormCallerOtherForms.FormCallerBescheinigung);
                    // A cancel from the editor ends the whole batch at once, without the summary
                    // message.
                    if (globText.interneKommunikationAbbruch == true)
                        return;
                    MITETOR.Word.K3WordEdit.Instance().loadDocID(globText.docIDZumLaden);
                    // Each document is printed straight away; afterwards only the grid row is
                    // marked, and the course records are not updated here.
                    MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

                    dr["Abgerechnet"] = true;
                }
            }
            // Summary shown after the loop when no cancel occurred.
            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Bescheinigungverarbeitet, (gridBescheinigung.RowCount - 1).ToString(), anzahlDieAlreadyErstelltWurden.ToString(), gesamtkeinAbschluesslichErhalten.ToString()));
        }


        /// <summary>
        /// Reloads on every change to visible, including after a Hide from FormClosing, so the grid
        /// is rebuilt from a freshly fetched table.
        /// </summary>
        private void frmTeilnahmeBescheinigung_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
                loadForm();
        }

        /// <summary>
        /// Generates, saves and optionally prints the certificate for the focused row from the
        /// configured template, then marks the participant's course records as certified. The order
        /// is validation, shared-state setup, wait form, editor configuration, template load,
        /// placeholder replacement, save, navigation, print prompt, record update. Every early
        /// return leaves the course records untouched.
        /// </summary>
        private void createRechnung()
        {
            K3Daten.globaleWerteTextEditor textEditor = K3Daten.globaleWerteTextEditor.Instance();
            DataRow dr = gridBescheinigung.GetDataRow(gridBescheinigung.FocusedRowHandle);
            if (dr == null)
                return;

            int _TeilnehmerID = Convert.ToInt32(dr["RefIDtblTeilnehmer"].ToString());
            int _TarifID = Convert.ToInt32(dr["AutoIDNMTeilnehmerTarife"].ToString());

            if (dr["QuoteErreicht"].Equals(false))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Mindestanzahlnichterreicht);
                return;
            }
            else if (dr["Abgerechnet"].Equals(true))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DieseBestaetigungwurdeschonerstellt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            K3Daten.tblTarifeTeilnehmer _TarifRecord = K3Daten.dbLookUp.getTarifByID(_TarifID);
            K3Daten.tblTeilnehmer _TeilnehmerRecord = K3Daten.dbLookUp.getTeilnehmerByID(_TeilnehmerID);
            K3Daten.tblKursTimelineMainEntry _MainTimelineRecord = _TarifRecord.GuidIDFromCourse;

            // These values are set again, with nutzeCashRecord true, after the wait form appears;
            // the later assignments are the ones in effect when the editor is configured.
            globText.CashRecord = null;
            globText.guidKurs = _TarifRecord.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = false;
            globText.TarifRecord = _TarifRecord;
            globText.MainTimelineRecord = _MainTimelineRecord;

            MITETOR.Word.Teilnahme _Teilnahme = new MITETOR.Word.Teilnahme();
            _Teilnahme.Abwesend = 0;
            _Teilnahme.Anwesend = Convert.ToInt32(dr["Anwesenheitstage"].ToString());
            _Teilnahme.Gesamtstunden = Convert.ToInt32(dr["Gesamttage"].ToString());
            _Teilnahme.Quote = Math.Round(Convert.ToDouble(dr["Quote"].ToString()), 2);
            MITETOR.Word.K3WordEdit.Instance()._Teilnahmedaten = _Teilnahme;
            globText.isGutschrift = false;

            // The wait form is shown only if not already visible, and every later return path in
            // this method closes it.
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }
            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirderzeugt);
            MITETOR.Word.K3WordProcessor.Instance()._Teilnahmedaten = _Teilnahme;
            globText.guidKurs = _TarifRecord.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = _TarifRecord;
            globText.MainTimelineRecord = _MainTimelineRecord;
            globText.isGutschrift = false;
            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);
            // Editor configuration: the caller is reported as the cash-book form, no document id
            // is loaded, and the participant list is cleared to hold exactly this participant.
            textEditor.ladeDokumentenID = false;
            textEditor.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.FormKassenbuch;
            textEditor.guidKurs = _MainTimelineRecord.GuidKursID;
            textEditor.interneKommunikationAbbruch = false;
            textEditor.MainTimelineRecord = _MainTimelineRecord;
            textEditor.nutzeTarifRecord = true;
            textEditor.TarifRecord = _TarifRecord;
            textEditor.teilnehmerIDListe.Clear();
            textEditor.teilnehmerIDListe.Add(_TeilnehmerRecord.TNID);
            textEditor.TeilnehmerRecord = _TeilnehmerRecord;
            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromTeilnahmeBescheinigung();

            bool VorlageGeladen = false;
            // The configured template name must be non-empty; otherwise the wait form is closed, a
            // message asks for a template, and nothing is created.
            if (!string.IsNullOrEmpty(globText.TeilnahmeZertifikatsVorlage))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.TeilnahmeZertifikatsVorlage);
                VorlageGeladen = true;
            }

            if (VorlageGeladen == false)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Dokumentkannnichterstelltwerden);
                return;
            }

            // Placeholders are replaced and the certificate saved; a cancel signalled during
            // saving stops before navigation, printing and marking.
            MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
            MITETOR.Word.K3WordEdit.Instance().saveBescheinigung();
            if (globText.interneKommunikationAbbruch == true)
            {
                splashScreenManager1.CloseWaitForm();
                return;
            }
            // Navigates to the editor wrapper so the generated document is visible before the user
            // decides on direct printing.
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapperFinanzen>(this);
            splashScreenManager1.CloseWaitForm();

            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Direktdrucken, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

            // Finds all course-participant links for the participant and course through the
            // default XPO session; the filter reads globText.TeilnehmerRecord and
            // globText.guidKurs as they stand at this point. Count() and the foreach each run the
            // query.
            DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer> xpCollTeilnehmerKurse = new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            var teilnehmerKurse = from c in xpCollTeilnehmerKurse
                                  where c.RefIDtblTeilnehmer.TNID == globText.TeilnehmerRecord.TNID & c.GuidIDKurs == globText.guidKurs
                                  select c;
            if (teilnehmerKurse.Count() > 0)
            {
                foreach (tblNMKurseTeilnehmer _TabTeilnehmerKurse in teilnehmerKurse)
                {
                    // Each record is reloaded before it is changed and saved.
                    K3Daten.HelperClassStreamHelper.reloadTeilnehmerTermin(_TabTeilnehmerKurse);
                    // With the Ausgestellt_VOR_dem_Datum policy only records whose course timeline
                    // ends today or earlier are marked, so a course ending tomorrow stays
                    // unmarked; any other policy marks every record found.
                    if (PropertiesClass.BescheinigungswesenAbwertungsverhalten == KursOrganizer.CProperties.bescheinigungenAbwerten.Ausgestellt_VOR_dem_Datum)
                    {
                        if (_TabTeilnehmerKurse.RefIDtblKursTimeline.EndTime.Date <= DateTime.Today)
                        {
                            _TabTeilnehmerKurse.mitZertifikatAbgerechnet = true;
                            // When replication is on, the row is registered as valid for
                            // replication before it is saved.
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer,
                                K3Daten.replikationsStatus.repStatus.rowValid, _TabTeilnehmerKurse.repGuid);
                            }
                            _TabTeilnehmerKurse.Save();
                        }
                    }
                    else
                    {
                        _TabTeilnehmerKurse.mitZertifikatAbgerechnet = true;
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer,
                            K3Daten.replikationsStatus.repStatus.rowValid, _TabTeilnehmerKurse.repGuid);
                        }
                        _TabTeilnehmerKurse.Save();
                    }
                }
            }

            // The grid row is marked even when no course record was found or none passed the date
            // check.
            dr["Abgerechnet"] = true;
        }

        /// <summary>
        /// Batch variant for one row: always prints directly and skips rows already certified
        /// without asking, and rows below the required days. The caller owns
        /// the wait form and closes it after the loop.
        /// </summary>
        private void createRechnungen(System.Data.DataRow dr)
        {
            // Runs the same steps as createRechnung without the questions and navigation. A
            // missing template shows a message for each row and returns; a cancel during saving
            // skips printing and marking for this row only, so the caller's loop goes on.
            K3Daten.globaleWerteTextEditor textEditor = K3Daten.globaleWerteTextEditor.Instance();
            if (dr == null) return;

            int _TeilnehmerID = Convert.ToInt32(dr["RefIDtblTeilnehmer"].ToString());
            int _TarifID = Convert.ToInt32(dr["AutoIDNMTeilnehmerTarife"].ToString());

            if (dr["QuoteErreicht"].Equals(false))
                return;

            if (dr["Abgerechnet"].Equals(true))
                return;

            K3Daten.tblTarifeTeilnehmer _TarifRecord = K3Daten.dbLookUp.getTarifByID(_TarifID);
            K3Daten.tblTeilnehmer _TeilnehmerRecord = K3Daten.dbLookUp.getTeilnehmerByID(_TeilnehmerID);
            K3Daten.tblKursTimelineMainEntry _MainTimelineRecord = _TarifRecord.GuidIDFromCourse;

            globText.CashRecord = null;
            globText.guidKurs = _TarifRecord.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = false;
            globText.TarifRecord = _TarifRecord;
            globText.MainTimelineRecord = _MainTimelineRecord;

            MITETOR.Word.Teilnahme _Teilnahme = new MITETOR.Word.Teilnahme();
            _Teilnahme.Abwesend = 0;
            _Teilnahme.Anwesend = Convert.ToInt32(dr["Anwesenheitstage"].ToString());
            _Teilnahme.Gesamtstunden = Convert.ToInt32(dr["Gesamttage"].ToString());
            _Teilnahme.Quote = Math.Round(Convert.ToDouble(dr["Quote"].ToString()), 2);
            MITETOR.Word.K3WordEdit.Instance()._Teilnahmedaten = _Teilnahme;
            globText.isGutschrift = false;

            // Opens the wait form only if the caller has not, then names the current participant
            // in its text.
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
            }
            splashScreenManager1.SetWaitFormDescription(string.Format(TLS_Dokumentwirderzeugtfuer, _TeilnehmerRecord.DisplayName));
            MITETOR.Word.K3WordProcessor.Instance()._Teilnahmedaten = _Teilnahme;
            globText.guidKurs = _TarifRecord.GuidIDFromCourse.GuidKursID;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = _TarifRecord;
            globText.MainTimelineRecord = _MainTimelineRecord;
            globText.isGutschrift = false;
            textEditor.ladeDokumentenID = false;
            textEditor.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.FormKassenbuch;
            textEditor.guidKurs = _MainTimelineRecord.GuidKursID;
            textEditor.interneKommunikationAbbruch = false;
            textEditor.MainTimelineRecord = _MainTimelineRecord;
            textEditor.nutzeTarifRecord = true;
            textEditor.TarifRecord = _TarifRecord;
            textEditor.teilnehmerIDListe.Clear();
            textEditor.teilnehmerIDListe.Add(_TeilnehmerRecord.TNID);
            textEditor.TeilnehmerRecord = _TeilnehmerRecord;
            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromTeilnahmeBescheinigung();

            bool VorlageGeladen = false;
            if (!string.IsNullOrEmpty(globText.TeilnahmeZertifikatsVorlage))
            {
                MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.TeilnahmeZertifikatsVorlage);
                VorlageGeladen = true;
            }

            if (VorlageGeladen == false)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Dokumentkannnichterstelltwerden);
                return;
            }

            MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
            MITETOR.Word.K3WordEdit.Instance().saveBescheinigung();

            if (globText.interneKommunikationAbbruch == true)
            {
                return;
            }

            // Printed directly without preview, before the course records are updated.
            MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

            // Same course-record marking and date rule as in createRechnung.
            DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer> xpCollTeilnehmerKurse = new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            var teilnehmerKurse = from c in xpCollTeilnehmerKurse
                                  where c.RefIDtblTeilnehmer.TNID == globText.TeilnehmerRecord.TNID & c.GuidIDKurs == globText.guidKurs
                                  select c;
            if (teilnehmerKurse.Count() > 0)
            {
                foreach (tblNMKurseTeilnehmer _TabTeilnehmerKurse in teilnehmerKurse)
                {
                    K3Daten.HelperClassStreamHelper.reloadTeilnehmerTermin(_TabTeilnehmerKurse);
                    if (PropertiesClass.BescheinigungswesenAbwertungsverhalten == KursOrganizer.CProperties.bescheinigungenAbwerten.Ausgestellt_VOR_dem_Datum)
                    {
                        if (_TabTeilnehmerKurse.RefIDtblKursTimeline.EndTime.Date <= DateTime.Today)
                        {
                            _TabTeilnehmerKurse.mitZertifikatAbgerechnet = true;
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer,
                                K3Daten.replikationsStatus.repStatus.rowValid, _TabTeilnehmerKurse.repGuid);
                            }
                            _TabTeilnehmerKurse.Save();
                        }
                    }
                    else
                    {
                        _TabTeilnehmerKurse.mitZertifikatAbgerechnet = true;
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblNMKurseTeilnehmer,
                            K3Daten.replikationsStatus.repStatus.rowValid, _TabTeilnehmerKurse.repGuid);
                        }
                        _TabTeilnehmerKurse.Save();
                    }
                }
            }

            dr["Abgerechnet"] = true;
        }

        /// <summary>
        /// Creates certificates for every selected row. The template setting is saved first and
        /// written back at the end, because a choice made here replaces it only for this run.
        /// </summary>
        private void lblPrintMulti_Click(object sender, EventArgs e)
        {
            string _vorlageAlt = string.Empty;
            string _vorlageGewaehlt = string.Empty;
            _vorlageAlt = globText.TeilnahmeZertifikatsVorlage;

            // DataRow objects are collected before any processing, so the loop works from this
            // fixed list rather than from row handles.
            int[] selectedRows = gridBescheinigung.GetSelectedRows();
            List<DataRow> selRowHandles = new List<DataRow>();
            for (int i = 0; i < selectedRows.Length; i++)
            {
                DataRow dr = gridBescheinigung.GetDataRow(selectedRows[i]);
                selRowHandles.Add(dr);
            }

            // A template setting containing ';' holds several names and the user picks one, e.g.
            // "A;B" offers A and B. Cancelling sets the cancel flag and returns before anything is
            // changed or created.
            if (!string.IsNullOrEmpty(globText.TeilnahmeZertifikatsVorlage) && globText.TeilnahmeZertifikatsVorlage.Contains(";"))
            {
                using (DropDownDecision ddd = new DropDownDecision())
                {
                    ddd.comboList = getFormulare(globText.TeilnahmeZertifikatsVorlage);
                    ddd.loadForm();
                    if (ddd.ShowDialog(this) == DialogResult.OK)
                    {
                        _vorlageGewaehlt = ddd.selectedValue;
                    }
                    else
                    {
                        globText.interneKommunikationAbbruch = true;
                        return;
                    }
                }
                globText.TeilnahmeZertifikatsVorlage = _vorlageGewaehlt;
            }

            // With no selection nothing is created. The wait form is opened once for the whole
            // batch and closed after the last row.
            if (selRowHandles.Count > 0)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                }
                foreach (DataRow _dr in selRowHandles)
                {
                    createRechnungen(_dr);
                }
                splashScreenManager1.CloseWaitForm();
            }
            // Restores the setting saved at the start; the cancel return above skips this, but
            // there the setting was never changed.
            globText.TeilnahmeZertifikatsVorlage = _vorlageAlt;
        }

        /// <summary>
        /// Splits the template list on ';' and keeps empty parts, e.g. "A;;B" gives A, an empty
        /// entry and B. If splitting throws, as for a null argument, the list holds one empty
        /// string instead.
        /// </summary>
        private List<string> getFormulare(string RechnungsVorlagen)
        {
            char[] delimiter = new char[] { ';' };
            List<string> result = new List<string>();
            try
            {
                foreach (string s in RechnungsVorlagen.Split(delimiter))
                {
                    result.Add(s);
                }
            }
            catch
            {
                result.Add(string.Empty);
            }
            return result;
        }


        #endregion
        #endregion Public
        #endregion Methoden

    }
}
