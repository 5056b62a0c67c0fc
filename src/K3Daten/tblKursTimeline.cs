/*
 * Stores one dated course appointment with XPO. It links the appointment to a
 * tblKursTimelineMainEntry, to locations and a room, to a tblKursPool entry, to an organizer and
 * to its participants. Two free-form parts are kept as text columns and turned into objects only
 * on request: the lesson descriptions become a table through HelperClassStreamHelper, and the
 * prices are XML that getPriceInformation and setPriceInformation read and write.
 * createStundenbeschreibung supplies a starting lesson table, and ConvertRtfToTxt turns rich memo
 * text into plain text.
 */
using System;
using System.Data;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>
    /// As an XPLiteObject it is stored without the optimistic-lock and deferred-deletion columns of
    /// XPO's fuller base classes.
    /// </summary>
    public class tblKursTimeline : XPLiteObject
    {
        /// <summary>
        /// Binds the object to XpoDefault.Session. Use the Session overload inside a specific
        /// session or unit of work, because XPO objects from different sessions cannot reference
        /// each other.
        /// </summary>
        public tblKursTimeline()
            : base(XpoDefault.Session)
        {
        }

        public tblKursTimeline(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true) lets the database generate the number, so a new object holds 0 here until it
        /// is saved.
        /// </summary>
        [Key(true)]
        public int AutoIDKursDates { get; set; }

        public bool allDay { get; set; }

        public bool Anwesend { get; set; }

        public string AppointmentLocation { get; set; }

        public int AppType { get; set; }

        public int countParticipants { get; set; }

        public int countTotalParticipants { get; set; }

        public bool DateIsFull { get; set; }

        public bool DateIsFullInclNachholer { get; set; }

        public DateTime DateKursstreichung { get; set; }

        public string DetaillierteInfos { get; set; }

        public string DisplayedKursName { get; set; }

        public double Duration { get; set; }

        public DateTime EndTime { get; set; }

        public string GebietsZuordnung { get; set; }

        public tblKursstandorte GuidIDFromLocation { get; set; }

        /// <summary>
        /// XPO pairs this reference with the collection carrying the same "KursTimeLine"
        /// association name on tblKursTimelineMainEntry, so both names must stay equal.
        /// </summary>
        [Association("KursTimeLine")]
        public tblKursTimelineMainEntry GuidKursID { get; set; }

        public bool isFull { get; set; }

        public bool isSpontanBuchung { get; set; }

        public int KursFarbe { get; set; }

        public bool KursGestrichen { get; set; }

        public tblKursPool KursIDReftblKursPool { get; set; }

        public string Kurskurz { get; set; }

        public string Kursname { get; set; }

        public string Kursnummer { get; set; }

        public tblKursstandorte KursOrtID { get; set; }

        public tblKursortDetails KursRaumID { get; set; }

        public int Label { get; set; }

        public bool notContinued { get; set; }

        public string OnlineLinkPerLesson { get; set; }

        public string PriceInformation { get; set; }

        public string RecurrenceStore { get; set; }

        public string ReminderStore { get; set; }

        public string repGuid { get; set; }

        public string ResourceIDs { get; set; }

        public string SchedulerMemo { get; set; }

        public string SchedulerMemoPlainText { get; set; }

        public DateTime StartTime { get; set; }

        public buchungsStatus Status { get; set; }

        public int StatusInternalAppointments { get; set; }

        public string StreichungsGrund { get; set; }

        /// <summary>
        /// XPO fills this from the participant records whose reference carries the same association
        /// name. It has no setter, so participants are added to or removed from the returned
        /// collection.
        /// </summary>
        [Association("TeilnehmerDesKurses")]
        public XPCollection<tblNMKurseTeilnehmer> TeilnehmerDesKurses
        {
            // GetCollection finds the association by member name, so nameof keeps the lookup in
            // step if the property is renamed.
            get { return GetCollection<tblNMKurseTeilnehmer>(nameof(TeilnehmerDesKurses)); }
        }

        public bool useEinmalkostenBeiBuchung { get; set; }

        public bool useExtrakostenTabelleBeiBuchung { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        /// <summary>The descriptions of the lessons of this date, kept as table text in DetaillierteInfos.</summary>
        public DataTable getStundenbeschreibungenFromString()
        {
            // Reads the current DetaillierteInfos value; empty text is not checked here but handed
            // to the helper as it is.
            return HelperClassStreamHelper.getDataTableFromString(DetaillierteInfos);
        }

        /// <summary>
        /// Only returns text, so the caller must assign the result to DetaillierteInfos for it to
        /// be stored.
        /// </summary>
        public static string getStringFromStundenbeschreibungen(DataTable dt)
        {
            return HelperClassStreamHelper.getStringFromTabelle(dt);
        }

        /// <summary>The prices of the date, kept as XML text (PriceInformation); empty when none.</summary>
        public CBasePriceCourseUnit getPriceInformation(string PriceInformation)
        {
            // Reads the argument, which shadows the property of the same name, not the stored
            // column. Null or "" yields a fresh empty object without calling the deserializer.
            return string.IsNullOrEmpty(PriceInformation) ? new CBasePriceCourseUnit() : HelperClassStreamHelper.Deserialize<CBasePriceCourseUnit>(PriceInformation);
        }

        public void setPriceInformation(CBasePriceCourseUnit value)
        {
            // Replaces the whole stored text. To change one price, read the object with
            // getPriceInformation, edit it and set it back.
            PriceInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(value);
        }
    
        /// <summary>A description table of the lessons (Nummer, Lerninhalt, Materialien, Sonstiges) with one row not yet filled in.</summary>
        public static DataTable createStundenbeschreibung()
        {
            DataTable tabelle = new DataTable("Stundenbeschreibung");
            tabelle.Columns.Add("Nummer", typeof(int));
            tabelle.Columns.Add("Lerninhalt", typeof(string));
            tabelle.Columns.Add("Materialien", typeof(string));
            tabelle.Columns.Add("Sonstiges", typeof(string));
            // One placeholder row numbered 1, with "n.A." in each text column, so a new table
            // never starts empty.
            tabelle.Rows.Add(1, "n.A.", "n.A.", "n.A.");
            return tabelle;
        }

        /// <summary>The plain text of an RTF text; a text that is no RTF is returned as it is.</summary>
        public static string ConvertRtfToTxt(string rtf)
        {
            // The check ignores leading whitespace and is case-sensitive, but the untouched input
            // is returned. So "  plain" comes back with its spaces, and null or "" pass through as
            // they are.
            if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith(@"{\rtf", System.StringComparison.Ordinal)) return rtf;
            // The RTF is parsed by a Windows Forms RichTextBox, and the using block disposes the
            // control once Text has been read.
            using (System.Windows.Forms.RichTextBox box = new System.Windows.Forms.RichTextBox())
            {
                box.Rtf = rtf;
                return box.Text;
            }
        }
    }
}
