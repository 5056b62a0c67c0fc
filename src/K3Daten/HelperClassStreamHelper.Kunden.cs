using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraSplashScreen;
using ExcelDataReader;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        /// <summary>
        /// The videos the person may watch: the preview videos and webinar links of the course
        /// types of the courses booked, and the person's own video link when it is used.
        /// </summary>
        public static List<BookingHistoryForWeb> GetAllVideos(tblTeilnehmer person, Session session)
        {
            return GetAllVideosForHistory(new List<tblTeilnehmer> { person }, session);
        }

        /// <summary>The videos of several persons (see GetAllVideos), one row per person and video.</summary>
        public static List<BookingHistoryForWeb> GetAllVideosForHistory(List<tblTeilnehmer> personen, Session session)
        {
            List<BookingHistoryForWeb> videos = new List<BookingHistoryForWeb>();
            foreach (tblTeilnehmer person in (personen ?? new List<tblTeilnehmer>()).Where(p => p != null))
            {
                if (person.UseVideoLink && !string.IsNullOrEmpty(person.VideoLink))
                    videos.Add(new BookingHistoryForWeb { TNID = person.TNID, Teilnehmer = person.DisplayName, Beschriftung_neu = person.DisplayName, Link = person.VideoLink });
                List<tblTarifeTeilnehmer> buchungen = new XPQuery<tblTarifeTeilnehmer>(sitzung(session))
                    .Where(t => t.RefToTeilnehmer != null && t.RefToTeilnehmer.TNID == person.TNID && t.GuidIDFromCourse != null).ToList();
                foreach (tblTarifeTeilnehmer buchung in buchungen.Where(b => !b.IsStorno() && b.GuidIDFromCourse.KursIDReftblKursPool != null))
                {
                    tblKursPool kursart = buchung.GuidIDFromCourse.KursIDReftblKursPool;
                    foreach (string link in new[] { kursart.PreviewVideoLink, kursart.MasterWebinarLink }.Where(l => !string.IsNullOrEmpty(l)))
                    {
                        videos.Add(new BookingHistoryForWeb
                        {
                            Contract = buchung,
                            AutoIDNMTeilnehmerTarife = buchung.AutoIDNMTeilnehmerTarife,
                            TNID = person.TNID,
                            Teilnehmer = person.DisplayName,
                            Beschriftung_neu = buchung.GuidIDFromCourse.DisplayedKursName ?? kursart.KursBezeichung,
                            FromDate = buchung.FromDate,
                            ToDate = buchung.ToDate,
                            Link = link
                        });
                    }
                }
            }
            return videos;
        }

        /// <summary>The sheets of an Excel file (.xls or .xlsx) as tables; mitUeberschriften takes the first row as the column names.</summary>
        public static DataSet GetExcelDataSet(string dateiName, bool mitUeberschriften)
        {
            DataSet ergebnis = new DataSet();
            using (FileStream datei = File.Open(dateiName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader leser = ExcelReaderFactory.CreateReader(datei))
            {
                do
                {
                    DataTable tabelle = new DataTable(leser.Name);
                    bool ersteZeile = true;
                    while (leser.Read())
                    {
                        if (tabelle.Columns.Count == 0)
                            for (int i = 0; i < leser.FieldCount; i++)
                            {
                                string name = mitUeberschriften ? Convert.ToString(leser.GetValue(i)) : null;
                                if (string.IsNullOrEmpty(name) || tabelle.Columns.Contains(name)) name = "Spalte" + (i + 1);
                                tabelle.Columns.Add(name, typeof(object));
                            }
                        if (ersteZeile && mitUeberschriften)
                        {
                            ersteZeile = false;
                            continue;
                        }
                        ersteZeile = false;
                        object[] werte = new object[tabelle.Columns.Count];
                        for (int i = 0; i < werte.Length && i < leser.FieldCount; i++) werte[i] = leser.GetValue(i) ?? DBNull.Value;
                        tabelle.Rows.Add(werte);
                    }
                    ergebnis.Tables.Add(tabelle);
                }
                while (leser.NextResult());
            }
            return ergebnis;
        }

        /// <summary>
        /// Takes back the invoicing of a course: the invoice entries of its bookings that are not
        /// paid, have no part payment, are no credit notes and were not handed to the accounting
        /// are deleted, so the course can be invoiced again.
        /// </summary>
        public static void revertInvoicingForSpecificCourse(Guid kursGuid, Session session = null)
        {
            List<tblCashTermine> offene = new XPQuery<tblCashTermine>(sitzung(session))
                .Where(c => c.ReferenzTeilnehmerTarif != null && c.ReferenzTeilnehmerTarif.GuidIDFromCourse != null).ToList()
                .Where(c => c.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID == kursGuid && !c.isProcessedCashTermine && !c.IsGutschrift
                    && !c.inBuchhaltungUebertragen && c.getPaymentAmountStatusList(c.paymentAmountStatus).Data.Count == 0)
                .ToList();
            foreach (tblCashTermine termin in offene)
            {
                tblTarifeTeilnehmer buchung = termin.ReferenzTeilnehmerTarif;
                termin.Delete();
                buchung.isFinalAccounted = false;
                buchung.Save();
            }
        }

        /// <summary>Lets the user move the date to another room (with its location).</summary>
        public static void changeTerminKursOrt(tblKursTimeline termin, IWin32Window fenster = null)
        {
            if (termin == null) return;
            List<tblKursortDetails> raeume = new XPQuery<tblKursortDetails>(termin.Session).Where(r => r.Aktiv).ToList()
                .OrderBy(r => r.refTotblKurstandorte?.Standortname).ThenBy(r => r.Raum).ToList();
            if (raeume.Count == 0) return;
            using (MITETOR.helperForms.DropDownDecision auswahl = new MITETOR.helperForms.DropDownDecision())
            {
                auswahl.comboList.AddRange(raeume.Select(r => (r.refTotblKurstandorte?.Standortname + " - " + (r.DisplayName ?? r.Raum)).Trim(' ', '-')));
                auswahl.loadForm(termin.KursRaumID == null ? -1 : raeume.IndexOf(termin.KursRaumID));
                if (auswahl.ShowDialog(fenster) != DialogResult.OK || auswahl.selectedIndex < 0) return;
                tblKursortDetails raum = raeume[auswahl.selectedIndex];
                termin.KursRaumID = raum;
                termin.KursOrtID = raum.refTotblKurstandorte;
                termin.Save();
            }
        }

        /// <summary>Turns every table of the (MySQL) database to UTF-8 (utf8mb4), telling the user which table it works on.</summary>
        public static void SetUTF8Updates(Session session, SplashScreenManager warteAnzeige, IWin32Window fenster)
        {
            SelectedData tabellen = sitzung(session).ExecuteQuery("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE'");
            bool warteAnzeigeGeoeffnet = false;
            if (warteAnzeige != null && !warteAnzeige.IsSplashFormVisible)
            {
                warteAnzeige.ShowWaitForm();
                warteAnzeigeGeoeffnet = true;
            }
            try
            {
                foreach (SelectStatementResultRow zeile in tabellen.ResultSet.SelectMany(r => r.Rows))
                {
                    string tabelle = Convert.ToString(zeile.Values[0]).Replace("`", "``");
                    if (warteAnzeige != null && warteAnzeige.IsSplashFormVisible) warteAnzeige.SetWaitFormDescription(tabelle);
                    sitzung(session).ExecuteQuery("ALTER TABLE `" + tabelle + "` CONVERT TO CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
                }
            }
            finally
            {
                if (warteAnzeigeGeoeffnet && warteAnzeige.IsSplashFormVisible) warteAnzeige.CloseWaitForm();
            }
            MessageBox.Show(fenster, "Fertig");
        }

        /// <summary>
        /// Sets the product invoice against its credit note: when the credit covers the invoice it
        /// counts as settled on the day of the credit, otherwise the credit is booked on it as a
        /// part payment.
        /// </summary>
        public static void CompareAndDoProcessingOfProductInvoicings(tblCashTermine rechnung, tblCashTermine gutschrift)
        {
            if (rechnung == null || gutschrift == null) return;
            decimal gutgeschrieben = Math.Abs(gutschrift.CashBetrag);
            CPaymentAmountStatusList zahlungen = rechnung.getPaymentAmountStatusList(rechnung.paymentAmountStatus);
            zahlungen.Data.Add(new paymentAmountStatus
            {
                dateOfPayment = DateTime.Today,
                payedAmount = gutgeschrieben,
                documentationByUser = globaleWerte.Instance().loggedInUser,
                additionalDescription = "Gutschrift " + gutschrift.GroupForGutschrift
            });
            rechnung.setPaymentAmountStatusList(zahlungen);
            if (zahlungen.totalPayedAmount >= rechnung.CashBetrag)
            {
                rechnung.isProcessedCashTermine = true;
                rechnung.bezahltAm = DateTime.Today;
            }
            rechnung.Save();
        }

        /// <summary>Whether a running (not cancelled) booking of the person already has the product ordered.</summary>
        public static bool CheckCustomerAlreadyOwnsProduct(tblTeilnehmer person, tblProducts produkt, Session session)
        {
            if (person == null || produkt == null) return false;
            return new XPQuery<tblOrders>(sitzung(session)).Where(o => o.Product != null && o.ReferenceToTarif != null).ToList()
                .Any(o => o.Product.ID == produkt.ID && o.ReferenceToTarif.RefToTeilnehmer == person && !o.ReferenceToTarif.IsStorno() && !o.ReferenceToTarif.QuitByCustomer);
        }

        /// <summary>
        /// Makes the to-do entries of the course (ToDoListsForCourses) from its to-do list, or its
        /// course type's when it has none; vorhandeneErsetzen first deletes the open entries it has.
        /// </summary>
        public static void ToDoListGenerating(tblKursTimelineMainEntry kurs, bool vorhandeneErsetzen)
        {
            if (kurs == null) return;
            Session session = kurs.Session;
            if (vorhandeneErsetzen)
                foreach (ToDoListsForCourses offen in new XPQuery<ToDoListsForCourses>(session).Where(t => t.CourseReference == kurs && !t.ClosedCase).ToList())
                    offen.Delete();
            // The template's list as stored: the course types screen saves it in a unit of work of its own.
            kurs.KursIDReftblKursPool?.Reload();
            toDoList liste = !string.IsNullOrEmpty(kurs.ToDoListInformation) ? kurs.getToDoListInformation(kurs.ToDoListInformation)
                : kurs.KursIDReftblKursPool?.getToDoListInformation(kurs.KursIDReftblKursPool.ToDoListInformation) ?? new toDoList();
            foreach (CustomDataExtensions punkt in liste.ToDoList)
            {
                ToDoListsForCourses eintrag = new ToDoListsForCourses(session)
                {
                    CourseReference = kurs,
                    Description = punkt.Description,
                    valueType = punkt.valueType,
                    isMutliSelectable = punkt.isMutliSelectable,
                    listItems = punkt.listItems,
                    AttachedUsers = punkt.AttachedUsers,
                    AttachedGroups = punkt.AttachedUserGroups,
                    ToDoListDaysBeforeCourseStart = punkt.ToDoListDaysBeforeCourseStart,
                    ToDoListDaysBeforeCourseEnds = punkt.ToDoListDaysBeforeCourseEnds,
                    UsedOutPut = punkt.ToDoListDaysBeforeCourseStart != 0 ? ToDoListsForCourses.stateDateToShow.BeforeKursStart : ToDoListsForCourses.stateDateToShow.AfterKursEnd,
                    repGuid = streamHelper.getGuid()
                };
                eintrag.Save();
            }
        }
    }
}
