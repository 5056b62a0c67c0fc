/*
 * Shows one editor per extra question of the storage, ordered by orderID, and on OK writes the
 * answers back into those questions. The constructor labels every question and keeps each question
 * paired with its editor, except information questions, which get only a label. Editor picks the
 * control for a question's kind and preloads its current value. Accept reads each editor through
 * Antwort, which yields null for a missing answer, and writes back only when no required question
 * is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Asks the extra questions of a booking: one editor per question, fitting its kind. On OK
    /// the answers are written into the questions (the caller stores them); a required question
    /// without an answer keeps the dialog open.
    /// </summary>
    public class CustomDataFromCustomer : PlainDialog
    {
        /// <summary>
        /// The question–editor pairs in display order; information questions never enter it, so
        /// Accept never checks them.
        /// </summary>
        readonly List<KeyValuePair<CustomDataExtensions, Control>> antworten = new List<KeyValuePair<CustomDataExtensions, Control>>();

        public CustomDataFromCustomer(ClassStorage storage)
            : base("Weitere Angaben", 440)
        {
            foreach (CustomDataExtensions frage in storage.CustomDataExtension.OrderBy(f => f.orderID))
            {
                AddLabel(frage.Description + (frage.isRequired ? " *" : string.Empty));
                Control editor = Editor(frage);
                // An information question has no editor, so it is shown only by its label.
                if (editor == null) continue;
                AddRow(editor, frage.valueType == CustomDataExtensions.datatypes.textarea ? 60 : 0);
                antworten.Add(new KeyValuePair<CustomDataExtensions, Control>(frage, editor));
            }
            AddButtons();
        }

        private static Control Editor(CustomDataExtensions frage)
        {
            switch (frage.valueType)
            {
                case CustomDataExtensions.datatypes.information:
                    return null;
                case CustomDataExtensions.datatypes.boolean:
                case CustomDataExtensions.datatypes.yesNo:
                    // Checked when the stored value is the bool true or its text is "true" in any
                    // case; null or "ja" leaves it unchecked.
                    return new CheckEdit { Text = frage.Description, Checked = frage.value is bool b ? b : string.Equals(frage.value?.ToString(), "true", StringComparison.OrdinalIgnoreCase) };
                case CustomDataExtensions.datatypes.date:
                    return new DateEdit { EditValue = frage.value is DateTime d ? d : null };
                case CustomDataExtensions.datatypes.list:
                case CustomDataExtensions.datatypes.singleStringListBox:
                case CustomDataExtensions.datatypes.multiStringListBox:
                    var liste = new ComboBoxEdit();
                    liste.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    // The choices are separated by semicolons and empty ones are dropped, so
                    // "a;;b;" offers a and b.
                    liste.Properties.Items.AddRange((frage.listItems ?? string.Empty).Split(';').Where(i => i.Length > 0).ToArray());
                    liste.EditValue = frage.value?.ToString();
                    return liste;
                case CustomDataExtensions.datatypes.number:
                case CustomDataExtensions.datatypes.integerNumber:
                case CustomDataExtensions.datatypes.scale:
                case CustomDataExtensions.datatypes.rating:
                    var zahl = new SpinEdit();
                    // Only the number kind accepts decimals; the others step in whole numbers.
                    zahl.Properties.IsFloatValue = frage.valueType == CustomDataExtensions.datatypes.number;
                    // A missing or unparsable value starts the editor at 0.
                    zahl.Value = decimal.TryParse(frage.value?.ToString(), out decimal wert) ? wert : 0;
                    return zahl;
                case CustomDataExtensions.datatypes.textarea:
                    return new MemoEdit { Text = frage.value?.ToString() };
                default:
                    return new TextEdit { Text = frage.value?.ToString() };
            }
        }

        private static object Antwort(Control editor)
        {
            // A CheckEdit or SpinEdit always returns a value, so a required question of those
            // kinds always counts as answered.
            if (editor is CheckEdit check) return check.Checked;
            if (editor is DateEdit datum) return datum.EditValue;
            if (editor is SpinEdit zahl) return zahl.Value;
            if (editor is ComboBoxEdit liste) return liste.EditValue?.ToString();
            // Text that is empty or only whitespace counts as no answer.
            return string.IsNullOrWhiteSpace(editor.Text) ? null : editor.Text;
        }

        protected override bool Accept()
        {
            var fehlend = antworten.FirstOrDefault(a => a.Key.isRequired && Antwort(a.Value) == null);
            // FirstOrDefault returns a pair with a null Key when every required question is
            // answered.
            if (fehlend.Key != null)
            {
                XtraMessageBox.Show(this, "Bitte beantworten Sie: " + fehlend.Key.Description);
                return false;
            }
            // This runs only after the check passes, so an OK that is refused leaves every
            // question's value unchanged.
            foreach (var antwort in antworten)
                antwort.Key.value = Antwort(antwort.Value);
            return true;
        }
    }
}
