/*
 * Finds the booking groups whose stored guid list contains a course id, shows one group's courses
 * in a grid, and lets the user page through the groups or pick how to book. loadForm must run
 * before the dialog is shown. If no group matches, it sets skip and returns without filling the
 * grid. Afterwards the caller reads DialogResult, Mechanism, selectedGroup and courses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using K3Daten;
using static MITETOR.helperForms.frmCourseGroupingSelection;

namespace MITETOR.helperForms
{
    public partial class frmCourseGroupingSelection : DevExpress.XtraEditors.XtraForm
    {
        XPCollection<tblCourseBookingGroups> xpPossibleGroups;
        Guid guidID;

        public enum bookingMechanism { withoutConfirmation, withConfirmation }
        public bookingMechanism Mechanism;
        public tblCourseBookingGroups selectedGroup = null;
        public includedCourses courses = new includedCourses();

        int gesamt = 0;
        int selectedData = 0;
        public bool skip = false;

        public frmCourseGroupingSelection()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        public void loadForm(Guid guid, int ds)
        {
            guidID = guid;
            List<Guid> l = new List<Guid>();
            l.Add(guid);
            // Matches on the guid's text inside groupGuidCollection, so this is a substring test,
            // not an exact id comparison.
            var q = from c in new XPQuery<tblCourseBookingGroups>(DevExpress.Xpo.XpoDefault.Session) where c.groupGuidCollection.Contains(guid.ToString()) select c;
            tblCourseBookingGroups actual = null;


            if (q.Count() == 0)
            {
                skip = true;
                return;
            }
            // ds is a zero-based index into the query results; the loop stops at that group.
            int i = 0;
            foreach (tblCourseBookingGroups single in q)
            {
                if (i == ds)
                {
                    actual = single;
                    break;
                }
                i++;
            }

            selectedGroup = actual;
            selectedData = ds;
            // The count of matching groups, which btnNextItem_Click uses to wrap around.
            gesamt = q.Count();
            var p = from c in new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session) where actual.getGroupList().Contains(c.GuidKursID) select c;
            // Clearing first means each call, including paging, replaces the previous group's rows
            // instead of appending.
            courses.Data.Clear();
            foreach (tblKursTimelineMainEntry selected in p)
            {
                courseSelection s = new courseSelection();
                s.guidKursID = selected.GuidKursID.ToString();
                s.Kursname = selected.DisplayedKursName;
                s.Kursnummer = selected.Kursnummer;
                // Every course of the group starts checked in the Auswahl column.
                s.selected = true;
                s.StartTime = selected.StartTime;
                courses.Data.Add(s);
            }
            gridControl1.DataSource = courses.Data;

            if (gesamt > 1)
                btnNextItem.Enabled = true;
            else
                btnNextItem.Enabled = false;

            labelControl1.Text = selectedGroup.GroupDescription;
        }


        private void btnNextItem_Click(object sender, EventArgs e)
        {
            // Wraps to the first group after the last. For example, with 3 groups, index 2 gives
            // next 3, which resets to 0.
            int next = selectedData + 1;
            if (next >= gesamt)
                next = 0;
            loadForm(guidID, next);
        }

        private void btnSingleBooking_Click(object sender, EventArgs e)
        {
            // Cancel stands for single booking and leaves Mechanism unchanged.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnTakeSelection_Click(object sender, EventArgs e)
        {
            this.Mechanism = bookingMechanism.withConfirmation;
            this.DialogResult = DialogResult.OK;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Mechanism = bookingMechanism.withoutConfirmation;
            this.DialogResult = DialogResult.OK;
        }
    }
}
