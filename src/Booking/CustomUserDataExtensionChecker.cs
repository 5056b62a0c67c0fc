using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR.Booking
{
    /// <summary>
    /// Maps the answers stored with a contract onto the questions the course asks now (matched by
    /// ID, else by wording) and lets the user check and complete them. After OK
    /// dataFromContractInternal holds the course's questions with the answers.
    /// </summary>
    public class CustomUserDataExtensionChecker : PlainDialog
    {
        readonly DataGridView grid;
        readonly BindingList<Zuordnung> zuordnungen;

        public CustomUserDataExtensionChecker(BindingList<CustomDataExtensions> fragenDesKurses, ClassStorage datenDesVertrags)
            : base("Angaben zuordnen", 700)
        {
            zuordnungen = new BindingList<Zuordnung>(fragenDesKurses.Select(f =>
            {
                CustomDataExtensions bisher = datenDesVertrags.CustomDataExtension.FirstOrDefault(d => d.ID == f.ID && d.ID != 0)
                    ?? datenDesVertrags.CustomDataExtension.FirstOrDefault(d => string.Equals(d.Description, f.Description, StringComparison.OrdinalIgnoreCase));
                return new Zuordnung(f, bisher?.value);
            }).ToList());
            grid = AddRow(Tabellen.Neu(zuordnungen, nurLesen: false), 320);
            grid.DataBindingComplete += (s, e) =>
            {
                foreach (DataGridViewColumn spalte in grid.Columns)
                    spalte.ReadOnly = spalte.DataPropertyName != nameof(Zuordnung.Antwort);
            };
            AddButtons();
        }

        /// <summary>The course's questions with the answers (after OK).</summary>
        public ClassStorage dataFromContractInternal { get; } = new ClassStorage();

        protected override bool Accept()
        {
            grid.EndEdit();
            dataFromContractInternal.CustomDataExtension.Clear();
            foreach (Zuordnung zuordnung in zuordnungen)
            {
                CustomDataExtensions frage = Kopie(zuordnung.Frage);
                frage.value = string.IsNullOrEmpty(zuordnung.Antwort) ? null : zuordnung.Antwort;
                dataFromContractInternal.CustomDataExtension.Add(frage);
            }
            return true;
        }

        private static CustomDataExtensions Kopie(CustomDataExtensions frage)
        {
            var kopie = new CustomDataExtensions();
            foreach (var eigenschaft in typeof(CustomDataExtensions).GetProperties().Where(p => p.CanRead && p.CanWrite))
                eigenschaft.SetValue(kopie, eigenschaft.GetValue(frage));
            return kopie;
        }

        /// <summary>A question of the course with the answer taken over from the contract.</summary>
        private class Zuordnung
        {
            public Zuordnung(CustomDataExtensions frage, object antwort)
            {
                Frage = frage;
                Antwort = antwort?.ToString();
            }

            internal CustomDataExtensions Frage { get; }

            public string Fragetext => Frage.Description;

            public string Antwort { get; set; }
        }
    }
}
