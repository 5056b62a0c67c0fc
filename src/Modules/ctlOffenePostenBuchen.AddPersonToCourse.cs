/*
 * Enrolls a participant in a course timeline entry from the open-items booking control. It first
 * stops if no course is chosen or the course is closed to other customers. It then gathers the
 * participant's existing timeline rows for that course and hands them to the shared booking
 * helper. If the helper reports a booking finished with an invoice or voucher, the method returns
 * early. Otherwise it clears the deferred-invoicing flag on matching enrollment rows when a tariff
 * came from the booking form, writes replication entries if enabled, and closes the wait form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using DevExpress.XtraEditors;
using KursOrganizer;
using MITETOR.classes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Utils;
using DevExpress.Xpo;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using Subsembly.Sepa;
using System.Linq.Expressions;
using CLokalisierung;
using KontactInterface;
using IndependentClassLibrary;
using System.Media;
using System.Windows;
using MITETOR.Modules;
using DevExpress.DataAccess.Native.Excel;
using DevExpress.XtraPrinting;
using XmlFiles;
using k3Projects;
using System.Xml.XPath;
using DevExpress.Office;
using System.Collections.Concurrent;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraBars.Docking;
using System.Text.Json;
using c = DevExpress.Xpo;
using TransactionScope = System.Transactions.TransactionScope;
using System.ServiceModel.Configuration;
using DevExpress.Metro.Navigation;
using DevExpress.XtraWaitForm;
using System.ServiceModel;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware
    {
        private void addPersonToCourse(tblTeilnehmer teil, tblKursTimelineMainEntry main)
        {
            if (main == null)
            {
                XtraMessageBox.Show(this, TLS_Kurswaehlen);
                this.Cursor = Cursors.Default;
                return;
            }

            if (main.IsNotBookableForOtherCustomers)
            {
                XtraMessageBox.Show(this, TLS_GeschlossenerKurs);
                return;
            }

            this.Parent.Text = "Buchungen vornehmen für: " + main.Kursnummer +
                          " - " + main.DisplayedKursName;
            // Finds the timeline rows this participant is already linked to for the same course
            // ID; the query is deferred and only runs at ToList below.
            var tbls = from c in new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                       where c.RefIDtblTeilnehmer.TNID == teil.TNID &&
                             c.RefIDtblKursTimeline.GuidKursID.GuidKursID == main.GuidKursID
                       select c.RefIDtblKursTimeline;

            XPCollection<tblKursTimeline> xpCol = new XPCollection<tblKursTimeline>();
            // With loading disabled the collection holds only the rows added next and does not
            // fetch tblKursTimeline records from the data store itself.
            xpCol.LoadingEnabled = false;
            xpCol.AddRange(tbls.ToList());

            // The helper gets the collected rows, participant, entry and shared properties plus
            // the splash manager and this control as owner; its result decides which cleanup
            // follows.
            abschlussDerBuchung abschluss = MITETOR.classes.CHelperClasses.addPersonToCourse(xpCol, teil, main,
                MITETOR.classes.publicProperties.Instance().PropertiesClass, false, false, -1, Guid.Empty,
                        null, splashScreenManager1, this, false);


            // This early return skips both the deferred-invoicing cleanup and the wait-form
            // handling further down.
            if (abschluss == abschlussDerBuchung.gebuchtMitRechnungOderGutschein)
            {
                this.globalWerte.setPaymentStatusFromWebBooking = false;
                CHelperClasses.ForceMaximizeWindow = false;
                BringToFront();
                return;
            }

            CHelperClasses.ForceMaximizeWindow = false;

            if (BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract != null)
            {
                // Unlike the first query, this one compares the course reference with the entry
                // object itself and keeps only rows still flagged for deferred invoicing.
                var nvVe = from c in new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                           where c.RefIDtblKursTimeline.GuidKursID == main &&
                                 c.RefIDtblTeilnehmer.TNID == teil.TNID &&
                                 c.NachtraeglicheRechnungslegung
                           select c;
                foreach (tblNMKurseTeilnehmer tk in nvVe)
                {
                    tk.NachtraeglicheRechnungslegung = false;
                    tk.Save();
                    // Replication entries are written only when replication is enabled, marking
                    // each saved row as Updated under its repGuid.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Updated, tk.repGuid);
                    }
                }
            }

            this.globalWerte.setPaymentStatusFromWebBooking = false;

            // The wait form is shown only if not already visible, then given a description and
            // closed straight away.
            if (!this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.ShowWaitForm();
            this.splashScreenManager1.SetWaitFormDescription(TLS_UpdatederKursdaten);

            this.splashScreenManager1.CloseWaitForm();
            this.Cursor = Cursors.Default;
        }
    }
}
