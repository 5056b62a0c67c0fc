/*
 * Copies the participant entries of one course date onto another course date as new, saved
 * records. Each of the four methods walks the original date's entries and builds a fresh
 * tblNMKurseTeilnehmer tied to the new date, with attendance and billing-entry state reset. When
 * replication is on, it registers that record as added, saves it, and adds course leaders and
 * assistants to the central store's leader list. One variant copies everyone, one only people
 * whose contract still covers the new date, one only leaders and assistants, and one moves
 * waitlist entries by deleting the originals afterwards. Any exception ends a method with false,
 * and records already saved stay in place.
 */
using K3Daten;
using Data = K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraSplashScreen;
using KursOrganizer;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
        static public KursOrganizer.CProperties MainProps;

        /// <summary>
        /// Backing fields of the static properties below; being static, each value is shared by
        /// every caller in the process until it is set again.
        /// </summary>
        static private bool _ProcessWebBooking;
        static private bool _SetAsBooked;
        static private bool _SetAsFull;
        static private bool useTerminationService;        public static bool IsCSVImportForEvlavio;

        static public Boolean processWebBooking
        {
            get { return _ProcessWebBooking; }
            set { _ProcessWebBooking = value; }
        }
        static public Boolean setAsBooked
        {
            get { return _SetAsBooked; }
            set { _SetAsBooked = value; }
        }
        static public Boolean setAsFull
        {
            get { return _SetAsFull; }
            set { _SetAsFull = value; }
        }

        public static bool UseTerminationService
        {
            get { return useTerminationService; }
            set { useTerminationService = value; }
        }

        /// <summary>
        /// Course leaders and rooms of the dates of a course, noted by weekday before the dates
        /// are scheduled anew, so they can be given back to the new dates.
        /// </summary>
        static private List<reterminationServiceCourseleaderHolder> terminationServices = new List<reterminationServiceCourseleaderHolder>();
        /// <summary>
        /// Room entries go in this list and leader entries in the one above; both are static, start
        /// empty and are not cleared anywhere in this file.
        /// </summary>
        static private List<reterminationServiceLocationsHolder> terminationServicesLocations = new List<reterminationServiceLocationsHolder>();

        /// <summary>
        /// Set while the booking flow shows its dialogs maximised; the callers reset it once the
        /// dialog is closed.
        /// </summary>
        public static bool ForceMaximizeWindow { get; set; }

        /// <summary>
        /// Copies every person of tlOriginal onto tlNeu without checking contracts or entries
        /// already on tlNeu. Each copy is saved on its own, so an exception part way returns false
        /// with the earlier copies already stored.
        /// </summary>
        static public Boolean addCopyPersonenEinesKursTermins(tblKursTimeline tlOriginal, tblKursTimeline tlNeu, SplashScreenManager ma1)
        {
            try
            {
                int CopyPersonCounter = 0;
                List<int> TempTNIds = new List<int>();

              // TempTNIds keeps one copy per person: if a person has two entries on the original
              // date, only the first one met is copied.
              foreach (tblNMKurseTeilnehmer TN in tlOriginal.TeilnehmerDesKurses)
                {
                    if (!TempTNIds.Contains(TN.RefIDtblTeilnehmer.TNID))
                    {
                        TempTNIds.Add(TN.RefIDtblTeilnehmer.TNID);

                        // The counter is read before it is incremented, so the first entry shows 0
                        // and the text reports how many were already copied.
                        ma1.SetWaitFormDescription(string.Format(TranslationStrings.TLS_Teilnehmerkopieren, tlNeu.StartTime, CopyPersonCounter));
                        
                        tblNMKurseTeilnehmer NMT = new tblNMKurseTeilnehmer();

                        // Attendance, absence reason, billing entry and cancellation flag start
                        // fresh for the new date, while tariff, role and waitlist state come from
                        // the original entry.
                        NMT.AbwesenheitsGrund = string.Empty;
                        NMT.Anwesend = false;
                        NMT.Assistent = TN.Assistent;
                        // The booking date is the moment of copying, unlike the waitlist variant,
                        // which keeps the original booking date.
                        NMT.BookingDate = DateTime.Now;
                        NMT.ClosedCase = TN.ClosedCase;
                        NMT.GuidIDKurs = tlNeu.GuidKursID.GuidKursID;
                        NMT.InAbrechnungEingetragen = false;
                        NMT.KursGestrichen = false;
                        NMT.mitTarifVerrechnet = TN.mitTarifVerrechnet;
                        NMT.mitZertifikatAbgerechnet = TN.mitZertifikatAbgerechnet;
                        NMT.RefIDtblKursTimeline = tlNeu;
                        NMT.RefIDtblTeilnehmer = TN.RefIDtblTeilnehmer;
                        NMT.StreichungsGrund = TN.StreichungsGrund;
                        NMT.Teamleiter = TN.Teamleiter;
                        NMT.Teilnehmer = TN.Teilnehmer;
                        NMT.Unentschlossen = TN.Unentschlossen;
                        NMT.VerrechnungsID = TN.VerrechnungsID;
                        NMT.VerrechnungstarifTeilnahme = TN.VerrechnungstarifTeilnahme;
                        NMT.WarteListe = TN.WarteListe;
                        NMT.KursGruppenBildung = 0;
                        NMT.WarteListeProcessed = TN.WarteListeProcessed;
                        NMT.DateKursstreichung = TN.DateKursstreichung;
                        NMT.HatGruppenbildung = TN.HatGruppenbildung;
                        // The price comes from the new date, not from the original entry, so a
                        // changed price on tlNeu applies to every copied person.
                        NMT.PriceInformation = tlNeu.PriceInformation;
                        // With replication on, each new record gets its own replication guid and
                        // an "added" entry before it is saved.
                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            NMT.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.enAdded, NMT.repGuid, null);
                        }
                        NMT.Save();
                        CopyPersonCounter++;
                        // Leaders and assistants are also added to the central in-memory leader
                        // list so it matches the saved records without a reload.
                        if (NMT.Teamleiter || NMT.Assistent)
                            Data.centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(NMT);
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Copies people whose contract still covers the new date. It skips anyone already booked
        /// on tlNeu and any entry that belongs to another course than tlNeu's.
        /// </summary>
        static public Boolean addCopyPersonenEinesKursTerminsMitVertragsBeruecksichtigung(tblKursTimeline tlOriginal, tblKursTimeline tlNeu, SplashScreenManager ma1)
        {
            try
            {
                List<tblTarifeTeilnehmer> TListe = new List<tblTarifeTeilnehmer>();

                foreach (tblNMKurseTeilnehmer TN in tlOriginal.TeilnehmerDesKurses)
                {
                    TListe.Add(TN.VerrechnungsID);
                }

                int CopyPersonCounter = 0;
                List<int> TempTNIds = new List<int>();
                // Reloading fetches tlNeu's current entries from storage, so the "already booked"
                // test below sees people saved by an earlier copy run.
                tlNeu.TeilnehmerDesKurses.Reload();
                foreach (tblNMKurseTeilnehmer nmT in tlOriginal.TeilnehmerDesKurses)
                {
                    // All three tests must pass: person not handled yet in this run, entry belongs
                    // to tlNeu's course, and no entry for that person on tlNeu yet.
                    if (!TempTNIds.Contains(nmT.RefIDtblTeilnehmer.TNID) &&
                            nmT.GuidIDKurs == tlNeu.GuidKursID.GuidKursID &&
                            tlNeu.TeilnehmerDesKurses.Where(x => x.RefIDtblTeilnehmer.TNID == nmT.RefIDtblTeilnehmer.TNID).Count() == 0)
                    {
                        TempTNIds.Add(nmT.RefIDtblTeilnehmer.TNID);

                        // The defaults mean "no end": with DateTime.MaxValue and permanent access
                        // true, the person is copied unless a contract end is found below.
                        DateTime dToCompare = tlNeu.StartTime;
                        DateTime dateToCheck = DateTime.MaxValue;
                        bool permanetAccessAgainst = true;
                        // Leaders, assistants and entries flagged Nachholer skip the tariff
                        // lookup, so for them permanent access stays true and they are always
                        // copied.
                        if (!nmT.Teamleiter && !nmT.Assistent && !nmT.Nachholer)
                        {
                            // The tariff is looked up in the central cached tariff list by the
                            // entry's tariff id; a null VerrechnungsID gives no match and thus
                            // permanent access.
                            tblTarifeTeilnehmer TTll = (from c in Data.centralTempDataStore.Instance().dataTarife where nmT.VerrechnungsID != null && c.AutoIDNMTeilnehmerTarife == nmT.VerrechnungsID.AutoIDNMTeilnehmerTarife select c).FirstOrDefault();
                            // A quit date counts only when it is set and later than
                            // DateTime.MinValue, and a cancellation date is set. The end date
                            // is then read from DateToCancelTheContract.Value; without a
                            // cancellation date the person keeps permanent access.
                            if (TTll != null && TTll.dateQuitedOutOfConract.HasValue && TTll.dateQuitedOutOfConract.GetValueOrDefault() > DateTime.MinValue && TTll.DateToCancelTheContract.HasValue)
                            {
                                dateToCheck = TTll.DateToCancelTheContract.Value;
                                permanetAccessAgainst = false;
                            }
                        }
                        bool withWarteliste = nmT.WarteListe;
                        // Example: contract cancelled to 31 March and a new date on 7 April gives
                        // 7 April > 31 March and no permanent access, so the person is copied only
                        // if on the waitlist. A new date on 31 March itself still counts, since
                        // the test is <=.
                        if (dToCompare <= dateToCheck || permanetAccessAgainst ||
                            nmT.Teamleiter || nmT.Assistent || nmT.WarteListe)
                        {
                            ma1.SetWaitFormDescription("Teilnehmer kopieren: Datum - " + tlNeu.StartTime.ToString() + " Eintrag: " + CopyPersonCounter);

                            tblNMKurseTeilnehmer NMT = new tblNMKurseTeilnehmer();

                            NMT.AbwesenheitsGrund = string.Empty;
                            NMT.Anwesend = false;
                            NMT.Assistent = nmT.Assistent;
                            NMT.BookingDate = DateTime.Now;
                            NMT.ClosedCase = nmT.ClosedCase;
                            NMT.GuidIDKurs = tlNeu.GuidKursID.GuidKursID;
                            NMT.InAbrechnungEingetragen = false;
                            NMT.KursGestrichen = false;
                            NMT.mitTarifVerrechnet = nmT.mitTarifVerrechnet;
                            NMT.mitZertifikatAbgerechnet = nmT.mitZertifikatAbgerechnet;
                            NMT.RefIDtblKursTimeline = tlNeu;
                            NMT.RefIDtblTeilnehmer = nmT.RefIDtblTeilnehmer;
                            NMT.StreichungsGrund = nmT.StreichungsGrund;
                            NMT.Teamleiter = nmT.Teamleiter;
                            NMT.Teilnehmer = nmT.Teilnehmer;
                            NMT.Unentschlossen = nmT.Unentschlossen;
                            NMT.VerrechnungsID = nmT.VerrechnungsID;
                            NMT.VerrechnungstarifTeilnahme = nmT.VerrechnungstarifTeilnahme;
                            NMT.WarteListe = nmT.WarteListe;
                            NMT.KursGruppenBildung = 0;
                            NMT.WarteListeProcessed = nmT.WarteListeProcessed;
                            NMT.DateKursstreichung = nmT.DateKursstreichung;
                            NMT.HatGruppenbildung = nmT.HatGruppenbildung;
                            NMT.PriceInformation = tlNeu.PriceInformation;
                            // This flag is copied only in this variant; the other copy methods
                            // leave it at its default.
                            NMT.NachtraeglicheRechnungslegung = nmT.NachtraeglicheRechnungslegung;

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                NMT.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.enAdded, NMT.repGuid, null);
                            }

                            NMT.Save();
                            CopyPersonCounter++;
                            if (NMT.Teamleiter || NMT.Assistent)
                                Data.centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(NMT);
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same filtering as the contract-aware variant, but only leaders and assistants are
        /// copied; contracts are not checked.
        /// </summary>
        static public Boolean addCopyPersonenEinesKursTerminsMitVertragsBeruecksichtigungNurKursleiter(tblKursTimeline tlOriginal, tblKursTimeline tlNeu, SplashScreenManager ma1)
        {
            try
            {
                List<tblTarifeTeilnehmer> TListe = new List<tblTarifeTeilnehmer>();

                foreach (tblNMKurseTeilnehmer TN in tlOriginal.TeilnehmerDesKurses)
                {
                    TListe.Add(TN.VerrechnungsID);
                }

                int CopyPersonCounter = 0;
                List<int> TempTNIds = new List<int>();
                tlNeu.TeilnehmerDesKurses.Reload();

                foreach (tblNMKurseTeilnehmer nmT in tlOriginal.TeilnehmerDesKurses)
                {
                    if (!TempTNIds.Contains(nmT.RefIDtblTeilnehmer.TNID) &&
                            nmT.GuidIDKurs == tlNeu.GuidKursID.GuidKursID &&
                            tlNeu.TeilnehmerDesKurses.Where(x => x.RefIDtblTeilnehmer.TNID == nmT.RefIDtblTeilnehmer.TNID).Count() == 0)
                    {
                        // The person is marked as handled before the role test. A participant
                        // entry therefore also blocks a later leader entry of the same person on
                        // the original date.
                        TempTNIds.Add(nmT.RefIDtblTeilnehmer.TNID);

                        // Only entries with a leader or assistant role go on. Plain participants
                        // are skipped without a record or a progress update.
                        if (nmT.Teamleiter || nmT.Assistent)
                        {
                            ma1.SetWaitFormDescription("Kursleiter kopieren: Datum - " + tlNeu.StartTime.ToString() + " Eintrag: " + CopyPersonCounter);

                            tblNMKurseTeilnehmer NMT = new tblNMKurseTeilnehmer();

                            NMT.AbwesenheitsGrund = string.Empty;
                            NMT.Anwesend = false;
                            NMT.Assistent = nmT.Assistent;
                            NMT.BookingDate = DateTime.Now;
                            NMT.ClosedCase = nmT.ClosedCase;
                            NMT.GuidIDKurs = tlNeu.GuidKursID.GuidKursID;
                            NMT.InAbrechnungEingetragen = false;
                            NMT.KursGestrichen = false;
                            NMT.mitTarifVerrechnet = nmT.mitTarifVerrechnet;
                            NMT.mitZertifikatAbgerechnet = nmT.mitZertifikatAbgerechnet;
                            NMT.RefIDtblKursTimeline = tlNeu;
                            NMT.RefIDtblTeilnehmer = nmT.RefIDtblTeilnehmer;
                            NMT.StreichungsGrund = nmT.StreichungsGrund;
                            NMT.Teamleiter = nmT.Teamleiter;
                            NMT.Teilnehmer = nmT.Teilnehmer;
                            NMT.Unentschlossen = nmT.Unentschlossen;
                            NMT.VerrechnungsID = nmT.VerrechnungsID;
                            NMT.VerrechnungstarifTeilnahme = nmT.VerrechnungstarifTeilnahme;
                            NMT.WarteListe = nmT.WarteListe;
                            NMT.KursGruppenBildung = 0;
                            NMT.WarteListeProcessed = nmT.WarteListeProcessed;
                            NMT.DateKursstreichung = nmT.DateKursstreichung;
                            NMT.HatGruppenbildung = nmT.HatGruppenbildung;
                            NMT.PriceInformation = tlNeu.PriceInformation;

                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                NMT.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.enAdded, NMT.repGuid, null);
                            }

                            NMT.Save();
                            CopyPersonCounter++;
                            if (NMT.Teamleiter || NMT.Assistent)
                                Data.centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(NMT);
                        }
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Moves waitlist entries from tlOriginal to tlNeu: each is copied, then all originals are
        /// deleted together. There is no duplicate or "already booked" check, and no progress text
        /// is shown.
        /// </summary>
        static public Boolean addCopyPersonenWartelisteEinesKursTermins(tblKursTimeline tlOriginal, tblKursTimeline tlNeu)
        {
            try
            {
                List<tblNMKurseTeilnehmer> ListeEntryToDelete = new List<tblNMKurseTeilnehmer>();

                foreach (tblNMKurseTeilnehmer TN in tlOriginal.TeilnehmerDesKurses)
                {
                    // Only waitlist entries are taken; the copy keeps WarteListe true, so the
                    // person stays on the waitlist of the new date.
                    if (TN.WarteListe)
                    {
                        tblNMKurseTeilnehmer NMT = new tblNMKurseTeilnehmer();

                        NMT.AbwesenheitsGrund = string.Empty;
                        NMT.Anwesend = false;
                        NMT.Assistent = TN.Assistent;
                        // The original booking date is kept, so the time of the first booking
                        // carries over to the new date.
                        NMT.BookingDate = TN.BookingDate;
                        NMT.ClosedCase = TN.ClosedCase;
                        NMT.GuidIDKurs = tlNeu.GuidKursID.GuidKursID;
                        NMT.InAbrechnungEingetragen = false;
                        NMT.KursGestrichen = false;
                        NMT.mitTarifVerrechnet = TN.mitTarifVerrechnet;
                        NMT.mitZertifikatAbgerechnet = TN.mitZertifikatAbgerechnet;
                        NMT.RefIDtblKursTimeline = tlNeu;
                        NMT.RefIDtblTeilnehmer = TN.RefIDtblTeilnehmer;
                        NMT.StreichungsGrund = TN.StreichungsGrund;
                        NMT.Teamleiter = TN.Teamleiter;
                        NMT.Teilnehmer = TN.Teilnehmer;
                        NMT.Unentschlossen = TN.Unentschlossen;
                        NMT.VerrechnungsID = TN.VerrechnungsID;
                        NMT.VerrechnungstarifTeilnahme = TN.VerrechnungstarifTeilnahme;
                        NMT.WarteListe = TN.WarteListe;
                        NMT.KursGruppenBildung = 0;
                        NMT.WarteListeProcessed = TN.WarteListeProcessed;
                        NMT.DateKursstreichung = TN.DateKursstreichung;
                        NMT.HatGruppenbildung = TN.HatGruppenbildung;
                        NMT.PriceInformation = tlNeu.PriceInformation;

                        if (globaleWerte.Instance().nutzeReplikation)
                        {
                            NMT.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.enAdded, NMT.repGuid, null);
                        }

                        NMT.Save();

                        if (NMT.Teamleiter || NMT.Assistent)
                            Data.centralTempDataStore.Instance().xpKursTermineLeiterIntern.Add(NMT);

                        // Originals are only collected here and deleted after the loop, so the
                        // collection being walked is not changed during enumeration.
                        ListeEntryToDelete.Add(TN);
                    }
                }

                // Deletion runs once after all copies are saved. If an exception happens earlier,
                // the copies made so far stay, no original is deleted and the person is then on
                // both dates.
                DevExpress.Xpo.XpoDefault.Session.Delete(ListeEntryToDelete);

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
