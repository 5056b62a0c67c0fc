using System.Drawing;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKursstandorte : XPLiteObject
    {
        public tblKursstandorte()
            : base(XpoDefault.Session)
        {
        }

        public tblKursstandorte(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int KursStandortID { get; set; }

        public bool Aktiv { get; set; }

        public Image allgemeinesBild { get; set; }

        public string eMailStandort { get; set; }

        public string FaxZentrale { get; set; }

        public string GebietsInformation { get; set; }

        public bool hasFoodService { get; set; }

        public bool ImWebAktiv { get; set; }

        public string Infos { get; set; }

        public bool isAccomodation { get; set; }

        public string Landeskennzeichen { get; set; }

        public double latitude { get; set; }

        public string LocationsGuid { get; set; }

        public tblKursstandorte.kindOfLocation LocationsType { get; set; }

        public double longitude { get; set; }

        public string NotizMemo { get; set; }

        public string NotizMemoEN { get; set; }

        public string NotizMemoFR { get; set; }

        public string NotizMemoIT { get; set; }

        public string PLZ { get; set; }

        public string repGuid { get; set; }

        public string RTFBeschreibung { get; set; }

        public string Standort { get; set; }

        public string Standortkuerzel { get; set; }

        public string Standortname { get; set; }

        public string STHausnummer { get; set; }

        public int StornierungsfirstInTagenVorKursBeginn { get; set; }

        public string Strasse { get; set; }

        public string TelefonZentrale { get; set; }

        public string Textbaustein2 { get; set; }

        public string Textbaustein2EN { get; set; }

        public string Textbaustein2FR { get; set; }

        public string Textbaustein2IT { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterTNID { get; set; }

        public string webPage { get; set; }

        [Association("StandortDetails")]
        public XPCollection<tblKursortDetails> xpStandortDetails
        {
            get { return GetCollection<tblKursortDetails>(nameof(xpStandortDetails)); }
        }

        public string Zusatzbeschreibung { get; set; }

        public string ZusatzbeschreibungEN { get; set; }

        public string ZusatzbeschreibungFR { get; set; }

        public string ZusatzbeschreibungIT { get; set; }

        public string ZusatzInfo { get; set; }

        /// <summary>The region of the location, kept as XML text (GebietsInformation); empty when none.</summary>
        public KursOrganizer.GebietsLocationsList getRegionInformation(string text)
        {
            return string.IsNullOrEmpty(text) ? new KursOrganizer.GebietsLocationsList() : HelperClassStreamHelper.Deserialize<KursOrganizer.GebietsLocationsList>(text);
        }

        public void setRegionInformation(KursOrganizer.GebietsLocationsList information)
        {
            GebietsInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(information);
        }

        public enum kindOfLocation
        {
            undefiniert
        }
    }
}
