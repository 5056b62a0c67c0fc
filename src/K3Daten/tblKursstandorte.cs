/*
 * Stores a course location with XPO, together with its room details through the "StandortDetails"
 * association. Several descriptive texts exist as an own stored text plus English, French and
 * Italian columns. Their public getters go through the shared sprachText, which picks the version
 * for the language currently chosen for editing locations and falls back to the own text. Their
 * setters always write the own text. Region data is kept as XML text and converted by
 * getRegionInformation and setRegionInformation.
 */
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

        /// <summary>
        /// A new record holds undefiniert, the only kindOfLocation member.
        /// </summary>
        public tblKursstandorte.kindOfLocation LocationsType { get; set; }

        public double longitude { get; set; }

        /// <summary>
        /// The value depends on process-wide state, so the same record reads differently when the
        /// editing language changes. The setter ignores that language and always replaces
        /// NotizMemoOriginal.
        /// </summary>
        [NonPersistent]
        public string NotizMemo { get { return sprachText(NotizMemoOriginal, NotizMemoEN, NotizMemoFR, NotizMemoIT); } set { NotizMemoOriginal = value; } }

        [Persistent("NotizMemo")]
        string NotizMemoOriginal { get; set; }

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

        /// <summary>
        /// Same pattern as NotizMemo: reading may return Textbaustein2EN, FR or IT, but writing
        /// only ever changes Textbaustein2Original.
        /// </summary>
        [NonPersistent]
        public string Textbaustein2 { get { return sprachText(Textbaustein2Original, Textbaustein2EN, Textbaustein2FR, Textbaustein2IT); } set { Textbaustein2Original = value; } }

        [Persistent("Textbaustein2")]
        string Textbaustein2Original { get; set; }

        public string Textbaustein2EN { get; set; }

        public string Textbaustein2FR { get; set; }

        public string Textbaustein2IT { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public int VeranstalterTNID { get; set; }

        public string webPage { get; set; }

        /// <summary>
        /// XPO pairs this collection with the tblKursortDetails reference that carries the same
        /// association name. It has no setter, so details are added to the returned collection.
        /// </summary>
        [Association("StandortDetails")]
        public XPCollection<tblKursortDetails> xpStandortDetails
        {
            get { return GetCollection<tblKursortDetails>(nameof(xpStandortDetails)); }
        }

        /// <summary>
        /// Assigning Zusatzbeschreibung never touches the translations, so to change one, set
        /// ZusatzbeschreibungEN, FR or IT directly.
        /// </summary>
        [NonPersistent]
        public string Zusatzbeschreibung { get { return sprachText(ZusatzbeschreibungOriginal, ZusatzbeschreibungEN, ZusatzbeschreibungFR, ZusatzbeschreibungIT); } set { ZusatzbeschreibungOriginal = value; } }

        [Persistent("Zusatzbeschreibung")]
        string ZusatzbeschreibungOriginal { get; set; }

        public string ZusatzbeschreibungEN { get; set; }

        public string ZusatzbeschreibungFR { get; set; }

        public string ZusatzbeschreibungIT { get; set; }

        public string ZusatzInfo { get; set; }

        /// <summary>The region of the location, kept as XML text (GebietsInformation); empty when none.</summary>
        public KursOrganizer.GebietsLocationsList getRegionInformation(string text)
        {
            // Reads the argument, not GebietsInformation itself. Null or "" gives an empty list
            // rather than a deserializer call.
            return string.IsNullOrEmpty(text) ? new KursOrganizer.GebietsLocationsList() : HelperClassStreamHelper.Deserialize<KursOrganizer.GebietsLocationsList>(text);
        }

        public void setRegionInformation(KursOrganizer.GebietsLocationsList information)
        {
            // Replaces the whole stored region text with the serialized list.
            GebietsInformation = HelperClassStreamHelper.SerializeWithoutNameSpaces(information);
        }

        /// <summary>
        /// The text of the language chosen for editing locations
        /// (languageChoise.ChoosenLanguageForEditingLocations: english, french or italian, as the
        /// location screen writes them), or the location's own where that one is empty. The own
        /// texts are the private ...Original properties, stored under the texts' names.
        /// </summary>
        static string sprachText(string eigenerText, string en, string fr, string it)
        {
            // Read on every call, so each text follows the choice that holds at the moment it is
            // read.
            var sprache = languageChoise.ChoosenLanguageForEditingLocations;
            // Where the choice uses no entry, or is a language other than the three handled, text
            // stays null and the own text wins. Example: with French chosen and NotizMemoFR empty,
            // NotizMemo returns NotizMemoOriginal.
            string text = !languageChoise.nutztSprachEintrag(sprache) ? null
                : sprache == languageChoise.languages.english ? en : sprache == languageChoise.languages.french ? fr : sprache == languageChoise.languages.italian ? it : null;
            return string.IsNullOrEmpty(text) ? eigenerText : text;
        }

        /// <summary>
        /// XPO stores the member's number; undefiniert is 0.
        /// </summary>
        public enum kindOfLocation
        {
            undefiniert
        }
    }
}
