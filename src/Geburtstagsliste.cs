/*
 * Shows upcoming birthdays. The two date editors set the period, and every change of either
 * reloads the grid through UpdateStateOnActivate. The reload loads all persons with a set
 * birthday, works out each one's next birthday on or after the start date, keeps those up to the
 * end date and sorts them by that date. Instance keeps one window open at a time.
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
    /// <summary>The persons whose birthday falls in the chosen period (at first the next 30 days), with the age they turn.</summary>
    public class Geburtstagsliste : XtraForm, IUpdateStateOnActivate
    {
        static Geburtstagsliste instance;

        readonly DateEdit dateVon = new DateEdit { DateTime = DateTime.Today, Location = new System.Drawing.Point(8, 8), Width = 120 };
        readonly DateEdit dateBis = new DateEdit { DateTime = DateTime.Today.AddDays(30), Location = new System.Drawing.Point(140, 8), Width = 120 };
        readonly DataGridView grid = Tabellen.Neu();

        public Geburtstagsliste()
        {
            Text = "Geburtstagsliste";
            Size = new System.Drawing.Size(640, 480);
            var kopf = new Panel { Dock = DockStyle.Top, Height = 36 };
            kopf.Controls.Add(dateVon);
            kopf.Controls.Add(dateBis);
            dateVon.EditValueChanged += (s, e) => UpdateStateOnActivate();
            dateBis.EditValueChanged += (s, e) => UpdateStateOnActivate();
            Controls.Add(grid);
            Controls.Add(kopf);
            UpdateStateOnActivate();
        }

        /// <summary>The one birthday list window (made anew once it was closed).</summary>
        public static Geburtstagsliste Instance()
        {
            if (instance == null || instance.IsDisposed) instance = new Geburtstagsliste();
            return instance;
        }

        public void UpdateStateOnActivate()
        {
            DateTime von = dateVon.DateTime.Date, bis = dateBis.DateTime.Date;
            // A Birthday of DateTime.MinValue means no date, so those persons are left out before
            // the list is loaded into memory for the date arithmetic; Alter is the age turned on
            // the shown birthday.
            grid.DataSource = new XPQuery<tblTeilnehmer>(XpoDefault.Session)
                .Where(t => t.Birthday > DateTime.MinValue)
                .ToList()
                .Select(t => new { Person = t, Geburtstag = NaechsterGeburtstag(t.Birthday, von) })
                .Where(x => x.Geburtstag <= bis)
                .OrderBy(x => x.Geburtstag)
                .Select(x => new
                {
                    x.Geburtstag,
                    Name = x.Person.DisplayName,
                    Alter = x.Geburtstag.Year - x.Person.Birthday.Year,
                    EMail = x.Person.getEMail
                })
                .ToList();
        }

        /// <summary>The first birthday on or after <paramref name="ab"/> (29 February counts as 28 February in other years).</summary>
        private static DateTime NaechsterGeburtstag(DateTime geboren, DateTime ab)
        {
            // At most two years are tried, because a birthday before ab in its year is always
            // found in the next year. Example: for someone born 29 February 2000 with ab 10 March
            // 2025, February 2025 has 28 days, so 28 February 2025 is tried and is too early. Then
            // 28 February 2026 is returned, and Alter shows 26.
            for (int jahr = ab.Year; ; jahr++)
            {
                int tag = Math.Min(geboren.Day, DateTime.DaysInMonth(jahr, geboren.Month));
                var geburtstag = new DateTime(jahr, geboren.Month, tag);
                if (geburtstag >= ab) return geburtstag;
            }
        }
    }
}
