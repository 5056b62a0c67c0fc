/*
 * Holds the accounting data of one participant (tblTeilnehmer) in the role of debtor, creditor or
 * both. This covers debtor and creditor numbers, tax numbers and the input-tax flag. It also
 * covers fee rates and percentages for course leaders, assistants and team leaders, including
 * health insurer shares. The record is tied to its participant through the DebitorenKreditoren
 * association, and IDFibu exposes the XPO key.
 */
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblDebitorenKreditorenManagement : XPObject
    {
        public tblDebitorenKreditorenManagement()
            : base(XpoDefault.Session)
        {
        }

        public tblDebitorenKreditorenManagement(Session session)
            : base(session)
        {
        }

        public decimal AssistentenHonorarJeStunde { get; set; }

        public bool Debitor { get; set; }

        public string Debitorennummer1 { get; set; }

        public string Debitorennummer2 { get; set; }

        public decimal HonorarKalkulation { get; set; }

        /// <summary>The record's id (its key; 0 until it is stored).</summary>
        public int IDFibu => Oid;

        public typeOfAccountingRelation KindoFRelation { get; set; }

        public decimal KrankenkasseMaxZuzahlungshöhe { get; set; }

        public decimal KrankenkassenProzentsatzVerrechnung { get; set; }

        public string Kreditorennummer1 { get; set; }

        public string Kreditorennummer2 { get; set; }

        public decimal KursleiterHonorarInProzent { get; set; }

        public decimal KursleiterverwaltungInProzent { get; set; }

        public bool nutzeKeineHonorarAbrechnung { get; set; }

        public bool nutzeReduziertenHonorarbetragAusKursPool { get; set; }

        [Association("DebitorenKreditoren")]
        public tblTeilnehmer RefTotblTeilnehmerDeKr { get; set; }

        public string repGuid { get; set; }

        public string Steuernummer { get; set; }

        public decimal TeamleaderHonorarJeStunde { get; set; }

        public string Umsatzsteuernummer { get; set; }

        public bool UseOverrideRuleCourseLeaderPament { get; set; }

        public decimal VATCourseleader { get; set; }

        public bool Vorsteuerabzug { get; set; }

        /// <summary>Debtor (a customer), creditor, or both; in the order of the choice on the account screen.</summary>
        public enum typeOfAccountingRelation
        {
            /// <summary>
            /// debitor, Debitor and Customer all share the value 0, so each of the three names
            /// parses to the same stored value. Turning 0 back into a name yields one of them, and
            /// .NET does not fix which one.
            /// </summary>
            debitor = 0,
            Debitor = 0,
            Customer = 0,
            kreditor = 1,
            both = 2
        }
    }
}
