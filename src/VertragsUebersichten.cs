/*
 * Shows the contract management's lists as user controls, each one a grid below a toolbar strip.
 * VertragsListe owns both controls and rebinds the grid through Zeilen whenever
 * UpdateStateOnActivate runs. Each subclass fills its list once in its own constructor and again
 * on every activation. The queries filter in the database through XPQuery, then load the results
 * with ToList. Ordering, date tests and projection happen in memory, where null-conditional
 * navigation works. The course export adds two date pickers that re-run the query when changed,
 * and a button that writes the bound rows as a CSV file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>Base of the contract management's lists: a table made anew each time the list is shown.</summary>
    public abstract class VertragsListe : XtraUserControl, IUpdateStateOnActivate
    {
        /// <summary>
        /// Shared by the base and all subclasses. Zeilen's result is bound to it as a whole, so a
        /// refresh replaces every row rather than updating rows in place.
        /// </summary>
        protected readonly DataGridView grid = Tabellen.Neu();
        protected readonly FlowLayoutPanel leiste = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };

        protected VertragsListe(string titel)
        {
            Text = titel;
            // The toolbar is added after the grid. WinForms lays out docked controls from the end
            // of the collection first, so the Top strip is placed before the grid takes its space.
            Controls.Add(grid);
            Controls.Add(leiste);
        }

        /// <summary>
        /// Returns the list to bind. It runs at every activation and, in the export, at every date
        /// change, so each call is a fresh database query.
        /// </summary>
        protected abstract object Zeilen();

        public void UpdateStateOnActivate()
        {
            grid.DataSource = Zeilen();
        }
    }

    /// <summary>All contracts: person, tariff or course, term, state.</summary>
    public class ContractsOverview : VertragsListe
    {
        public ContractsOverview()
            : base("Vertragsübersicht")
        {
            // Fills the list at once so it isn't empty before the first activation. This runs
            // after the base constructor has added the grid and toolbar.
            UpdateStateOnActivate();
        }

        protected override object Zeilen()
        {
            // Only the null test on the participant goes to the database. Sorting by name, with
            // the newest start date first within a name, happens in memory after ToList. Vertrag
            // takes the course name if a course is linked, else the tariff's description, else the
            // contract's own Description. For example, a tariff contract without a course shows
            // the tariff text.
            return new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(t => t.RefToTeilnehmer != null).ToList()
                .OrderBy(t => t.RefToTeilnehmer.DisplayName).ThenByDescending(t => t.FromDate)
                .Select(t => new
                {
                    Person = t.RefToTeilnehmer.DisplayName,
                    Vertrag = t.GuidIDFromCourse?.DisplayedKursName ?? t.RefIDToTarif?.Description ?? t.Description,
                    Von = t.FromDate,
                    Bis = t.ToDate,
                    Abgelaufen = t.Expired,
                    Gekuendigt = t.QuitByCustomer,
                    Grund = t.ContractQuitReason
                }).ToList();
        }
    }

    /// <summary>The products sold: each ordered product with its contract's person, quantity and price.</summary>
    public class ProductsView : VertragsListe
    {
        public ProductsView()
            : base("Produktverkäufe")
        {
            UpdateStateOnActivate();
        }

        protected override object Zeilen()
        {
            // Orders without a product are left out in the query. Datum falls back to
            // DateTime.MinValue when the order has no tariff, so those rows come last under the
            // descending sort. Gesamt is quantity times unit price less the discount: 3 × 10 − 5
            // gives 25.
            return new XPQuery<tblOrders>(XpoDefault.Session).Where(o => o.Product != null).ToList()
                .Select(o => new
                {
                    Produkt = o.Product.ProductName,
                    Person = o.ReferenceToTarif?.RefToTeilnehmer?.DisplayName,
                    Datum = o.ReferenceToTarif?.FromDate ?? DateTime.MinValue,
                    Menge = o.Quantity,
                    Einzelpreis = o.UnitPrice,
                    Rabatt = o.DiscountInCurrency,
                    Gesamt = o.Quantity * o.UnitPrice - o.DiscountInCurrency
                })
                .OrderByDescending(z => z.Datum)
                .ToList();
        }
    }

    /// <summary>
    /// The course participations and cancellations of a period, one row each, for export: the
    /// chosen period's rows are written as a CSV file (semicolon-separated).
    /// </summary>
    public class ExportContractsForCourses : VertragsListe
    {
        /// <summary>
        /// The range starts as the current calendar year, 1 January to 31 December.
        /// </summary>
        readonly DateEdit dateVon = new DateEdit { DateTime = new DateTime(DateTime.Today.Year, 1, 1), Width = 110 };
        readonly DateEdit dateBis = new DateEdit { DateTime = new DateTime(DateTime.Today.Year, 12, 31), Width = 110 };

        public ExportContractsForCourses()
            : base("Export der Kursverträge")
        {
            var btnExport = new SimpleButton { Text = "Exportieren", AutoSize = true };
            btnExport.Click += (s, e) => Exportieren();
            // The kind of training is filled by nothing here (its enum names no value): not shown, not exported.
            grid.ColumnAdded += (s, e) => e.Column.Visible = e.Column.DataPropertyName != nameof(ExportDataContractsForCourses.ArtDerSchulung);
            // Either date change re-runs the query at once, so the grid always matches the two
            // pickers.
            dateVon.EditValueChanged += (s, e) => UpdateStateOnActivate();
            dateBis.EditValueChanged += (s, e) => UpdateStateOnActivate();
            leiste.Controls.Add(dateVon);
            leiste.Controls.Add(dateBis);
            leiste.Controls.Add(btnExport);
            UpdateStateOnActivate();
        }

        protected override object Zeilen()
        {
            // .Date drops the time of day from both pickers. bis is the day after the end date and
            // is compared with <, so the whole last day counts. With 31 December chosen, a course
            // starting that day at 18:00 is kept, and one starting on 1 January is not.
            DateTime von = dateVon.DateTime.Date, bis = dateBis.DateTime.Date.AddDays(1);
            // Course and person are tested in the query; the date window is applied in memory to
            // the course's start time, and rows come ordered by it. Status is Storno when the
            // customer quit or a storno document id above zero is set, and Teilnahme otherwise.
            // Uhrzeiten joins the start and end clock times with an en dash, for example
            // 09:00–17:00. UE stays null when the course has no pool entry.
            return new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(t => t.GuidIDFromCourse != null && t.RefToTeilnehmer != null).ToList()
                .Where(t => t.GuidIDFromCourse.StartTime >= von && t.GuidIDFromCourse.StartTime < bis)
                .OrderBy(t => t.GuidIDFromCourse.StartTime)
                .Select(t => new ExportDataContractsForCourses
                {
                    Status = t.QuitByCustomer || t.docIDStornoDoc > 0 ? ExportDataContractsForCourses.stornoOderTeilnahme.Storno : ExportDataContractsForCourses.stornoOderTeilnahme.Teilnahme,
                    Vorname = t.RefToTeilnehmer.Vorname,
                    Nachname = t.RefToTeilnehmer.Nachname,
                    Seminartitel = t.GuidIDFromCourse.DisplayedKursName,
                    Start = t.GuidIDFromCourse.StartTime,
                    Ende = t.GuidIDFromCourse.EndTime,
                    Uhrzeiten = t.GuidIDFromCourse.StartTime.ToString("HH:mm") + "–" + t.GuidIDFromCourse.EndTime.ToString("HH:mm"),
                    UE = t.GuidIDFromCourse.KursIDReftblKursPool?.AnzahlEinheiten.ToString()
                }).ToList();
        }

        private void Exportieren()
        {
            // The grid is passed instead of querying again, so the file follows the rows bound by
            // the last refresh for the chosen dates.
            Tabellen.AlsCsvSpeichern(grid, this, "Kursvertraege.csv");
        }
    }
}
