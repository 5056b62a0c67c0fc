/*
 * Lists the open debit items whose execution date lies in a period and matches them against the
 * end-to-end references in a chosen SEPA XML file. DateiPruefen sets includedInSepaFile on each
 * listed wrapper, only in memory. Eingezogen saves isSEPAProcessed for matched items not yet
 * processed. Both end by calling Anzeigen, which rebuilds the list from CashLoaders and rebinds
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Checks a SEPA direct debit file against the open items of the period: the items whose
    /// end-to-end reference is in the file are marked (includedInSepaFile), and can then be
    /// recorded as collected (isSEPAProcessed).
    /// </summary>
    public class SepaCheckBack : XtraForm
    {
        readonly DateTime von, bis;
        readonly DataGridView grid = Tabellen.Neu();
        List<cashTermineWrapper> posten = new List<cashTermineWrapper>();

        public SepaCheckBack(DateTime startDate, DateTime endDate)
        {
            von = startDate;
            // An end date of DateTime.MinValue means no end, so every item from the start date on
            // is included.
            bis = endDate == DateTime.MinValue ? DateTime.MaxValue : endDate;
            Text = "SEPA-Datei prüfen";
            Size = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
            var leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnDatei = new SimpleButton { Text = "SEPA-Datei wählen", AutoSize = true };
            var btnEingezogen = new SimpleButton { Text = "Enthaltene als eingezogen kennzeichnen", AutoSize = true };
            btnDatei.Click += (s, e) => DateiPruefen();
            btnEingezogen.Click += (s, e) => Eingezogen();
            leiste.Controls.Add(btnDatei);
            leiste.Controls.Add(btnEingezogen);
            Controls.Add(grid);
            Controls.Add(leiste);
            Anzeigen();
        }

        private void Anzeigen()
        {
            // Keeps items that are not voided, not credits and carry an IBAN, with the execution
            // date inside von..bis, both ends included.
            posten = CashLoaders.Instance().cashWrapperList
                .Where(c => !c.entwertet && !c.IsGutschrift && !string.IsNullOrEmpty(c.IBAN) && c.Ausfuerungstermin >= von && c.Ausfuerungstermin <= bis)
                .OrderBy(c => c.Ausfuerungstermin).ToList();
            // Binds a list of anonymous copies, so later changes to the wrappers appear only after
            // Anzeigen runs again.
            grid.DataSource = posten.Select(c => new
            {
                Rechnungsnummer = c.GroupForSummaryInt,
                Empfaenger = c.DisplayNameBesteller,
                c.IBAN,
                Betrag = c.CashBetrag,
                Ausfuehrung = c.Ausfuerungstermin,
                c.EndToEndReference,
                InDatei = c.includedInSepaFile,
                Eingezogen = c.isSEPAProcessed
            }).ToList();
        }

        private void DateiPruefen()
        {
            using (var dialog = new OpenFileDialog { Filter = "SEPA-Dateien (*.xml)|*.xml|Alle Dateien (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Collects the text of every element named EndToEndId in any namespace, trimmed.
                // The set drops duplicates, so the count in the message is of distinct references.
                HashSet<string> referenzen = new HashSet<string>(XDocument.Load(dialog.FileName).Descendants()
                    .Where(e => e.Name.LocalName == "EndToEndId").Select(e => e.Value.Trim()));
                // Every listed item is set, not only the matches. An earlier mark is cleared when
                // its reference is missing from this file, and an item without a reference is
                // always false.
                foreach (cashTermineWrapper c in posten)
                    c.includedInSepaFile = !string.IsNullOrEmpty(c.EndToEndReference) && referenzen.Contains(c.EndToEndReference.Trim());
                Anzeigen();
                // For example, "12 von 15" means 12 listed items matched and the file holds 15
                // distinct references.
                XtraMessageBox.Show(this, string.Format("{0} von {1} Einträgen der Datei gefunden.", posten.Count(c => c.includedInSepaFile), referenzen.Count));
            }
        }

        private void Eingezogen()
        {
            // Only matched items not yet marked are touched, so a second run saves nothing new.
            foreach (cashTermineWrapper c in posten.Where(c => c.includedInSepaFile && !c.isSEPAProcessed))
            {
                c.Datensatz.isSEPAProcessed = true;
                c.Datensatz.Save();
                // Mirrors the saved flag on the wrapper so the rebuilt grid shows it.
                c.isSEPAProcessed = true;
            }
            Anzeigen();
        }
    }
}
