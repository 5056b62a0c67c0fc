using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursTimelineMainEntry : XPLiteObject
    {
        public tblKursTimelineMainEntry()
            : base(XpoDefault.Session)
        {
        }

        public tblKursTimelineMainEntry(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public Guid GuidKursID { get; set; }

        public bool allDay { get; set; }

        public courseStatus ApprovalStatusByAdmin { get; set; }

        public int AppType { get; set; }

        public tblTeilnehmer AttachedCustomer { get; set; }

        public int AutoIDKursDates { get; set; }

        public decimal BruttoPreis { get; set; }

        public string CourseGrouping { get; set; }

        /// <summary>The cost centre the course is booked to (0: none yet).</summary>
        public int CostCentre { get; set; }

        /// <summary>The revenue account the course is booked to (0: none yet).</summary>
        public int revenueAccount { get; set; }

        /// <summary>The approval of an in-house course by the area manager (or by staff in his place).</summary>
        public SuperiorApproval Genehmigung { get; set; }

        /// <summary>Whether the course has a psychological price (e.g. 99.00 instead of 100.00).</summary>
        public bool hatPsychologischenPreis { get; set; }

        /// <summary>The psychological price (gross).</summary>
        public decimal PsychologischerPreis { get; set; }

        public string DisplayedKursName { get; set; }

        public string DisplayedKursNameLong { get; set; }

        public string DisplayedKursNameLongWithStartDate { get; set; }

        /// <summary>The end of the course: its last date's end, as updateCalculatedFields keeps it in EndTimePersistent.</summary>
        [NonPersistent]
        public DateTime EndTime
        {
            get { return EndTimePersistent; }
            set { EndTimePersistent = value; }
        }

        public DateTime EndTimePersistent { get; set; }

        public string ExcelDocID { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public bool isFull { get; set; }

        public bool IsNotBookableForOtherCustomers { get; set; }

        public bool isSpontanBuchung { get; set; }

        public bool IsWebinar { get; set; }

        public tblKursPool KursIDReftblKursPool { get; set; }

        public string Kurskurz { get; set; }

        public string Kursname { get; set; }

        public string Kursnummer { get; set; }

        public tblKursortDetails KursRaumID { get; set; }

        [Association("KursTimeLine")]
        public XPCollection<tblKursTimeline> KursTimeLine
        {
            get { return GetCollection<tblKursTimeline>(nameof(KursTimeLine)); }
        }

        public int Label { get; set; }

        public string languagesInformation { get; set; }

        public int MaxParticipantPersistent { get; set; }

        public int maxParticipantsInCourse { get; set; }

        public int maxParticipantsInCourseFromTodayOn { get; set; }

        public int MaxPlaetze { get; set; }

        public int maxWaitingListCandidatesInCourse { get; set; }

        public int MinParticipantPersistent { get; set; }

        public int MinPlaetze { get; set; }

        public bool notContinued { get; set; }

        public bool OverrideModeParticipants { get; set; }

        public string RecurrenceStore { get; set; }

        public string repGuid { get; set; }

        public string repGuidIDFromOffer { get; set; }

        public string SchedulerMemo { get; set; }

        public string spezielleWebBemerkung { get; set; }

        /// <summary>Whether the course is the main course of a course split into sections (of the same CourseGrouping) or one of its sections.</summary>
        public SplitStatusCourse SplitMarkerForSegmentedCourses { get; set; }

        public string ToDoListInformation { get; set; }

        /// <summary>The start of the course: its first date's start, as updateCalculatedFields keeps it in StartTimePersistent.</summary>
        [NonPersistent]
        public DateTime StartTime
        {
            get { return StartTimePersistent; }
            set { StartTimePersistent = value; }
        }

        public DateTime StartTimePersistent { get; set; }

        public buchungsStatus Status { get; set; }

        public bool useEinmalkostenBeiBuchung { get; set; }

        public bool useExtrakostenTabelleBeiBuchung { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterAdresseID { get; set; }

        /// <summary>The texts of the course per language, kept as XML in languagesInformation.</summary>
        [NonPersistent]
        public tblKurstimeLineMainEntryLanguages getLanguages
        {
            get
            {
                if (string.IsNullOrEmpty(languagesInformation))
                {
                    return new tblKurstimeLineMainEntryLanguages();
                }
                using (var reader = new StringReader(languagesInformation))
                {
                    return (tblKurstimeLineMainEntryLanguages)new XmlSerializer(typeof(tblKurstimeLineMainEntryLanguages)).Deserialize(reader);
                }
            }
        }

        /// <summary>Stores the texts of the course per language in languagesInformation.</summary>
        public void setINITLanguage(tblKurstimeLineMainEntryLanguages languages)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(tblKurstimeLineMainEntryLanguages)).Serialize(writer, languages);
                languagesInformation = writer.ToString();
            }
        }

        public DataTable getExtraKostenTabelleFromString()
        {
            return HelperClassStreamHelper.getExtraKostenTabelleFromString(ExtraKostenTabelle);
        }

        public static string getStringFromExtraKostenTabelle(DataTable dt)
        {
            return HelperClassStreamHelper.getStringFromExtraKostenTabelle(dt);
        }

        /// <summary>The to-do items of the course, kept as XML text (ToDoListInformation); empty when none.</summary>
        public toDoList getToDoListInformation(string text)
        {
            return string.IsNullOrEmpty(text) ? new toDoList() : HelperClassStreamHelper.Deserialize<toDoList>(text);
        }

        public void setToDoListInformation(toDoList list)
        {
            ToDoListInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(list);
        }

        /// <summary>The number of course units: the dates of the course that are not cancelled.</summary>
        [NonPersistent]
        public int anzEinheiten
        {
            get { return KursTimeLine.Count(t => !t.KursGestrichen); }
        }

        /// <summary>How many participants a date takes: the course's own limit when it overrides, else its course type's (unlimited: no limit).</summary>
        [NonPersistent]
        public int maxPlaetzeJeTermin
        {
            get
            {
                if (OverrideModeParticipants) return MaxParticipantPersistent;
                if (KursIDReftblKursPool == null || KursIDReftblKursPool.TeilnehmerUnlimited) return int.MaxValue;
                return KursIDReftblKursPool.TeilnehmerLimit;
            }
        }

        private static bool istTeilnehmer(tblNMKurseTeilnehmer n)
        {
            return n.Teilnehmer && !n.WarteListe && !n.Teamleiter && !n.Assistent;
        }

        private bool hatFreienPlatz(tblKursTimeline termin)
        {
            return termin.TeilnehmerDesKurses.Count(istTeilnehmer) < maxPlaetzeJeTermin;
        }

        private IEnumerable<tblKursTimeline> kuenftigeTermine(DateTime ab)
        {
            return KursTimeLine.Where(t => !t.KursGestrichen && t.StartTime >= ab).OrderBy(t => t.StartTime);
        }

        /// <summary>
        /// Works out the values kept with the course from its dates and bookings: first and last
        /// day, the participants (each person once, all dates and from today), the waiting list
        /// and whether it is full; then saves it.
        /// </summary>
        public void updateCalculatedFields()
        {
            if (KursTimeLine.Count > 0)
            {
                StartTimePersistent = KursTimeLine.Min(t => t.StartTime);
                EndTimePersistent = KursTimeLine.Max(t => t.EndTime);
            }
            List<tblNMKurseTeilnehmer> buchungen = KursTimeLine.SelectMany(t => t.TeilnehmerDesKurses).Where(n => n.RefIDtblTeilnehmer != null).ToList();
            Func<IEnumerable<tblNMKurseTeilnehmer>, int> personen = liste => liste.Select(n => n.RefIDtblTeilnehmer.TNID).Distinct().Count();
            maxParticipantsInCourse = personen(buchungen.Where(istTeilnehmer));
            maxParticipantsInCourseFromTodayOn = personen(buchungen.Where(n => istTeilnehmer(n) && n.RefIDtblKursTimeline.StartTime >= DateTime.Today));
            maxWaitingListCandidatesInCourse = personen(buchungen.Where(n => n.WarteListe));
            isFull = maxParticipantsInCourse >= maxPlaetzeJeTermin;
            Save();
        }

        /// <summary>Whether any coming date of the course still has a free place.</summary>
        public bool CourseHasAnyOpenSpaceInFuture()
        {
            return kuenftigeTermine(DateTime.Now).Any(hatFreienPlatz);
        }

        /// <summary>Whether every date of the course from start on still has a free place (and there is one).</summary>
        public bool CourseHasConsecutiveOpenSpaceFromGivenStart(DateTime start)
        {
            List<tblKursTimeline> termine = kuenftigeTermine(start).ToList();
            return termine.Count > 0 && termine.All(hatFreienPlatz);
        }

        /// <summary>The coming dates of the course that still have a free place.</summary>
        public List<tblKursTimeline> GetDatesWithFreeSpaceInFuture()
        {
            return kuenftigeTermine(DateTime.Now).Where(hatFreienPlatz).ToList();
        }

        /// <summary>The start of the next date with a free place; null when there is none.</summary>
        public DateTime? GetNextFreeDate()
        {
            tblKursTimeline termin = kuenftigeTermine(DateTime.Now).FirstOrDefault(hatFreienPlatz);
            return termin?.StartTime;
        }

        /// <summary>The start of the earliest date of the course, else StartTime.</summary>
        [NonPersistent]
        public DateTime getRealFirstDate
        {
            get { return KursTimeLine.Count == 0 ? StartTime : KursTimeLine.Min(c => c.StartTime); }
        }

        /// <summary>The end of the latest date of the course, else EndTime.</summary>
        [NonPersistent]
        public DateTime getRealLastDate
        {
            get { return KursTimeLine.Count == 0 ? EndTime : KursTimeLine.Max(c => c.EndTime); }
        }
    }
}
