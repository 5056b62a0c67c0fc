/*
 * Loads every record of one of four persisted types into memory and lists each record by a display
 * property. The chosen record's rich-text property is shown in the editor. Both properties are
 * read and written by name through reflection, so the same code serves all four types. The fields
 * aktuell and geaendert carry the state between showing a record and storing it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Edits one rich-text field of many records in a row: the records on the left, the chosen
    /// one's text on the right; a changed text is saved when another record is chosen or the
    /// form closes.
    /// </summary>
    public class RTFTextEditorGrid : XtraForm
    {
        /// <summary>Whose text is edited: course types, memberships, products or persons.</summary>
        public enum sourceEdit
        {
            KursPool,
            Mitgliedschaften,
            Produkte,
            Teilnehmer
        }

        readonly ListBoxControl lstDatensaetze = new ListBoxControl { Dock = DockStyle.Left, Width = 260 };
        readonly RichEditControl editor = new RichEditControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Holds all records of the chosen type, in query order. The list box's item index is used
        /// directly as an index into this list.
        /// </summary>
        readonly List<XPBaseObject> datensaetze;
        readonly string textFeld;
        readonly string anzeigeFeld;
        XPBaseObject aktuell;
        /// <summary>
        /// Set by any text change in the editor and cleared after each load. Speichern writes only
        /// while it is set.
        /// </summary>
        bool geaendert;

        public RTFTextEditorGrid(sourceEdit quelle)
        {
            // Each case fixes the record type and the two property names used by Wert, Zeigen and
            // Speichern. Any value not listed, Teilnehmer included, falls to the person records.
            switch (quelle)
            {
                case sourceEdit.KursPool:
                    datensaetze = Laden<tblKursPool>();
                    textFeld = nameof(tblKursPool.Bemerkung);
                    anzeigeFeld = nameof(tblKursPool.KursBezeichung);
                    break;
                case sourceEdit.Mitgliedschaften:
                    datensaetze = Laden<tblMitgliedschaft>();
                    textFeld = nameof(tblMitgliedschaft.Bemerkung);
                    anzeigeFeld = nameof(tblMitgliedschaft.Description);
                    break;
                case sourceEdit.Produkte:
                    datensaetze = Laden<tblProducts>();
                    // Given as a literal rather than with nameof. If the product type has no such
                    // property, Zeigen keeps the editor read-only and Speichern writes nothing.
                    textFeld = "ProductDescription";
                    anzeigeFeld = nameof(tblProducts.ProductName);
                    break;
                default:
                    datensaetze = Laden<tblTeilnehmer>();
                    textFeld = nameof(tblTeilnehmer.NotizExtension);
                    anzeigeFeld = nameof(tblTeilnehmer.DisplayName);
                    break;
            }
            Text = "Texte bearbeiten";
            Size = new System.Drawing.Size(1000, 640);
            StartPosition = FormStartPosition.CenterParent;
            // Items are added in the order of datensaetze so that SelectedIndex matches it. A
            // missing or non-string display value shows as an empty line.
            foreach (XPBaseObject datensatz in datensaetze)
                lstDatensaetze.Items.Add(Wert(datensatz, anzeigeFeld) ?? string.Empty);
            lstDatensaetze.SelectedIndexChanged += (s, e) => Zeigen(lstDatensaetze.SelectedIndex);
            editor.ReadOnly = true;
            editor.TextChanged += (s, e) => geaendert = true;
            // The fill-docked editor is added before the left-docked list, so the list is laid out
            // first and the editor takes the remaining width.
            Controls.Add(editor);
            Controls.Add(lstDatensaetze);
            FormClosing += (s, e) => Speichern();
        }

        private static List<XPBaseObject> Laden<T>() where T : XPBaseObject
        {
            return new XPQuery<T>(XpoDefault.Session).ToList().Cast<XPBaseObject>().ToList();
        }

        private static string Wert(object datensatz, string feld)
        {
            return datensatz.GetType().GetProperty(feld)?.GetValue(datensatz) as string;
        }

        private void Zeigen(int index)
        {
            // Must run first: it still sees the previous record in aktuell, which the next line
            // replaces.
            Speichern();
            // An index of -1 (selection cleared) leaves no record, an empty editor and read-only
            // mode.
            aktuell = index >= 0 ? datensaetze[index] : null;
            PropertyInfo feld = aktuell?.GetType().GetProperty(textFeld);
            editor.ReadOnly = feld == null;
            editor.RtfText = feld == null ? string.Empty : Wert(aktuell, textFeld) ?? string.Empty;
            // Cleared after the text is loaded, so only edits made after this point mark the
            // record for saving.
            geaendert = false;
        }

        private void Speichern()
        {
            PropertyInfo feld = aktuell?.GetType().GetProperty(textFeld);
            // Nothing is written without a record, without the property, or when the text is
            // unchanged since it was loaded.
            if (feld == null || !geaendert) return;
            feld.SetValue(aktuell, editor.RtfText);
            aktuell.Save();
        }
    }
}
