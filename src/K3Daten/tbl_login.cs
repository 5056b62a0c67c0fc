using DevExpress.Xpo;

namespace K3Daten
{
    public class tbl_login : XPLiteObject
    {
        public tbl_login()
            : base(XpoDefault.Session)
        {
        }

        public tbl_login(Session session)
            : base(session)
        {
        }

        [Key(true)]
        public int id_user { get; set; }

        /// <summary>Whether the user may use the accounting interfaces (DATEV, Lexware).</summary>
        public bool BuchhaltungsSchnittstelle { get; set; }

        public byte[] DBVerbindung { get; set; }

        public bool Gebietsleiter { get; set; }

        public string GroupAssociation { get; set; }

        public string InstitutKuerzel { get; set; }

        public bool isKursleiter { get; set; }

        public tblTeilnehmer LinkToAdresses { get; set; }

        public string Loginname { get; set; }

        public string Passwort { get; set; }

        /// <summary>
        /// The user's settings (KursOrganizer.UserProperties) as written by the BinaryFormatter; a
        /// login without stored settings (the seed's first one) has those of a new UserProperties.
        /// </summary>
        public byte[] PropertiesFile
        {
            get { return propertiesFile ?? MITETOR.classes.Benutzerrechte.Schreiben(new KursOrganizer.UserProperties()); }
            set { propertiesFile = value; }
        }

        private byte[] propertiesFile;

        /// <summary>The user's settings as JSON text, written instead of the binary form.</summary>
        public string UserPropertiesJson { get; set; }

        /// <summary>The regions an area manager looks after, each followed by ';'.</summary>
        public string GebietsInformation { get; set; }

        public string repGuid { get; set; }

        public string SkinName { get; set; }

        public string SVGPalette { get; set; }

        public System.Collections.Generic.List<string> getGebietsList()
        {
            return HelperClassStreamHelper.convertToList(GebietsInformation);
        }

        public void SetUserPropertiesJson(KursOrganizer.UserProperties properties)
        {
            UserPropertiesJson = Newtonsoft.Json.JsonConvert.SerializeObject(properties);
        }
    }
}
