/*
 * Helpers that run around course bookings and data upgrades, mostly static and sharing state
 * through singletons and BookingMethods' static fields. terminierungsProcess writes one person's
 * course-date bookings in its own UnitOfWork, then handles the EWV interface, waiting-list entries
 * and optional extra contract data. Other helpers strike a single date, reset editor template
 * names, and recalculate course status in the background. Further helpers check for scheduler
 * conflicts and free places, shift debit dates to a weekday, and run one-time upgrades; the SEPA
 * upgrades skip themselves once their marker document exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.Booking;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using System.Linq;
using System.Data;
using DevExpress.XtraRichEdit;
using KursOrganizer.KOHelperClasses;
using KursOrganizer;

namespace MITETOR.classes
{
	/// <summary>
	/// Summary description for CHelperClasses.
	/// </summary>
	public partial class CHelperClasses
	{

		/// <summary>
		/// Recalculates, in the background through the given session, the status of every course
		/// that still has dates from today on (changeKursStatus pauses per course, so the start of
		/// the program does not wait for it). A failure leaves the remaining courses as they are.
		/// </summary>
		public static void setKursStatusAsync(Session session, IWin32Window window)
		{
			System.Threading.Tasks.Task.Run(() =>
			{
				try
				{
					// The XPQuery is materialised with ToList first, so the date filter runs in
					// memory over every main entry. A course whose last date ended yesterday has
					// no EndTime at or after today and is skipped.
					List<tblKursTimelineMainEntry> kurse = new XPQuery<tblKursTimelineMainEntry>(session).ToList()
						.Where(m => m.KursTimeLine.Any(t => t.EndTime >= DateTime.Today)).ToList();
					// Each course's dates are handed over as a separate list snapshot together
					// with its main entry.
					foreach (tblKursTimelineMainEntry main in kurse)
						changeKursStatus(main, main.KursTimeLine.ToList());
				}
				catch
				{
				}
			});
		}

		/// <summary>
		/// Puts the text editor's template names back to the standard templates. A document run
		/// may switch them for its own output and restores them only at its end, so each run
		/// starts from here.
		/// </summary>
		public static void setPropsTextEdit()
		{
			globaleWerteTextEditor t = globaleWerteTextEditor.Instance();
			// Each property gets its own name through nameof, e.g. Mahnung1 becomes "Mahnung1",
			// which is the standard template name the editor looks up.
			t.RechnungsFormularNormal = nameof(t.RechnungsFormularNormal);
			t.RechnungsvorlageKursBuchung = nameof(t.RechnungsvorlageKursBuchung);
			t.RechnungsvorlageTarifBuchung = nameof(t.RechnungsvorlageTarifBuchung);
			t.ESRRechnungsvorlage = nameof(t.ESRRechnungsvorlage);
			t.ESRREchnungsVorlageTarife = nameof(t.ESRREchnungsVorlageTarife);
			t.ESRRechnungsvorlageTarifSondervorlage = nameof(t.ESRRechnungsvorlageTarifSondervorlage);
			t.GutschriftsFormularNormal = nameof(t.GutschriftsFormularNormal);
			t.QuittungFormularNormal = nameof(t.QuittungFormularNormal);
			t.StornoFormular = nameof(t.StornoFormular);
			t.Mahnung1 = nameof(t.Mahnung1);
			t.PersonalAbrechnung = nameof(t.PersonalAbrechnung);
			t.Anmeldebestaetigungsformular = nameof(t.Anmeldebestaetigungsformular);
			t.TeilnahmeZertifikatsVorlage = nameof(t.TeilnahmeZertifikatsVorlage);
			t.WartelistenBestaetigung = nameof(t.WartelistenBestaetigung);
			t.AutoAnschreibenPDFAnhang = nameof(t.AutoAnschreibenPDFAnhang);
		}

		/// <summary>
		/// Strikes one course date after the user has given the reason: the date and its
		/// participants' bookings are marked as struck today with that reason, and the date counts
		/// as cancelled from then on. Cancelling the reason dialog changes nothing.
		/// </summary>
		public static void setTerminAsCanceled(tblKursTimeline termin, IWin32Window window)
		{
			// A date that is already struck returns at once, so a repeated call neither asks again
			// nor overwrites the first reason or date.
			if (termin == null || termin.KursGestrichen)
				return;

			string grund;
			using (MITETOR.helperForms.changeText ct = new MITETOR.helperForms.changeText())
			{
				ct.Text = "Grund der Terminstreichung";
				ct.textFuerBox = string.Empty;
				ct.loadForm();
				if (ct.ShowDialog(window) != DialogResult.OK)
					return;
				grund = ct.textFuerBox;
			}

			// Date fields are set only after the dialog returned OK, so a cancelled dialog leaves
			// the date untouched.
			termin.KursGestrichen = true;
			termin.DateKursstreichung = DateTime.Today;
			termin.StreichungsGrund = grund;
			termin.Status = buchungsStatus.abgebrochen;
			termin.Save();
			// A replication entry is written for the date only; the participant bookings below are
			// saved without one.
			if (globaleWerte.Instance().nutzeReplikation)
				streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.Bearbeitet, termin.repGuid);

			foreach (tblNMKurseTeilnehmer buchung in termin.TeilnehmerDesKurses)
			{
				buchung.KursGestrichen = true;
				buchung.DateKursstreichung = DateTime.Today;
				buchung.StreichungsGrund = grund;
				buchung.Save();
			}
		}

        /// <summary>
        /// Books one person onto the selected or all dates of a course: each new row carries the
        /// billing tariff, membership, role flags and price information, and duplicates as
        /// participant are skipped. Afterwards it hands the new rows to the EWV interface, clears
        /// the person's matching waiting-list rows and global waiting-list entries, and offers
        /// extra contract data. It returns abschlussDerBuchung.alleDrucken on every path.
        /// </summary>
        public static abschlussDerBuchung terminierungsProcess(frmCheckForTeilnehmerStatus status, XPCollection<tblKursTimeline> xpSelectedTimeLine, bool NoDialogs,
			bool FromWarteListe, int IDFromWarteListe, Guid IDGuidFromWarteListe, 
			IList<tblKursTimeline> sell, tblTeilnehmer teil, tblKursTimelineMainEntry main, Guid guid, 
			bool boolTeil, bool nachholer, bool boolInteressent, bool boolWarteliste, 
			DateTime ersterKursTag, IWin32Window window, 
			SplashScreenManager splash = null, tblTeilnehmer applicant = null)
        {
			// With BookingMethods._noDates set, no date is written at all; only closing the splash
			// and the extra-data prompt below still run.
			if(!BookingMethods._noDates)
			{

				// The wait form is opened only when not already visible; it is closed at the end
				// whether this method or the caller opened it.
				if(splash != null && !splash.IsSplashFormVisible)
				splash.ShowWaitForm();
				
				if (splash != null) splash.SetWaitFormDescription(TranslationStrings.TLS_Terminewerdengeschrieben);
				// Collects only the rows created in this run, which is what the EWV interface
				// receives further down.
				List<tblNMKurseTeilnehmer> saveListForEWV = new List<tblNMKurseTeilnehmer>();

				List<int> selDates = new List<int>();
                foreach (var timeline in xpSelectedTimeLine)
                {
					selDates.Add(timeline.AutoIDKursDates);
                }

				List<int> selDatesPartialBooking = new List<int>();
                // sell is the caller's list, so dates added here remain in it after the method
                // returns.
                if (!status.TeilBuchungAusgewaehlt)
                {
					foreach (var timeline in main.KursTimeLine)
                    {
						// Without a partial booking every date of the main entry is added to sell,
						// resolved through the main entry's session by repGuid so the list only
						// holds objects from that session.
						tblKursTimeline history = main.Session.FindObject<tblKursTimeline>(new BinaryOperator("repGuid", timeline.repGuid));
						sell.Add(history);
                    }
				}
                foreach (var line in sell)
                {
					selDatesPartialBooking.Add(line.AutoIDKursDates);
                }


				// A fresh UnitOfWork keeps all new rows of this run together until CommitChanges.
				// Every object a new row references must belong to it, which is why the person,
				// membership and tariffs are looked up again in uow.
				UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
				XPQuery<tblKursTimeline> querytimeline = new XPQuery<tblKursTimeline>(uow);
				// These queries are deferred and evaluated only in the foreach loops, inside uow.
				var tlqueryableNormal = querytimeline.Where(c => selDates.Contains(c.AutoIDKursDates));
				var tlqueryablePart = querytimeline.Where(c => selDatesPartialBooking.Contains(c.AutoIDKursDates));
				tblTeilnehmer teilUOW = dbLookUp.getTeilnehmerByID(teil.TNID, uow);
				tblMitgliedschaft tarifTeil = null;
				if (BookingMethods.BuchungsIDMitgliedschaft != null)
					tarifTeil = dbLookUp.getMitgliedschaftByID(BookingMethods.BuchungsIDMitgliedschaft.AutoIDMitgliedschaft, uow);
				tblTarifeTeilnehmer verrechnungstarif = null;
				if (BookingMethods.VerrechnungsID != null)
                    verrechnungstarif = dbLookUp.getTarifByID(BookingMethods.VerrechnungsID.AutoIDNMTeilnehmerTarife, uow);
				// When no billing tariff was chosen, the last contract's tariff is used, reloaded
				// by key into uow.
				if(verrechnungstarif == null)
                {
					if(BookingMethods.lastContract != null)
                    {
						verrechnungstarif = uow.GetObjectByKey<tblTarifeTeilnehmer>(BookingMethods.lastContract.AutoIDNMTeilnehmerTarife);
                    }    
                }

				// The partial-booking branch runs only when the course template allows partial
				// bookings and the user chose one; it books the dates in sell, while the else
				// branch books the dates in xpSelectedTimeLine.
				if(main.KursIDReftblKursPool.PartialBooking && status.TeilBuchungAusgewaehlt)
                {
					// An empty sell only shows a message; the loop then has nothing to book and
					// processing goes on.
					if (sell.Count == 0)
					{
						XtraMessageBox.Show(window, TranslationStrings.TLS_AnSupportwendenkeineKurstermine);
					}
					foreach (var tl in tlqueryablePart)
                    {
						// With the option to book all dates, every date is booked regardless of
						// its day; otherwise only dates on or after ersterKursTag are booked.
						if (publicProperties.Instance().PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.alleTermineBuchen)
						{
							if (splash != null) splash.SetWaitFormDescription(TranslationStrings.TLS_Terminewerdengeschrieben + tl.StartTime.ToLongDateString());
							// Only an existing row with Teilnehmer set counts as a duplicate, so
							// an earlier waiting-list or interested row of the same person does
							// not stop a new participant row.
							if (tl.TeilnehmerDesKurses.Where(x => x.Teilnehmer && x.RefIDtblTeilnehmer.TNID == teilUOW.TNID).FirstOrDefault() == null)
							{
								tblNMKurseTeilnehmer kt = new tblNMKurseTeilnehmer(uow);
								kt.Anwesend = false;
								kt.Assistent = false;
								kt.GuidIDKurs = guid;
								kt.RefIDtblKursTimeline = tl;
								kt.VerrechnungsID = verrechnungstarif;
								// The membership is attached only to participant bookings;
								// waiting-list and interested rows get none.
								if (boolTeil)
									kt.VerrechnungstarifTeilnahme = tarifTeil;
								else
									kt.VerrechnungstarifTeilnahme = null;
								kt.RefIDtblTeilnehmer = teilUOW;
								kt.Teamleiter = false;
								kt.Teilnehmer = boolTeil;
								kt.Unentschlossen = boolInteressent;
								kt.WarteListe = boolWarteliste;
								kt.BookingDate = DateTime.Today;
								kt.ClosedCase = false;
								kt.PriceInformation = tl.PriceInformation;
								kt.Nachholer = nachholer;

								// A repGuid and a new replication entry are produced only when
								// replication is on; otherwise repGuid is left as the object sets
								// it.
								if (globaleWerte.Instance().nutzeReplikation)
								{
									kt.repGuid = streamHelper.getGuid();
									streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.neu, kt.repGuid, null);
								}
								if (BookingMethods.BuchungMitSpätererRechnungslegung) kt.NachtraeglicheRechnungslegung = true;
								else kt.NachtraeglicheRechnungslegung = false;

                                    // ApplicantRepGuid stays null when no applicant was passed.
                                    kt.ApplicantRepGuid = applicant?.repGuid;

                                kt.Save();

								// Rows saved here are still pending in uow and reach the database
								// with the CommitChanges at the end of the date block.
								saveListForEWV.Add(kt);
							}
						}
						else
                        {
							if (ersterKursTag <= tl.StartTime.Date)
							{
								if (splash != null) splash.SetWaitFormDescription(TranslationStrings.TLS_Terminewerdengeschrieben + tl.StartTime.ToLongDateString());
								if (tl.TeilnehmerDesKurses.Where(x => x.Teilnehmer && x.RefIDtblTeilnehmer.TNID == teilUOW.TNID).FirstOrDefault() == null)
								{
									tblNMKurseTeilnehmer kt2 = new tblNMKurseTeilnehmer(uow) { Anwesend = false, Assistent = false, GuidIDKurs = guid, RefIDtblKursTimeline = tl };
									kt2.VerrechnungsID = verrechnungstarif;
									if (boolTeil)
										kt2.VerrechnungstarifTeilnahme = tarifTeil;
									else
										kt2.VerrechnungstarifTeilnahme = null;

									kt2.RefIDtblTeilnehmer = teilUOW;
									kt2.Teamleiter = false;
									kt2.Teilnehmer = boolTeil;
									kt2.Unentschlossen = boolInteressent;
									kt2.WarteListe = boolWarteliste;
									kt2.BookingDate = DateTime.Today;
									kt2.ClosedCase = false;
									kt2.PriceInformation = tl.PriceInformation;
									kt2.Nachholer = nachholer;

									if (globaleWerte.Instance().nutzeReplikation)
									{
										kt2.repGuid = streamHelper.getGuid();
										streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.neu, kt2.repGuid, null);
									}
									if (BookingMethods.BuchungMitSpätererRechnungslegung) kt2.NachtraeglicheRechnungslegung = true;
									else kt2.NachtraeglicheRechnungslegung = false;

                                        kt2.ApplicantRepGuid = applicant?.repGuid;

                                    kt2.Save();

									saveListForEWV.Add(kt2);
								}
							}
						}
                    }
                }
				else
                {
					List<string> Noprice2Timeline = new List<string>();
					Noprice2Timeline.Add("****");
					
					// When the person's first name is in this list, the billing tariff and
					// membership are cleared both here and in BookingMethods' static fields, so
					// the rows below carry none and later steps see none either.
					if (Noprice2Timeline.Contains(teil.Vorname))
					{
						BookingMethods.VerrechnungsID = null;
						BookingMethods.BuchungsIDMitgliedschaft = null;
						verrechnungstarif = null;
						tarifTeil = null;
					}

					foreach (var tl in tlqueryableNormal)
					{
						if (publicProperties.Instance().PropertiesClass.KursBuchungsOptionSpaeteinstiegTermineBelegen == CProperties.kursbuchungTerminBuchungBeiSpaetEinstieg.alleTermineBuchen)
						{
							if (splash != null) splash.SetWaitFormDescription(TranslationStrings.TLS_Terminewerdengeschrieben + tl.StartTime.ToLongDateString());
							//if kursDate for participant dont exists
							if (tl.TeilnehmerDesKurses.Where(x => x.Teilnehmer && x.RefIDtblTeilnehmer.TNID == teilUOW.TNID).FirstOrDefault() == null)
							{
								tblNMKurseTeilnehmer kt = new tblNMKurseTeilnehmer(uow);
								kt.Anwesend = false;
								kt.Assistent = false;
								kt.GuidIDKurs = guid;
								kt.RefIDtblKursTimeline = tl;
								kt.VerrechnungsID = verrechnungstarif;
								if (boolTeil)
									kt.VerrechnungstarifTeilnahme = tarifTeil;
								else
									kt.VerrechnungstarifTeilnahme = null;
								kt.RefIDtblTeilnehmer = teilUOW;
								kt.Teamleiter = false;
								kt.Teilnehmer = boolTeil;
								kt.Unentschlossen = boolInteressent;
								kt.WarteListe = boolWarteliste;
								kt.BookingDate = DateTime.Today;
								kt.ClosedCase = false;
								kt.PriceInformation = tl.PriceInformation;
								kt.Nachholer = nachholer;

								if (globaleWerte.Instance().nutzeReplikation)
								{
									kt.repGuid = streamHelper.getGuid();
									streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.neu, kt.repGuid, null);
								}
								if (BookingMethods.BuchungMitSpätererRechnungslegung) kt.NachtraeglicheRechnungslegung = true;
								else kt.NachtraeglicheRechnungslegung = false;

								kt.ApplicantRepGuid = applicant?.repGuid;

								kt.Save();

								saveListForEWV.Add(kt);
							}

						}
						else
                        {
							// Like the other three branches, dates where this person is already
							// booked as a participant are skipped.
							if (ersterKursTag.Date <= tl.StartTime.Date && tl.TeilnehmerDesKurses.Where(x => x.Teilnehmer && x.RefIDtblTeilnehmer.TNID == teilUOW.TNID).FirstOrDefault() == null)
							{
								if (splash != null) splash.SetWaitFormDescription(TranslationStrings.TLS_Terminewerdengeschrieben + tl.StartTime.ToLongDateString());
								tblNMKurseTeilnehmer kt2 = new tblNMKurseTeilnehmer(uow);
								kt2.Anwesend = false;
								kt2.Assistent = false;
								kt2.GuidIDKurs = guid;
								kt2.RefIDtblKursTimeline = tl;
								kt2.VerrechnungsID = verrechnungstarif;

								if (boolTeil)
									kt2.VerrechnungstarifTeilnahme = tarifTeil;
								else
									kt2.VerrechnungstarifTeilnahme = null;

								kt2.RefIDtblTeilnehmer = teilUOW;
								kt2.Teamleiter = false;
								kt2.Teilnehmer = boolTeil;
								kt2.Unentschlossen = boolInteressent;
								kt2.WarteListe = boolWarteliste;
								kt2.BookingDate = DateTime.Today;
								kt2.ClosedCase = false;
								kt2.PriceInformation = tl.PriceInformation;
								kt2.Nachholer = nachholer;
								CBasePriceCourseUnit priceCalcTL = tl.getPriceInformation(tl.PriceInformation);

								if (globaleWerte.Instance().nutzeReplikation)
								{
									kt2.repGuid = streamHelper.getGuid();
									streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.neu, kt2.repGuid, null);
								}
								if (BookingMethods.BuchungMitSpätererRechnungslegung) kt2.NachtraeglicheRechnungslegung = true;
								else kt2.NachtraeglicheRechnungslegung = false;

                                    kt2.ApplicantRepGuid = applicant?.repGuid;

								kt2.Save();

								saveListForEWV.Add(kt2);
							}
						}
					}
					// The normal branch commits its new rows here; the partial-booking branch
					// relies on the commit at the end.
					uow.CommitChanges();

					// Participant is only ever switched on here, never off, while Interested is
					// overwritten with the current booking's value.
					if (!teil.Participant) {
						teil.Participant = boolTeil;				
					}

					teil.Interested = boolInteressent;
					if (globaleWerte.Instance().nutzeReplikation)
					{
						streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.change, teil.repGuid, null);
					}
					// teil belongs to the caller's session, so this save is separate from the uow
					// commit above.
					teil.Save();
				}

				//EWV Schnittstelle
				if (MainProps.NutzeEWVSchnittstelle == (CProperties.nutzeEWVSchnittstelle)NutzeEWVSchnittstelle.Ja)
				{
					// Only a participant booking, neither waiting list nor interested, is sent to
					// the EWV interface.
					if (!boolWarteliste && !boolInteressent) //bei Teilnehmerbuchung ewv-Buchung durchführen
					{
						XPQuery<tblTarifeTeilnehmer> uow2 = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
						// The contract is read through the default session by person and course
						// guid; if none is found, an error is shown and no EWV booking is made.
						tblTarifeTeilnehmer newTarif = uow2.Where(c => c.RefToTeilnehmer == teil && c.GuidIDFromCourse.GuidKursID == guid).FirstOrDefault();
						if (newTarif == null)
						{
							XtraMessageBox.Show(window, TranslationStrings.TLS_SchwerwiegenderDatenbankfehler);
						}
						else
						{
							csEWV.addBuchung(newTarif, true, saveListForEWV, window);
						}
					}
				}


				//Überprüfung, ob Teilnehmer oder einer seiner Kinder auf der Wartliste bereits vorhanden ist.

				if (FromWarteListe)
				{
					XPQuery<tblNMKurseTeilnehmer> uow3 = new XPQuery<tblNMKurseTeilnehmer>(uow);
					// Rows of this course that are on the waiting list or marked interested, read
					// in uow.
					var query3 = uow3.Where(c => c.RefIDtblKursTimeline.GuidKursID.GuidKursID == guid && (c.WarteListe == true || c.Unentschlossen));
					bool changesDone = false;
					foreach (var item in query3)
					{
						// The row is reloaded before testing so flags changed elsewhere are seen.
						HelperClassStreamHelper.reloadTeilnehmerTermin(item);
						// Only this person's rows count, and only waiting-list rows not yet
						// processed or interested rows.
						if (item.RefIDtblTeilnehmer.TNID == teilUOW.TNID && ((item.WarteListe && !item.WarteListeProcessed) || item.Unentschlossen))
						{
							item.WarteListeProcessed = true;
							item.WarteListe = false;

							if (globaleWerte.Instance().nutzeReplikation)
							{
								streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.change, item.repGuid, null);
							}

							// The row is saved with its cleared flags and a change entry, then
							// deleted, and each deletion is committed right away.
							item.Save();

							uow.Delete(item);

							changesDone = true;
							uow.CommitChanges();
						}
					}

					if (changesDone)
					{
						// These are by-value parameters, so the reset stays inside this method.
						IDFromWarteListe = -1;
						IDGuidFromWarteListe = Guid.Empty;
						FromWarteListe = false;
					}


				}

				//check if Teilnehmer has winneranwaerter
				XPQuery<tblGlobalWaitingList> tblWinnerWaiting = new XPQuery<tblGlobalWaitingList>(XpoDefault.Session);
				// Global waiting-list entries of this person that are not marked done; Erledigt !=
				// true also catches entries where it is unset.
				var queryWinnerWaiting = tblWinnerWaiting.Where(c => c.idTeilnehmer == teilUOW.TNID && c.Erledigt != true);

				if (queryWinnerWaiting.Count() > 0)
				{
					// Entries are closed only after the user agrees; each is stamped with the
					// current time and logged-in user and saved through its own session.
					if (XtraMessageBox.Show(window, TranslationStrings.TLS_TeilnehmerhatEintraegeaufWarteliste, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						foreach (tblGlobalWaitingList winnerWait in queryWinnerWaiting)
						{
							winnerWait.Erledigt = true;
							winnerWait.ErledigtAm = DateTime.Now;
							winnerWait.ErledigtVon = Datenbank.Login.frm_login.Instance().User;
							winnerWait.Save();
						}
					}
				}
				uow.CommitChanges();

			}

			if (splash != null && splash.IsSplashFormVisible)
			{
				splash.CloseWaitForm();
			}

			// Runs even when no dates were written; it is skipped when processWebBooking is set.
			if (BookingMethods.lastContract != null && !processWebBooking)
			{
                    try
                    {
                        var tttttt = BookingMethods.lastContract;

                        // The prompt appears only when the contract's stored class data has custom
                        // data extensions to fill in.
                        if (tttttt.getClassStorage(tttttt.ClassStorage).CustomDataExtension.Count > 0)
                        {
                                if(XtraMessageBox.Show(window, TranslationStrings.TLS_WeitereDatenkoennenerhobenwerden, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                { 
                                    ClassStorage cs = tttttt.getClassStorage(tttttt.ClassStorage);
        							helperForms.CustomDataFromCustomer CustomerExtended = new helperForms.CustomDataFromCustomer(cs);
        							if (CustomerExtended.ShowDialog(window) == DialogResult.OK)
        							{
        								// The dialog edits cs in place; only on OK is it written
        								// back to the contract and saved.
        								tttttt.setClassStorages(cs);
        								tttttt.Save();
        							}
                                }
                        }


                    }
                    catch (Exception ex)
                    {
                        // An error here is only shown; the booking result returned below stays the
                        // same.
                        XtraMessageBox.Show(ex.Message);
                    }

            }

            return abschlussDerBuchung.alleDrucken;
        }



        /// <summary>
        /// Reports whether the span from start to end clashes with another appointment on the same
        /// resource. The test appointment's custom field 8 defaults to 1, and only a conflict whose
        /// field 8 differs as text counts. With no conflicts, or none on that resource with a
        /// different field 8, the result is false.
        /// </summary>
        public static bool testIstTerminBelegt(DevExpress.XtraScheduler.SchedulerControl scheduler, DateTime start, DateTime end, int ResourceID)
        {
            Appointment conflictTest = scheduler.Storage.CreateAppointment(AppointmentType.Normal);
            conflictTest.Start = start;
            conflictTest.End = end;

            // Conflicts are calculated against every appointment in the scheduler's storage; the
            // resource filter is applied afterwards.
            AppointmentConflictsCalculator calculator = new AppointmentConflictsCalculator(scheduler.Storage.Appointments.Items);

            AppointmentBaseCollection conflicts = calculator.CalculateConflicts(conflictTest, new TimeInterval(conflictTest.Start, conflictTest.End));

            if (conflicts.Count > 0)
            {
                foreach (Appointment item in conflicts)
                {

                    if (conflictTest.CustomFields[8] == null) { conflictTest.CustomFields[8] = 1; }

                    // Resource ids are compared as strings, so an id stored as another number type
                    // still matches its int value.
                    if (item.ResourceId.ToString() == ResourceID.ToString())
                    {
                        if (conflictTest.CustomFields.Count > 0)
                        {
                            if (Convert.ToString(item.CustomFields[8]) != conflictTest.CustomFields[8].ToString())
                            {
                                return true;
                            }
                        }
                    }


                }
            }
            else
            {
                return false;
            }

            return false;
        }

		public static void UpgradeElterioTarife(List<tblKursPool> poolList, List<tblMitgliedschaft> TarifList)
		{


			// Each template gets one link to every tariff in TarifList, created in the template's
			// own session with a fresh repGuid. Existing links are not checked, so every call adds
			// a full set.
			foreach (tblKursPool item in poolList)
			{

				foreach (tblMitgliedschaft item2 in TarifList)
				{
					tblNMKurseTarife nm = new tblNMKurseTarife(item.Session)
				{
					RefIDToTarif = item2,
					RefToKursPool = item,
					repGuid = streamHelper.getGuid()
				};
					nm.Save();
				}

				// A template without a remark gets the RTF text of an empty rich-edit document, so
				// the remark can be opened as a document later.
				if (String.IsNullOrEmpty(item.Bemerkung))
				{
					RichEditDocumentServer r = new RichEditDocumentServer();
                    r.CreateNewDocument(false);
					item.Bemerkung = r.RtfText;
					item.Save();
				}

			}
		}

		/// <summary>
		/// First step of the SEPA change-over, run once (marker "SEPAUpgradePhase1"): every
		/// stored account without a mandate reference gets one, dated today.
		/// </summary>
		public static void upgradeSEPAPhase1(SplashScreenManager sp)
		{
			Session session = XpoDefault.Session;
			// Finding the marker document means the step has already run, and nothing is changed.
			if (session.FindObject<centralStorageEngine>(new BinaryOperator("DocName", "SEPAUpgradePhase1")) != null)
				return;

			sp.SetWaitFormDescription("SEPA UPGRADE 1");
			// The accounts are listed with ToList before saving, so the changes do not affect the
			// running query.
			foreach (tblKonto konto in new XPQuery<tblKonto>(session).Where(k => k.SEPAMandatsReferenz == null || k.SEPAMandatsReferenz == "").ToList())
			{
				konto.SEPAMandatsReferenz = HelperClassStreamHelper.CreateSEPAMandatsReferenz(konto.RefTotblTeilnehmerKTO);
				konto.SEPAMandatsReferenzCreatedOn = DateTime.Today;
				konto.Save();
			}

			// The marker is written only after every account is saved; a failure before that
			// leaves the step to run again on the next call.
			centralStorageEngine marker = new centralStorageEngine(session);
			marker.DocName = "SEPAUpgradePhase1";
			marker.VersionsID = 0;
			marker.Save();
		}

		/// <summary>
		/// Second step of the SEPA change-over, run once (marker "SEPAUpgradePhase2"): every
		/// booking paid by a SEPA payment method that has no mandate reference takes the one of
		/// the account it is paid from.
		/// </summary>
		public static void upgradeSEPAPhase2(SplashScreenManager sp, IWin32Window window)
		{
			Session session = XpoDefault.Session;
			if (session.FindObject<centralStorageEngine>(new BinaryOperator("DocName", "SEPAUpgradePhase2")) != null)
				return;

			sp.SetWaitFormDescription("SEPA UPGRADE 2");
			foreach (tblTarifeTeilnehmer tarif in new XPQuery<tblTarifeTeilnehmer>(session).Where(t => t.SEPAMandatsReference == null || t.SEPAMandatsReference == "").ToList())
			{
				// A booking whose payment method is unknown is skipped, since the null-conditional
				// result is not true.
				if (getZahlungsmethode(tarif.paymentMethod)?.isSEPABased == true)
					BookingMethods.setSEPAMandatsnummer(tarif);
			}

			centralStorageEngine marker = new centralStorageEngine(session);
			marker.DocName = "SEPAUpgradePhase2";
			marker.VersionsID = 0;
			marker.Save();
		}

		/// <summary>
		/// Makes a computed debit date a possible execution date: a date already past becomes
		/// today, and a Saturday or Sunday moves on to the Monday after.
		/// </summary>
		public static DateTime validateAusfuehrungstermin(DateTime termin)
		{
			// Example: a Saturday in the past becomes today and is then shifted only if today is a
			// weekend day; a Sunday becomes the following Monday.
			DateTime datum = termin.Date < DateTime.Today ? DateTime.Today : termin.Date;
			if (datum.DayOfWeek == DayOfWeek.Saturday)
				datum = datum.AddDays(2);
			else if (datum.DayOfWeek == DayOfWeek.Sunday)
				datum = datum.AddDays(1);
			return datum;
		}

		/// <summary>
		/// Shown by validateFreiePlaetze when a full course with OnCourseFilled 0 may not be
		/// overbooked.
		/// </summary>
		static string TLS_Kursdarfnichtueberbuchtsein = "Der Kurs ist voll und darf nicht überbucht werden. Interessentenstatus und Wartelistenstatus ist erlaubt. Sollten Sie eine Person aus dem Kurs ausgebucht haben, ist diese Mitteilung nur wichtig, falls noch Personen in der Warteliste sind.";
		/// <summary>
		/// Shown by validateFreiePlaetze when a full course has OnCourseFilled 1.
		/// </summary>
		static string TLS_MaxTeilnehmerZahlerreicht = "Im Aufgabencontainer in der Kursplanung ist der Kurs zum Splitten hinterlegt, weil die max Teilnehmerzahl erreicht ist. Bitte nutzen Sie den Interessenten- oder Wartelistenstatus. Wenn Sie eine Person aus dem Kurs ausgebucht haben entsteht kein weiterer Eintrag";

		/// <summary>
		/// Whether one more participant may join the course. The limits are the template's (no
		/// upper one for unlimited courses, 1000 as ceiling), a room's own limits where the
		/// template has them, or the course's own override. A full course that may not be
		/// overbooked (or is to be split) answers false after telling the user; otherwise setAsFull
		/// and setAsBooked tell whether the booking fills the course and reaches its minimum.
		/// </summary>
		public static bool validateFreiePlaetze(tblKursTimelineMainEntry main, List<DataRepresentationParticipantslist> dtDistinctTeilnehmer, IWin32Window window)
		{
			tblKursPool pool = main.KursIDReftblKursPool;
			int minTeilis = pool.TeilnehmerMin;
			int maxTeils = pool.TeilnehmerUnlimited ? 1000 : pool.TeilnehmerLimit;
			try
			{
				// Room limits apply only when the template's configuration lists the course's
				// room; any error reading them leaves the template's limits.
				var raum = globaleWerteZentral.Instance().AbweichendeMaxTNLocations(pool.AbweichendeMaxTeilnehmer).ClientConfiguration.FirstOrDefault(c => c.locID == main.KursRaumID.IDtblStandortDetails);
				if (raum != null)
				{
					if (raum.MinAnzahlTeilnehmer > 0) minTeilis = raum.MinAnzahlTeilnehmer;
					// A room limit of 1 or less is ignored and keeps the template's maximum.
					if (raum.anzahlTeilnehmer > 1) maxTeils = raum.anzahlTeilnehmer;
				}
			}
			catch
			{
				// Without readable room limits the template's limits apply.
			}
			if (main.OverrideModeParticipants)
			{
				minTeilis = main.MinParticipantPersistent;
				maxTeils = main.MaxParticipantPersistent;
			}

			// Without a list (re-invoicing from the finance screen) the course's bookings are counted.
			int mitNeuem = (dtDistinctTeilnehmer ?? procHelper.dtMapDistinctTeilnehmer(main.GuidKursID)).Count(x => x.Teilnehmer) + 1;
			// A user with the special right passes here, and so does any OnCourseFilled other than
			// 0 or 1; both then reach setAsFull as true.
			if (mitNeuem > maxTeils && pool.OnCourseFilled == 0 && !Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen)
			{
				XtraMessageBox.Show(window, TLS_Kursdarfnichtueberbuchtsein);
				return false;
			}
			if (mitNeuem > maxTeils && pool.OnCourseFilled == 1)
			{
				XtraMessageBox.Show(window, TLS_MaxTeilnehmerZahlerreicht);
				return false;
			}
			setAsFull = mitNeuem > maxTeils;
			// Example: minimum 3 with 2 participants gives 3, so setAsBooked becomes true.
			setAsBooked = mitNeuem >= minTeilis;
			return true;
		}
	}
}
