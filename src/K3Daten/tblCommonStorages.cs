using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblCommonStorages : XPLiteObject
    {
        public tblCommonStorages()
            : base(XpoDefault.Session)
        {
        }

        public tblCommonStorages(Session session)
            : base(session)
        {
        }

        public DateTime DateCreated { get; set; }

        public string Description { get; set; }

        public string repGuid { get; set; }
    }
}
