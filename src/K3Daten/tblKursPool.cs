using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursPool : XPLiteObject
    {
        public tblKursPool()
            : base(XpoDefault.Session)
        {
        }

        public tblKursPool(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int IDKursPool { get; set; }

        public int addParticipantsForStatistics { get; set; }

        public bool Aktiv { get; set; }

        public bool AnmeldungErfoderlich { get; set; }

        public int AnzahlEinheiten { get; set; }

        public decimal AssistentenHonorarJeStunde { get; set; }

        public string AutomaticProductBookings { get; set; }

        public decimal BasispreisBrutto { get; set; }

        public decimal BasispreisEinheit { get; set; }

        public string Bemerkung { get; set; }

        public string BemerkungCertificate { get; set; }

        public int BenoetigteZertifikatsTage { get; set; }

        public string CourseCategory { get; set; }

        public string CourseGroupingDetail { get; set; }

        public string CoursePredecessors { get; set; }

        public string CourseProductsAdvices { get; set; }

        public bool createDetailedData { get; set; }

        public int DauerDerEinheit { get; set; }

        public decimal EinmalBetragNetto { get; set; }

        public string ErloeskontoGrundumsatz { get; set; }

        public string ExcelDocID { get; set; }

        public string ExtraKostenTabelle { get; set; }

        public decimal GesamtPreis { get; set; }

        public decimal getEinmalBetragBrutto { get; set; }

        public int getMaxTeilnehmer { get; set; }

        public string IcasClassSchoolSelectionDetails { get; set; }

        public bool isGroupable { get; set; }

        public bool IsScholarCourse { get; set; }

        public bool isShadowItem { get; set; }

        public bool IsSpecialOneDayEvent { get; set; }

        public bool isUsedForFinalAccount { get; set; }

        public bool isVerlaengerbar { get; set; }

        public string KostenstelleGrundumsatz { get; set; }

        public string KursBezeichung { get; set; }

        public string Kursgruppe { get; set; }

        public string KursShort { get; set; }

        public int lastBookingDateCalculationHelper { get; set; }

        public int LessonDurationForOneUnit { get; set; }

        public int LowerAgeRestriction { get; set; }

        public int MaxCourseLeaderPerLesson { get; set; }

        public int MultiTicketPostTicketTime { get; set; }

        public int MultiTicketPreEntryTime { get; set; }

        public bool nutzePauschalierteMWST { get; set; }

        public bool nutzeZusatzbeitrag { get; set; }

        public int OnCourseFilled { get; set; }

        public bool PartialBooking { get; set; }

        public decimal pauseTimeOneDay { get; set; }

        public decimal PercentualTotalAmountValue { get; set; }

        public bool PreisBasiertAufEinzelstunden { get; set; }

        public bool Rabatt { get; set; }

        public decimal ReduzierterBetragEinzelstunden { get; set; }

        public decimal ReduzierterBetragNetto { get; set; }

        public string repGuid { get; set; }

        public string semigatorDescription { get; set; }

        public tblKursPool ShadowParent { get; set; }

        public int sortierung { get; set; }

        public string SpaltenUeberschriftenTestate { get; set; }

        public decimal TeamleaderHonorarJeStunde { get; set; }

        public decimal TeamleiterHonorarJeStundeReduziert { get; set; }

        public int teamMaxParticipants { get; set; }

        public int teamMinParticipants { get; set; }

        public int TeilnehmerLimit { get; set; }

        public int TeilnehmerMin { get; set; }

        public bool TeilnehmerUnlimited { get; set; }

        public int TimingBookingPossibleInDaysBeforeCourseStart { get; set; }

        public int TimingBookingPossibleInMinutesBeforeCoursestart { get; set; }

        public int TimingPublishBeforeCourseStartInDays { get; set; }

        public decimal UmsatzsteuerWert { get; set; }

        public decimal UmsatzsteuerWertSonderbeitrag { get; set; }

        public int UpperAgeRestriction { get; set; }

        public bool UseDetailCreditPointsList { get; set; }

        public bool UseUnitLengthPerLesson { get; set; }

        public DateTime validFromDate { get; set; }

        public DateTime validToDate { get; set; }

        public string WebResourcesAdvices { get; set; }
    }
}
