using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblPublicEnums : XPLiteObject
    {
        public tblPublicEnums()
            : base(XpoDefault.Session)
        {
        }

        public tblPublicEnums(Session session)
            : base(session)
        {
        }

        public DateTime datatypes { get; set; }

        public string Description { get; set; }

        public bool isMutliSelectable { get; set; }

        public string repGuid { get; set; }

        public int UsageContext { get; set; }

        public bool visible { get; set; }
    }
}
