/*
 * Loads every cash entry not marked entwertet when the form is built, runs the checks in Befunde
 * over them and shows one grid row per finding. An entry is tested by each check on its own, so it
 * can appear in several rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// The consistency check of the open items: the invoice entries (not cancelled) that lack a
    /// receiver or a contract, that carry a payment date but are not marked paid, and the invoice
    /// numbers that stand for more than one receiver.
    /// </summary>
    public class frmKonsistenzCheck : XtraForm
    {
        public frmKonsistenzCheck()
        {
            Text = "Konsistenzprüfung der offenen Posten";
            Size = new System.Drawing.Size(900, 500);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(Tabellen.Neu(Befunde(new XPQuery<tblCashTermine>(XpoDefault.Session).Where(c => !c.entwertet).ToList())));
        }

        private static List<Befund> Befunde(List<tblCashTermine> termine)
        {
            var befunde = new List<Befund>();
            foreach (tblCashTermine termin in termine)
            {
                if (termin.Besteller == null) befunde.Add(new Befund("Kein Rechnungsempfänger", termin));
                if (termin.ReferenzTeilnehmerTarif == null) befunde.Add(new Befund("Kein Vertrag", termin));
                // A payment date counts as set when it lies above DateTime.MinValue, the value of
                // an unset DateTime.
                if (termin.bezahltAm > DateTime.MinValue && !termin.isProcessedCashTermine) befunde.Add(new Befund("Zahlungsdatum, aber nicht als bezahlt gekennzeichnet", termin));
            }
            // Credit notes, entries without a number above 0 and entries without a receiver are
            // left out. When a number has more than one distinct receiver, all of its entries are
            // reported. Example: entries 7, 8 and 9 carry 500 with receivers A, A and B, so all
            // three are listed.
            foreach (var nummer in termine.Where(t => !t.IsGutschrift && t.GroupForSummaryInt > 0 && t.Besteller != null).GroupBy(t => t.GroupForSummaryInt))
            {
                if (nummer.Select(t => t.Besteller).Distinct().Count() > 1)
                    befunde.AddRange(nummer.Select(t => new Befund("Rechnungsnummer bei mehreren Empfängern", t)));
            }
            return befunde;
        }

        /// <summary>
        /// One grid row; its read-only properties, copied from the entry, are the columns.
        /// </summary>
        private class Befund
        {
            public Befund(string pruefung, tblCashTermine termin)
            {
                Pruefung = pruefung;
                Eintrag = termin.AutoIDCashTermin;
                // Credit notes show their GroupForGutschrift number, and other entries show
                // GroupForSummaryInt.
                Rechnungsnummer = termin.IsGutschrift ? termin.GroupForGutschrift : termin.GroupForSummaryInt;
                Empfaenger = termin.Besteller?.DisplayName;
                Betrag = termin.CashBetrag;
                Ausfuehrung = termin.Ausfuehrungstermin;
            }

            public string Pruefung { get; }
            public int Eintrag { get; }
            public int Rechnungsnummer { get; }
            public string Empfaenger { get; }
            public decimal Betrag { get; }
            public DateTime Ausfuehrung { get; }
        }
    }
}
