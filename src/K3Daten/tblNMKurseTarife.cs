using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNMKurseTarife : XPObject
    {
        public tblNMKurseTarife()
            : base(XpoDefault.Session)
        {
        }

        public tblNMKurseTarife(Session session)
            : base(session)
        {
        }

        public int idPure { get; set; }

        public tblMitgliedschaft RefIDToTarif { get; set; }

        public tblKursPool RefToKursPool { get; set; }

        public string repGuid { get; set; }
    }
}
