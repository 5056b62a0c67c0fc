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

        /// <summary>The raw value of the link to the tariff: the tariff's id (0 without one).</summary>
        [NonPersistent]
        public int idPure => RefIDToTarif == null ? 0 : RefIDToTarif.AutoIDMitgliedschaft;

        public tblMitgliedschaft RefIDToTarif { get; set; }

        public tblKursPool RefToKursPool { get; set; }

        /// <summary>The course pool under the name of its field, as the program's criteria name it.</summary>
        [NonPersistent]
        public tblKursPool fRefToKursPool => RefToKursPool;

        public string repGuid { get; set; }
    }
}
