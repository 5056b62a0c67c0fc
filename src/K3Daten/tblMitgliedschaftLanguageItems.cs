using DevExpress.Xpo;

namespace K3Daten
{
    public class tblMitgliedschaftLanguageItems : XPLiteObject
    {
        public tblMitgliedschaftLanguageItems()
            : base(XpoDefault.Session)
        {
        }

        public tblMitgliedschaftLanguageItems(Session session)
            : base(session)
        {
        }

        public string Description { get; set; }

        public string TarifGruppe { get; set; }
    }
}
