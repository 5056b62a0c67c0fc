/*
 * Loads the contract's orders that have a product into a bound list. Only the Zurueck column can
 * be edited. Accept checks every quantity against 0 and the amount ordered, then sums quantity
 * times unit price. It builds the credit note in the contract's session without saving it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// The return of ordered products: the user enters how many of each product of the contract
    /// come back; after OK ReturnCash is the credit note over their price (not yet saved: the
    /// caller links it to the invoice and saves it).
    /// </summary>
    public class ProductStornoHelper : PlainDialog
    {
        readonly tblTarifeTeilnehmer vertrag;
        /// <summary>
        /// A BindingList, so edits in the grid are written into the Rueckgabe objects that Accept
        /// reads.
        /// </summary>
        readonly BindingList<Rueckgabe> rueckgaben;
        readonly DataGridView grid;

        public ProductStornoHelper(tblTarifeTeilnehmer vertrag)
            : base("Produkte zurücknehmen", 620)
        {
            this.vertrag = vertrag;
            rueckgaben = new BindingList<Rueckgabe>(new XPQuery<tblOrders>(vertrag.Session)
                .Where(o => o.ReferenceToTarif == vertrag && o.Product != null).ToList()
                .Select(o => new Rueckgabe(o)).ToList());
            grid = AddRow(Tabellen.Neu(rueckgaben, nurLesen: false), 260);
            // Invalid input, such as letters in the quantity cell, raises no exception.
            grid.DataError += (s, e) => e.ThrowException = false;
            // Columns exist only after binding, so read-only is set once binding completes;
            // Zurueck stays editable.
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn spalte in grid.Columns)
                    spalte.ReadOnly = spalte.DataPropertyName != nameof(Rueckgabe.Zurueck);
            };
            AddButtons();
        }

        /// <summary>The credit note for the returned products (after OK).</summary>
        public tblCashTermine ReturnCash { get; private set; }

        protected override bool Accept()
        {
            // Commits a value still being edited, so the check and the sum see it.
            grid.EndEdit();
            if (rueckgaben.Any(r => r.Zurueck < 0 || r.Zurueck > r.Bestellt))
            {
                XtraMessageBox.Show(this, "Es können höchstens so viele Produkte zurückgenommen werden, wie bestellt wurden.");
                return false;
            }
            // For example, 2 back at 12.50 and 1 at 5.00 give 30.00. When nothing comes back the
            // sum is 0, and the dialog stays open.
            decimal betrag = rueckgaben.Sum(r => r.Zurueck * r.Einzelpreis);
            if (betrag <= 0)
            {
                XtraMessageBox.Show(this, "Bitte geben Sie an, welche Produkte zurückgenommen werden.");
                return false;
            }
            string benutzer = Datenbank.Login.frm_login.Instance().User;
            // Created only once both checks pass. The orderer is used when set, otherwise the
            // participant.
            ReturnCash = new tblCashTermine(vertrag.Session)
            {
                IsGutschrift = true,
                GroupForSummaryInt = -1,
                GroupForGutschrift = HelperClassStreamHelper.CashGutschriftsnummernCheck(vertrag.Session, gutschriftsChooser.gutschriftNummer),
                CashBetrag = betrag,
                ReferenzTeilnehmerTarif = vertrag,
                Besteller = vertrag.Besteller ?? vertrag.RefToTeilnehmer,
                Ausfuehrungstermin = DateTime.Today,
                dateCreateCashTermine = DateTime.Now,
                CreatorCashTermin = benutzer,
                AnzeigeString = "Produktrückgabe: " + string.Join(", ", rueckgaben.Where(r => r.Zurueck > 0).Select(r => r.Zurueck + " × " + r.Produkt)),
                BuchungsvermerkLong = "Produktrückgabe durch " + benutzer + " am " + DateTime.Now
            };
            return true;
        }

        /// <summary>An ordered product and how many of it come back.</summary>
        private class Rueckgabe
        {
            public Rueckgabe(tblOrders bestellung)
            {
                // Product is never null here, because the query keeps only orders with a product.
                Produkt = bestellung.Product.ProductName;
                Bestellt = bestellung.Quantity;
                Einzelpreis = bestellung.UnitPrice;
            }

            public string Produkt { get; }

            public decimal Bestellt { get; }

            public decimal Einzelpreis { get; }

            /// <summary>
            /// Starts at 0 and is the only value the user edits.
            /// </summary>
            public decimal Zurueck { get; set; }
        }
    }
}
