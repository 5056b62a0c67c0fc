using System;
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

        public string DisplayedKursName { get; set; }

        public string DisplayedKursNameLong { get; set; }

        public string DisplayedKursNameLongWithStartDate { get; set; }

        public DateTime EndTime { get; set; }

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

        public DateTime StartTime { get; set; }

        public DateTime StartTimePersistent { get; set; }

        public buchungsStatus Status { get; set; }

        public bool useEinmalkostenBeiBuchung { get; set; }

        public bool useExtrakostenTabelleBeiBuchung { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterAdresseID { get; set; }

        public enum state
        {
            ACTIVE,
            DELETED
        }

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
