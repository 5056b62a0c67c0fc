using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblNotizen : XPLiteObject
    {
        public tblNotizen()
            : base(XpoDefault.Session)
        {
        }

        public tblNotizen(Session session)
            : base(session)
        {
        }

        public string datensatzGuid { get; set; }

        public int datensatzID { get; set; }

        public string Headline { get; set; }

        public bool notizErledigt { get; set; }

        public DateTime notizErledigtAm { get; set; }

        public string notizErledigtVon { get; set; }

        public string repGuid { get; set; }

        public int wichtigkeit { get; set; }
    }
}
