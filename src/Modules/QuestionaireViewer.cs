/*
 * Shows every tblSurveyData record in a top grid and, when the selection changes, deserializes the
 * selected record's ClassStorage text into the answer grid below. The top grid binds projected
 * rows built from the frageboegen list in the same order, so a row index is also an index into
 * that list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Modules
{
    /// <summary>All filled-in questionnaires: who answered for which course, and the answers of the chosen one.</summary>
    public class QuestionaireViewer : XtraForm
    {
        readonly DataGridView gridFrageboegen = Tabellen.Auswahl();

        readonly DataGridView gridAntworten = Tabellen.Neu();

        readonly System.Collections.Generic.List<tblSurveyData> frageboegen;

        public QuestionaireViewer()
        {
            Text = "Fragebögen";
            Size = new System.Drawing.Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            gridFrageboegen.Dock = DockStyle.Top;
            gridFrageboegen.Height = 260;
            frageboegen = new XPQuery<tblSurveyData>(XpoDefault.Session).ToList();
            // Maps repGuid to a display name; empty repGuids are dropped, and when several
            // participants share one the first wins.
            var personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList()
                .Where(t => !string.IsNullOrEmpty(t.repGuid)).GroupBy(t => t.repGuid).ToDictionary(g => g.Key, g => g.First().DisplayName);
            // Person falls back to the raw ParticipantGuid when no participant matches it, and is
            // null when ParticipantGuid is null.
            gridFrageboegen.DataSource = frageboegen.Select(f => new
            {
                Kursnummer = f.CourseGuid?.Kursnummer,
                Kurs = f.CourseGuid?.DisplayedKursName,
                Person = f.ParticipantGuid != null && personen.ContainsKey(f.ParticipantGuid) ? personen[f.ParticipantGuid] : f.ParticipantGuid
            }).ToList();
            gridFrageboegen.SelectionChanged += (s, e) => AntwortenZeigen();
            Controls.Add(gridAntworten);
            Controls.Add(gridFrageboegen);
        }

        private void AntwortenZeigen()
        {
            if (gridFrageboegen.CurrentRow == null) return;
            string text = frageboegen[gridFrageboegen.CurrentRow.Index].ClassStorage;
            // An empty or null ClassStorage text yields an empty ClassStorage, which clears the
            // answer grid instead of attempting deserialization.
            ClassStorage antworten = string.IsNullOrEmpty(text) ? new ClassStorage() : HelperClassStreamHelper.Deserialize<ClassStorage>(text);
            // Answers are listed by orderID; Convert.ToString turns a null value into an empty
            // string.
            gridAntworten.DataSource = antworten.CustomDataExtension
                .OrderBy(a => a.orderID)
                .Select(a => new { Frage = a.Description, Antwort = Convert.ToString(a.value) })
                .ToList();
        }
    }
}
