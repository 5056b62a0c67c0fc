/*
 * Shows one course date in a pop-up: the constructor builds and localizes the controls, and
 * loadForm fills them from the database. loadForm lists the participants flagged as attending the
 * same date as the given entry. It then builds an HTML-formatted label from the course's main
 * timeline entry and the date's timeline entry, and fills the two memo boxes from the date's
 * description and lesson table. Every read in loadForm shares one unit of work, which is disposed
 * when loadForm returns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class PopUpPersonalUebersicht : DevExpress.XtraEditors.XtraForm
    {
        public PopUpPersonalUebersicht()
        {
            // InitializeComponent runs first so the controls exist when the form is handed to
            // LocalizeNow.
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Lädt die Termindetails und die Teilnehmerliste zum übergebenen Kurs-Teilnehmer-Eintrag.
        /// </summary>
        /// <param name="nm"></param>
        public void loadForm(K3Daten.tblNMKurseTeilnehmer nm)
        {
            using (DevExpress.Xpo.UnitOfWork uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
            {

                // Matches on the date's AutoIDKursDates rather than on nm itself, so nm's own row
                // is listed too when its Teilnehmer flag is true.
                var query = from c in new DevExpress.Xpo.XPQuery<K3Daten.tblNMKurseTeilnehmer>(uow)
                            where c.Teilnehmer == true
                            && c.RefIDtblKursTimeline.AutoIDKursDates == nm.RefIDtblKursTimeline.AutoIDKursDates
                            select c;
                foreach (K3Daten.tblNMKurseTeilnehmer item in query)
                {
                    // Names are appended without clearing the list, so a second call to loadForm
                    // adds them again.
                    lstTeilnehmer.Items.Add(item.RefIDtblTeilnehmer.DisplayName);
                }


                string bemerkung = string.Empty;
                //Main Timetermin
                K3Daten.tblKursTimelineMainEntry isCouresEntry = K3Daten.dbLookUp.getMaintimelineByGuid(nm.GuidIDKurs, uow);
                //Timetermin
                K3Daten.tblKursTimeline isCouresTimelineEntry = K3Daten.dbLookUp.getTimelineByID(nm.RefIDtblKursTimeline.AutoIDKursDates, uow);
                //Bemerkung
                DataTable table = new DataTable();
                table.TableName = "Details";
                table = isCouresTimelineEntry.getStundenbeschreibungenFromString().Copy();

                string maintimelinethings = string.Empty;
                if (isCouresEntry != null)
                {
                    try
                    {
                        // Column 0 of the first row holds the lesson number; with no rows the
                        // indexer throws, the empty catch swallows it and this line is left out.
                        maintimelinethings = "<b>Stundennummer:</b> " + table.Rows[0][0].ToString() +
                        Environment.NewLine;
                    }
                    catch { }
                    maintimelinethings += "<u><b>Auslastung:</b></u> ";
                    maintimelinethings += Environment.NewLine;
                    // Example: maxParticipantsInCourse 8 and MaxPlaetze 12 render as "Teilnehmer:
                    // 8 von: 12".
                    maintimelinethings += "<b>Teilnehmer:</b> " + isCouresEntry.maxParticipantsInCourse.ToString() + " von: " + isCouresEntry.MaxPlaetze.ToString() +
                                            Environment.NewLine;
                    maintimelinethings += "<b>Warteliste:</b> " + isCouresEntry.maxWaitingListCandidatesInCourse.ToString();

                    // Replaces the label's designer text with this header; without a main entry
                    // the details below are appended to the existing label text instead.
                    labelControl1.Text = maintimelinethings + Environment.NewLine;
                }

                if (isCouresTimelineEntry != null)
                {
                    bemerkung = "<u><b>Details:</b></u>" + Environment.NewLine;
                    bemerkung += "<b>Kursnummer:</b> " + isCouresTimelineEntry.Kursnummer + Environment.NewLine;
                    bemerkung += "<b>Kursname:</b> " + isCouresTimelineEntry.Kursname + Environment.NewLine;
                    // The course span is only shown when the main timeline lookup returns
                    // an entry.
                    if (isCouresEntry != null)
                        bemerkung += "<b>Kursspanne:</b> " + isCouresEntry.StartTime.ToShortDateString() + " - " + isCouresEntry.getRealLastDate.ToShortDateString()
                            + Environment.NewLine;
                    bemerkung += "<b>Datum:</b> " + isCouresTimelineEntry.StartTime.ToShortDateString() + Environment.NewLine;
                    bemerkung += "<b>Zeit:</b> " + isCouresTimelineEntry.StartTime.ToShortTimeString() + " - " + isCouresTimelineEntry.EndTime.ToShortTimeString()
                        + Environment.NewLine;
                    bemerkung += "<b>Ort:</b> " + isCouresTimelineEntry.KursRaumID.DisplayName + Environment.NewLine;

                    bemerkung += Environment.NewLine;//End

                    // memoEdit1 is disabled in the designer, so this description is shown but
                    // cannot be edited.
                    memoEdit1.Text = isCouresTimelineEntry.SchedulerMemoPlainText;
                    try
                    {
                        // Column 1 of the first row holds the lesson goals; an empty table leaves
                        // memoEdit2 unchanged.
                        memoEdit2.Text = table.Rows[0][1].ToString();
                    }
                    catch { }

                    labelControl1.Text = labelControl1.Text + bemerkung;

                }

            }

        }

    }
}
