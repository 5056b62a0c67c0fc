using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblAnmeldeformular : XPLiteObject
    {
        public tblAnmeldeformular()
            : base(XpoDefault.Session)
        {
        }

        public tblAnmeldeformular(Session session)
            : base(session)
        {
        }

        public bool AnderesDokument { get; set; }

        public string AnmelderAnrede { get; set; }

        public string AnmelderCompanyName { get; set; }

        public string AnmelderNachname { get; set; }

        public string AnmelderVorname { get; set; }

        public bool anmeldungGeladen { get; set; }

        public bool anmeldungVerarbeitet { get; set; }

        public DateTime AnmeldungverarbeitetAm { get; set; }

        public string Bank { get; set; }

        public string Beziehungsfeld { get; set; }

        public bool Familienpass { get; set; }

        public bool HasBeenProcessedToSuperior { get; set; }

        public string InvReceiverCity { get; set; }

        public string InvRecPLZ { get; set; }

        public string InvRecStrasse { get; set; }

        public bool IsAcceptedFromSuperior { get; set; }

        public bool isTarifBuchung { get; set; }

        public int SuperiorTNID { get; set; }
    }
}
