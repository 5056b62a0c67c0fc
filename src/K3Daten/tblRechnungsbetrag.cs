/*
 * Stores one invoice or cash amount for a participant tariff: net and base amounts, discount, tax
 * split into main and base parts, payment type, running invoice number and its creator. Nothing is
 * computed here; every amount is saved as written, so the code that fills the row is what keeps
 * net, discount and tax consistent.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblRechnungsbetrag : XPObject
    {
        public tblRechnungsbetrag()
            : base(XpoDefault.Session)
        {
        }

        public tblRechnungsbetrag(Session session)
            : base(session)
        {
        }

        public DateTime Abrechnungstag { get; set; }

        public string AnzeigeString { get; set; }

        public bool Bareinnahme { get; set; }

        public tblTeilnehmer Besteller { get; set; }

        public string Buchungstextbasal { get; set; }

        public string CreatorRE { get; set; }

        public DateTime dateCreateRE { get; set; }

        public decimal Einheiten { get; set; }

        /// <summary>
        /// Stored as given; nothing here assigns the next number or checks for duplicates.
        /// </summary>
        public int FortlaufendeRENumb { get; set; }

        public string GuidDesKurses { get; set; }

        public decimal NettoBetrag { get; set; }

        public bool Processed { get; set; }

        public string ProcessID { get; set; }

        public decimal Rabatt { get; set; }

        public decimal RabattBetrag { get; set; }

        public string RabattkartenSpeicher { get; set; }

        public bool Rechnung { get; set; }

        /// <summary>
        /// Joined by the name TarifRechnung with the matching collection on the tariff.
        /// </summary>
        [Association("TarifRechnung")]
        public tblTarifeTeilnehmer ReferenzTeilnehmerTarif { get; set; }

        public string repGuid { get; set; }

        public decimal SockelBetragNetto { get; set; }

        public string SockelBetragText { get; set; }

        public decimal Steuer { get; set; }

        public decimal UmsatzSteuerHauptbetrag { get; set; }

        public decimal UmsatzSteuerSockelBetrag { get; set; }

        public decimal UmsatzsteuerWertWaehrung { get; set; }

        public string Zahlungsart { get; set; }
    }
}
