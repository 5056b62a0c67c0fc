/*
 * Lists products in an editable grid bound to a BindingList of persistent tblProducts objects from
 * the default XPO session, with buttons to add, save and delete. UpdateStateOnActivate loads that
 * list and is called by the constructor once the grid and buttons exist. The button handlers read
 * the produkte field when clicked, so they always act on the list loaded last. Nothing reaches the
 * database until Speichern or Loeschen runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>The product administration: the products and services sold, with name, short code, price, VAT and whether they are offered.</summary>
    public class ProductsAndServicesDefinition : XtraUserControl, IUpdateStateOnActivate
    {
        readonly DataGridView grid = Tabellen.Neu(nurLesen: false);
        BindingList<tblProducts> produkte;

        public ProductsAndServicesDefinition()
        {
            Text = "Produkte und Dienstleistungen";
            // Only the five columns added below appear, each bound by property name; nameof keeps
            // them in step with tblProducts.
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblProducts.ProductName), HeaderText = "Produkt" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblProducts.InternalShortCode), HeaderText = "Kürzel" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblProducts.SalesPrice), HeaderText = "Verkaufspreis" });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(tblProducts.VAT), HeaderText = "MwSt. %" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(tblProducts.Available), HeaderText = "Verfügbar" });
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnNeu = new SimpleButton { Text = "Neues Produkt", AutoSize = true };
            var btnSpeichern = new SimpleButton { Text = "Speichern", AutoSize = true };
            var btnLoeschen = new SimpleButton { Text = "Löschen", AutoSize = true };
            // A new product gets a fresh Guid and starts as available, but is only added to the
            // bound list and grid; Speichern stores it once it has a name.
            btnNeu.Click += (s, e) => produkte.Add(new tblProducts(XpoDefault.Session) { ID = Guid.NewGuid(), Available = true });
            btnSpeichern.Click += (s, e) => Speichern();
            btnLoeschen.Click += (s, e) => Loeschen();
            leiste.Controls.Add(btnNeu);
            leiste.Controls.Add(btnSpeichern);
            leiste.Controls.Add(btnLoeschen);
            Controls.Add(grid);
            Controls.Add(leiste);
            UpdateStateOnActivate();
        }

        public void UpdateStateOnActivate()
        {
            produkte = new BindingList<tblProducts>(new XPQuery<tblProducts>(XpoDefault.Session).ToList().OrderBy(p => p.ProductName).ToList());
            grid.DataSource = produkte;
        }

        private void Speichern()
        {
            // Commits the cell being edited, so a value still in the editor reaches the product
            // before it is saved.
            grid.EndEdit();
            // Rows whose name is empty or whitespace are skipped and stay unsaved, e.g. a product
            // added with "Neues Produkt" but never named.
            foreach (tblProducts produkt in produkte.Where(p => !string.IsNullOrWhiteSpace(p.ProductName)))
                produkt.Save();
        }

        private void Loeschen()
        {
            // With no current row, or a row not bound to a product, the call ends without asking.
            if (!(grid.CurrentRow?.DataBoundItem is tblProducts produkt)) return;
            if (XtraMessageBox.Show(this, "Produkt " + produkt.ProductName + " löschen?", TranslationStrings.TLS_MessageBoxTitleD, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Removing the product from the BindingList drops its row from the grid before Delete
            // is called on the object.
            produkte.Remove(produkt);
            produkt.Delete();
        }
    }
}
