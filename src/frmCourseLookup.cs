/*
 * Shows one course once loadForm fills it: a header with number, name and both participant limits,
 * the course leaders by display name, and one grid row per course date. The constructor only docks
 * the controls. loadForm may be called again, since it clears the leader list and replaces the
 * grid data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using MITETOR.helperForms;

namespace MITETOR
{
    /// <summary>A course at a glance: its dates with the bookings per date, its course leaders and its participant limits.</summary>
    public class frmCourseLookup : XtraForm
    {
        readonly LabelControl lblKurs = new LabelControl { Dock = DockStyle.Top, AutoSize = false, Height = 44 };
        readonly DataGridView gridTermine = Tabellen.Neu();
        readonly ListBoxControl lstLeiter = new ListBoxControl { Dock = DockStyle.Right, Width = 220 };

        public frmCourseLookup()
        {
            Text = "Kursübersicht";
            Size = new System.Drawing.Size(900, 520);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(gridTermine);
            Controls.Add(lstLeiter);
            Controls.Add(lblKurs);
        }

        /// <param name="kursGuid">The course (GuidKursID).</param>
        /// <param name="leiter">Its course leaders.</param>
        /// <param name="teilnehmerKurs">The course's own participant limit.</param>
        /// <param name="teilnehmerKursart">The limit of its course type.</param>
        public void loadForm(Guid kursGuid, List<DataRepresentationParticipantslist> leiter, int teilnehmerKurs, int teilnehmerKursart)
        {
            // Null when no entry has this GUID; the header then shows only the limits line.
            tblKursTimelineMainEntry kurs = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session).FirstOrDefault(k => k.GuidKursID == kursGuid);
            lblKurs.Text = (kurs == null ? string.Empty : kurs.Kursnummer + " " + kurs.DisplayedKursName + Environment.NewLine)
                + string.Format("Plätze im Kurs: {0}   Plätze der Kursart: {1}", teilnehmerKurs, teilnehmerKursart);
            lstLeiter.Items.Clear();
            // A null leader list counts as empty, and a leader whose person is not found is listed
            // by TNID.
            foreach (DataRepresentationParticipantslist person in leiter ?? new List<DataRepresentationParticipantslist>())
                lstLeiter.Items.Add(dbLookUp.getTeilnehmerByID(person.TNID)?.DisplayName ?? person.TNID.ToString());
            // Dates without a course reference are left out. The filter runs in the query, while
            // the sort by start time and the projection run in memory after ToList. The anonymous
            // properties (Beginn, Ende, Gebucht, Voll, Gestrichen) are what the grid binds to.
            gridTermine.DataSource = new XPQuery<tblKursTimeline>(XpoDefault.Session)
                .Where(t => t.GuidKursID != null && t.GuidKursID.GuidKursID == kursGuid)
                .ToList()
                .OrderBy(t => t.StartTime)
                .Select(t => new
                {
                    Beginn = t.StartTime,
                    Ende = t.EndTime,
                    Gebucht = t.countParticipants,
                    Voll = t.isFull,
                    Gestrichen = t.KursGestrichen
                })
                .ToList();
        }
    }
}
