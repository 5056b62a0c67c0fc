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

        /// <summary>The course pool under the name of its field, as the program's criteria name it.</summary>
        [NonPersistent]
        public tblKursPool fRefToKursPool => RefToKursPool;

        public string repGuid { get; set; }
    }
}
