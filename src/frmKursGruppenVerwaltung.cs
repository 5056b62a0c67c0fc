/*
 * Edits one of five course or tariff lookup tables in a grid bound to a BindingList loaded from
 * the default XPO session. The enum value given at construction fixes both the title and the
 * table. Edits and rows typed into the bottom new-item row stay in memory until Accept saves every
 * listed object, while the Delete key deletes the focused object at once.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>
    /// Keeps one of the lists course types and tariffs are sorted by (groups, categories, group
    /// details): new entries (typed into the empty row at the bottom) and changed ones are saved
    /// on OK, a deleted entry is removed at once.
    /// </summary>
    public class frmKursGruppenVerwaltung : PlainDialog
    {
        public enum tarifOderKurs
        {
            Kursgruppen,
            KursCategories,
            KursgruppenDetails,
            Tarifgruppen,
            TarifCategories
        }

        readonly GridControl grid = new GridControl();
        readonly GridView ansicht = new GridView();
        readonly IBindingList eintraege;

        public frmKursGruppenVerwaltung(tarifOderKurs liste)
            : base(Titel(liste), 700)
        {
            // Any value past the first four, TarifCategories included, loads tblTarifCategories,
            // as in Titel.
            switch (liste)
            {
                case tarifOderKurs.Kursgruppen: eintraege = Laden<tblKursGruppen>(); break;
                case tarifOderKurs.KursCategories: eintraege = Laden<tblCourseCategory>(); break;
                case tarifOderKurs.KursgruppenDetails: eintraege = Laden<tblCoursGroupingDetailed>(); break;
                case tarifOderKurs.Tarifgruppen: eintraege = Laden<tblTarifGruppen>(); break;
                default: eintraege = Laden<tblTarifCategories>(); break;
            }
            grid.MainView = ansicht;
            ansicht.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            grid.DataSource = eintraege;
            // The three names are hidden only where the loaded type has such a column; the null
            // check skips the rest.
            foreach (string verborgen in new[] { "repGuid", "languagesInformation", "BeschreibungsTextFormatiert" })
                if (ansicht.Columns[verborgen] != null) ansicht.Columns[verborgen].Visible = false;
            AddRow(grid, 360);
            // The Delete key removes the entry.
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Delete || !(ansicht.GetFocusedRow() is XPBaseObject eintrag)) return;
                e.Handled = true;
                // The object is deleted through its session right away, whatever OK or Cancel does
                // later. Dropping it from the list keeps Accept from saving it again.
                eintrag.Delete();
                eintraege.Remove(eintrag);
            };
            AddButtons();
        }

        /// <summary>The language the entries are edited in.</summary>
        public languageChoise.languages choosenLanguage { get; set; }

        private static string Titel(tarifOderKurs liste)
        {
            switch (liste)
            {
                case tarifOderKurs.Kursgruppen: return "Kursgruppen";
                case tarifOderKurs.KursCategories: return "Kurskategorien";
                case tarifOderKurs.KursgruppenDetails: return "Kursgruppen (Details)";
                case tarifOderKurs.Tarifgruppen: return "Tarifgruppen";
                default: return "Tarifkategorien";
            }
        }

        private static IBindingList Laden<T>() where T : XPBaseObject
        {
            // AllowNew lets the grid's new-item row add objects, which reach the database only
            // through Accept.
            return new BindingList<T>(new XPQuery<T>(XpoDefault.Session).ToList()) { AllowNew = true };
        }

        protected override bool Accept()
        {
            // Posts a value still being edited in the focused row into its object, so the last
            // change before OK is saved too.
            ansicht.UpdateCurrentRow();
            foreach (XPBaseObject eintrag in eintraege)
                eintrag.Save();
            return true;
        }
    }
}
