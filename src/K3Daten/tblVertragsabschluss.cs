using DevExpress.Xpo;

namespace K3Daten
{
    public class tblVertragsabschluss : XPLiteObject
    {
        public tblVertragsabschluss()
            : base(XpoDefault.Session)
        {
        }

        public tblVertragsabschluss(Session session)
            : base(session)
        {
        }

        public string AnmelderAnrede { get; set; }

        public string AnmelderNachname { get; set; }

        public string AnmelderVorname { get; set; }

        public string Beziehungsfeld { get; set; }
    }
}
