/*
 * Lets the user pick a shop database: the program's own web connection or one organiser connection
 * from webConnectionHelper. It lists that database's tblCMS pages in a unit of work, shows the
 * selected page in text boxes and writes the boxes back on save. All loaded and new pages live in
 * the one unit of work held in a field. Switching shop disposes that unit, and only Speichern
 * commits it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Datenbank.DBAL;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace K3WebEditor
{
    /// <summary>The web shop connections of the organisers, by the organiser's TNID.</summary>
    public static class webConnectionHelper
    {
        /// <summary>
        /// Static and shared by every editor. An editor fills its combo box from the keys when it
        /// is constructed, so connections added later do not appear in an editor that already
        /// exists.
        /// </summary>
        public static Dictionary<int, CDBAL> webConnectionsDict = new Dictionary<int, CDBAL>();
    }

    /// <summary>
    /// Edits the content pages (CMS) of the web shop: heading, text, keywords and description of
    /// each page, in the shop's database or in that of the organiser chosen.
    /// </summary>
    public class KOWebEditor : XtraUserControl
    {
        private readonly ComboBox cboShop = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ListBox lstSeiten = new ListBox { Dock = DockStyle.Left, Width = 220, DisplayMember = nameof(tblCMS.Ueberschrift) };
        private readonly TextBox txtUeberschrift = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtKeywords = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtMetaDescription = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtText = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        /// <summary>
        /// Created by Laden for each shop. It stays null while no connection is available, and
        /// NeueSeite then does nothing.
        /// </summary>
        private UnitOfWork unit;

        public KOWebEditor()
        {
            Text = "CMS";
            var seite = new Panel { Dock = DockStyle.Fill };
            seite.Controls.Add(txtText);
            seite.Controls.Add(txtMetaDescription);
            seite.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Beschreibung", AutoSize = true });
            seite.Controls.Add(txtKeywords);
            seite.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Keywords", AutoSize = true });
            seite.Controls.Add(txtUeberschrift);
            seite.Controls.Add(new Label { Dock = DockStyle.Top, Text = "Überschrift", AutoSize = true });

            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("Neue Seite", null, (s, e) => NeueSeite());
            bar.Items.Add("Speichern", null, (s, e) => Speichern());

            Controls.Add(seite);
            Controls.Add(lstSeiten);
            Controls.Add(cboShop);
            Controls.Add(bar);

            // The first item is the string "Web-Shop" and the rest are int TNIDs. Verbindung tells
            // the two kinds apart by type.
            cboShop.Items.Add("Web-Shop");
            foreach (int tnid in webConnectionHelper.webConnectionsDict.Keys)
                cboShop.Items.Add(tnid);
            cboShop.SelectedIndexChanged += (s, e) => Laden();
            lstSeiten.SelectedIndexChanged += (s, e) => Anzeigen();
            // Set only after the handler is attached, so that this assignment triggers the first
            // Laden.
            cboShop.SelectedIndex = 0;
        }

        private CDBAL Verbindung()
        {
            // The TNID must still be a key of the dictionary when the shop is chosen.
            if (cboShop.SelectedItem is int tnid)
                return webConnectionHelper.webConnectionsDict[tnid];
            // When the global web connection is null, Laden leaves the page list empty.
            return globaleWerte.Instance().WebConnect;
        }

        private void Laden()
        {
            // Disposing drops every change the unit of work holds that has not been committed,
            // including new pages.
            unit?.Dispose();
            lstSeiten.Items.Clear();
            CDBAL verbindung = Verbindung();
            if (verbindung == null)
                return;
            unit = verbindung.GetNewUnitOfWork();
            foreach (tblCMS seite in new XPQuery<tblCMS>(unit).OrderBy(c => c.Ueberschrift))
                lstSeiten.Items.Add(seite);
        }

        private void Anzeigen()
        {
            // With no selection, all the text boxes are cleared.
            var seite = lstSeiten.SelectedItem as tblCMS;
            txtUeberschrift.Text = seite?.Ueberschrift;
            txtKeywords.Text = seite?.Keywords;
            txtMetaDescription.Text = seite?.MetaDescription;
            txtText.Text = seite?.Text;
        }

        private void NeueSeite()
        {
            if (unit == null)
                return;
            // The new page exists only in the current unit of work until Speichern commits it.
            var seite = new tblCMS(unit) { Ueberschrift = "Neue Seite" };
            lstSeiten.Items.Add(seite);
            lstSeiten.SelectedItem = seite;
        }

        private void Speichern()
        {
            // Only the selected page takes over the text boxes. Text typed for a page is lost if
            // another page is selected before saving, because Anzeigen overwrites the boxes.
            if (lstSeiten.SelectedItem is tblCMS seite)
            {
                seite.Ueberschrift = txtUeberschrift.Text;
                seite.Keywords = txtKeywords.Text;
                seite.MetaDescription = txtMetaDescription.Text;
                seite.Text = txtText.Text;
                seite.Save();
            }
            // Commits everything the unit of work holds, not only the selected page.
            unit?.CommitChanges();
            // Setting DisplayMember again makes the list box redraw its item texts, so a changed
            // heading appears in the list.
            lstSeiten.DisplayMember = string.Empty;
            lstSeiten.DisplayMember = nameof(tblCMS.Ueberschrift);
        }
    }
}
