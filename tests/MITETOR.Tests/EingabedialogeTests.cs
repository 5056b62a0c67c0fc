/*
 * Exercises the small input forms of helperForms. Each form is loaded with a start value, shown,
 * edited through its named controls and closed with a button. The test then reads the public
 * property a caller would read.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MITETOR.helperForms;
using Xunit;
using static MITETOR.Tests.Bedienung;

namespace MITETOR.Tests
{
    /// <summary>The small input dialogs: each hands back what the user entered once OK is clicked.</summary>
    public class EingabedialogeTests
    {
        [Fact]
        public void HtmlTextEditorMarksTheSelectionAndCanFallBackToTheBaseText()
        {
            using (var editor = new frmReducedHTMLEdit { baseText = "Standardtext" })
            {
                editor.loadForm("Kurs am Montag");
                Zeige(editor);
                var text = Feld<MemoEdit>(editor, "memoEdit1");
                // Start 8 and length 6 select "Montag" in "Kurs am Montag".
                text.SelectionStart = 8;
                text.SelectionLength = 6;
                Klick(editor, "btnMarkStrong");
                Assert.Equal("Kurs am <strong>Montag</strong>", text.Text);
                // Start 0 and length 4 select "Kurs", which btnCreateP wraps in a paragraph.
                text.SelectionStart = 0;
                text.SelectionLength = 4;
                Klick(editor, "btnCreateP");
                Klick(editor, "btnOK");
                Assert.Equal("<p>Kurs</p> am <strong>Montag</strong>", editor.TextEdit);

                // Loading the base text replaces everything edited so far.
                Klick(editor, "btnLoadBaseText");
                Klick(editor, "btnOK");
                Assert.Equal("Standardtext", editor.TextEdit);
            }
        }

        [Fact]
        public void TextDateAndPeriodDialogsReturnTheEnteredValues()
        {
            using (var memo = new frmMemoTextEdit { baseText = "Vorlage" })
            {
                memo.loadForm("alt");
                Zeige(memo);
                // Loading the initial value replaces "alt" with the baseText "Vorlage".
                Klick(memo, "btnLoadInitValue");
                Klick(memo, "btnOK");
                Assert.Equal(("Vorlage", DialogResult.OK), (memo.TextEdit, memo.DialogResult));
            }
            using (var text = new changeText { textFuerBox = "alt" })
            {
                text.loadForm();
                Zeige(text);
                Feld<TextEdit>(text, "textEdit1").Text = "neu";
                Klick(text, "btnOK");
                Assert.Equal("neu", text.textFuerBox);
            }
            using (var datum = Zeige(new frmGetDateDialog()))
            {
                // A leap day checks that the exact date comes back.
                Feld<DateEdit>(datum, "dateEdit1").DateTime = new DateTime(2024, 2, 29);
                Klick(datum, "btnOK");
                Assert.Equal(new DateTime(2024, 2, 29), datum.date);
            }
            using (var zeitraum = new ChangeStartAndEndDate())
            {
                // Only the end date is changed; the start date must come back unchanged.
                zeitraum.loadForm(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
                Zeige(zeitraum);
                Feld<DateEdit>(zeitraum, "dateEditEnd").DateTime = new DateTime(2025, 6, 30);
                Klick(zeitraum, "btnOK");
                Assert.Equal((new DateTime(2024, 1, 1), new DateTime(2025, 6, 30), DialogResult.OK), (zeitraum.StartDate, zeitraum.EndDate, zeitraum.DialogResult));
            }
        }
    

        [Fact]
        public void PrintOrExportChoiceIsReturnedWithOk()
        {
            // Each of the three buttons closes the dialog with OK and its own choice, so a new
            // dialog is shown for every pair.
            foreach (var (knopf, wahl) in new[] { ("btnOK", PrintAndExportSelection.printAuswahl.pdf), ("btnExcel", PrintAndExportSelection.printAuswahl.Excel), ("btnDrucken", PrintAndExportSelection.printAuswahl.print) })
                using (var auswahl = Zeige(new PrintAndExportSelection()))
                {
                    Klick(auswahl, knopf);
                    Assert.Equal((DialogResult.OK, wahl), (auswahl.DialogResult, auswahl.Selection));
                }
        }
    }
}
