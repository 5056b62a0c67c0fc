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

        public string BuchhaltungsSchnittstelle { get; set; }

        public byte[] DBVerbindung { get; set; }

        public bool Gebietsleiter { get; set; }

        public string GroupAssociation { get; set; }

        public string InstitutKuerzel { get; set; }

        public bool isKursleiter { get; set; }

        public tblTeilnehmer LinkToAdresses { get; set; }

        public string Loginname { get; set; }

        public string Passwort { get; set; }

        public string PropertiesFile { get; set; }

        public string repGuid { get; set; }

        public string SkinName { get; set; }

        public string SVGPalette { get; set; }
    }
}
