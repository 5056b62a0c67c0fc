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

        public string FaxZentrale { get; set; }

        public bool ImWebAktiv { get; set; }

        public string Landeskennzeichen { get; set; }

        public double latitude { get; set; }

        public double longitude { get; set; }

        public string PLZ { get; set; }

        public string repGuid { get; set; }

        public string Standort { get; set; }

        public string Standortkuerzel { get; set; }

        public string Standortname { get; set; }

        public string STHausnummer { get; set; }

        public int StornierungsfirstInTagenVorKursBeginn { get; set; }

        public string Strasse { get; set; }

        public tblTeilnehmer VeranstalterAdresse { get; set; }

        public string xpStandortDetails { get; set; }
    }
}
