/*
 * Edits course-detail rows that are linked to a course-pool entry. When the web shop setting is
 * on, the constructor opens a web session and binds the grid to rows whose
 * unscheduledCourseIDFromKursPool is above zero. Both button handlers act on the focused row
 * through that session.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using K3Daten;
using System.Linq.Expressions;
using DevExpress.Xpo.Metadata;
using Datenbank.DBAL;

namespace MITETOR.helperForms
{
    public partial class UnscheduledCoursesEditor : DevExpress.XtraEditors.XtraForm
    {
        public CDBAL dbConnectWeb { get; set; }

        public Boolean UseWebShop
        {
            get
            {
                return _UseWebShop;
            }
            set
            {
                _UseWebShop = value;
            }
        }
        private Boolean _UseWebShop = false;

        public UnscheduledCoursesEditor()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            dbConnectWeb = K3Daten.globaleWerte.Instance().WebConnect;
            UseWebShop = K3Daten.globaleWerte.Instance().NutzeWebShop;

            if (UseWebShop)
            {

                // The session is created only when none exists yet and a web connection is
                // present; the delete handler reuses it.
                if(webSession==null && globaleWerte.Instance().WebConnect != null)  webSession = globaleWerte.Instance().WebConnect.GetNewSession();

                XPQuery<tblKursDetailsProc> qz = new XPQuery<tblKursDetailsProc>(webSession);
                var z = from bt in qz where bt.unscheduledCourseIDFromKursPool > 0 select bt;
                // ToList binds a fixed snapshot in place of the designer's XPCollection, so any
                // change to the set needs a fresh query.
                gridControl1.DataSource = z.ToList();
                gridControl1.RefreshDataSource();
            }
        }

        private void btnReloadFromKursPool_Click(object sender, EventArgs e)
        {
            tblKursDetailsProc tmpBooking = (tblKursDetailsProc)gridView1.GetFocusedRow();
            if (tmpBooking == null) { return; }

            // Finds the pool entry by the row's stored replication guid and copies its data onto
            // the row; only that row is redrawn.
            tblKursPool tmpkusrpool = dbLookUp.getKursPoolByRepID(tmpBooking.unscheduledCourseRepGuidFromKursPool);
            webHelpers.copyEintragWebListeForUnscheduledCourses(tmpkusrpool, tmpBooking,false);
            gridView1.RefreshRow(gridView1.FocusedRowHandle);
        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            tblKursDetailsProc tmpBooking = (tblKursDetailsProc)gridView1.GetFocusedRow();
            if (tmpBooking == null) { return; }

            // Queries again afterwards, because the bound snapshot list would still hold the
            // deleted object.
            tmpBooking.Delete();
            XPQuery<tblKursDetailsProc> qz = new XPQuery<tblKursDetailsProc>(webSession);
            var z = from bt in qz where bt.unscheduledCourseIDFromKursPool > 0 select bt;
            gridControl1.DataSource = z.ToList();
            gridControl1.RefreshDataSource();
        }
    }
}
