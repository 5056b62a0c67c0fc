/*
 * Holds the bank account of a participant, linked through the TeilnehmerBank association. It
 * stores the holder, the bank, the account number and bank code, IBAN and BIC, the SEPA mandate
 * reference with its creation time, and a checked flag.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblKonto : XPObject
    {
        public tblKonto()
            : base(XpoDefault.Session)
        {
        }

        public tblKonto(Session session)
            : base(session)
        {
        }

        public string Bank { get; set; }

        public string BICCode { get; set; }

        public string Blz { get; set; }

        public string IBANCode { get; set; }

        public bool isSEPAChecked { get; set; }

        public string Konto { get; set; }

        public string KontoInhaber { get; set; }

        public string Ort { get; set; }

        [Association("TeilnehmerBank")]
        public tblTeilnehmer RefTotblTeilnehmerKTO { get; set; }

        public string repGuid { get; set; }

        public string SEPAMandatsReferenz { get; set; }

        public DateTime SEPAMandatsReferenzCreatedOn { get; set; }
    }
}
