/*
 * Lists every stored document from the XPO default session, newest first, in a read-only grid.
 * Each row keeps its document object in Tag, and the toolbar and a double-click act on the current
 * row's document. Opening and saving unpack the stored bytes the same way FileSelector does.
 * Deleting a document, the refresh button and activating the view all reload the list from the
 * store.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;

namespace K3FileManager
{
    /// <summary>
    /// The documents kept in the document store: a list by date with their contact, and commands
    /// to open one, save it to a file or delete it.
    /// </summary>
    public class FileManager : XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells
        };

        public FileManager()
        {
            Text = "Dateimanager";
            grid.Columns.Add("Datum", "Datum");
            grid.Columns.Add("Name", "Name");
            grid.Columns.Add("Art", "Art");
            grid.Columns.Add("Kontakt", "Kontakt");

            var bar = new ToolStrip { Dock = DockStyle.Top };
            bar.Items.Add("Öffnen", null, (s, e) => Oeffnen(Ausgewaehlt()));
            bar.Items.Add("Speichern unter...", null, (s, e) => SpeichernUnter(Ausgewaehlt()));
            bar.Items.Add("Löschen", null, (s, e) => Loeschen(Ausgewaehlt()));
            bar.Items.Add("Aktualisieren", null, (s, e) => Laden());
            grid.DoubleClick += (s, e) => Oeffnen(Ausgewaehlt());

            Controls.Add(grid);
            Controls.Add(bar);
            Laden();
        }

        /// <summary>
        /// Reloads on every activation of the view, so documents stored elsewhere in the meantime
        /// appear.
        /// </summary>
        public void UpdateStateOnActivate()
        {
            Laden();
        }

        private void Laden()
        {
            // A full rebuild, so the current row is lost.
            grid.Rows.Clear();
            foreach (centralGeneratedDocuments doc in new XPQuery<centralGeneratedDocuments>(XpoDefault.Session).OrderByDescending(d => d.docDate))
            {
                // The contact column stays empty for documents without a linked participant.
                int row = grid.Rows.Add(doc.docDate, doc.DocName, doc.DocumentType, doc.RefTotblTeilnehmerGD?.DisplayName);
                grid.Rows[row].Tag = doc;
            }
        }

        private centralGeneratedDocuments Ausgewaehlt()
        {
            // Returns null when there is no current row; every command then returns without doing
            // anything.
            return grid.CurrentRow?.Tag as centralGeneratedDocuments;
        }

        private static byte[] Inhalt(centralGeneratedDocuments doc)
        {
            // The stored bytes are decompressed, then deserialized into a MemoryStream holding the
            // file's bytes. A null doc field is read as an empty array.
            using (var stored = new MemoryStream(doc.doc ?? new byte[0]))
            using (var content = (MemoryStream)new BinaryFormatter().Deserialize(new MemoryStream(HelperClassStreamHelper.Decompress(stored))))
            {
                return content.ToArray();
            }
        }

        private static string DateiName(centralGeneratedDocuments doc)
        {
            string name = string.Concat((doc.DocName ?? "Dokument").Split(Path.GetInvalidFileNameChars()));
            // Invalid file-name characters are removed, and docExt is appended as it is only when
            // the name has no extension. A name "Rechnung" gets docExt added; "Rechnung.pdf" is
            // left unchanged.
            return string.IsNullOrEmpty(Path.GetExtension(name)) ? name + doc.docExt : name;
        }

        private void Oeffnen(centralGeneratedDocuments doc)
        {
            if (doc == null)
                return;
            // The same temp path is overwritten on each open. Process.Start then hands the file to
            // the program associated with its extension.
            string datei = Path.Combine(Path.GetTempPath(), DateiName(doc));
            File.WriteAllBytes(datei, Inhalt(doc));
            Process.Start(datei);
        }

        private void SpeichernUnter(centralGeneratedDocuments doc)
        {
            if (doc == null)
                return;
            using (var dialog = new SaveFileDialog { FileName = DateiName(doc) })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, Inhalt(doc));
            }
        }

        private void Loeschen(centralGeneratedDocuments doc)
        {
            if (doc == null || XtraMessageBox.Show(this, "Dokument \"" + doc.DocName + "\" löschen?", "Frage", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The list is reloaded right after deleting so the row disappears.
            doc.Delete();
            Laden();
        }
    }
}
