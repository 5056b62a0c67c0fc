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

        public string Loginname { get; set; }

        public string repGuid { get; set; }

        public string SkinName { get; set; }

        public string SVGPalette { get; set; }
    }
}
