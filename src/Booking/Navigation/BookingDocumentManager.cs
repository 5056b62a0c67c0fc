/*
 * Hosts a tiled DevExpress WindowsUI view whose pages are built lazily, one per document, the
 * first time the view asks for a document's control. The shared globaleWerte singleton carries the
 * participant last chosen in the address book, and pages are created with that participant already
 * selected. When the page group switches pages, the same participant is pushed into the page that
 * becomes active and its caption is reset. The constructor publishes the instance through
 * HelperUtils.MainForm so that other code can reach the public documents.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010.Views;
using MITETOR.Booking;
using k3Projects;



namespace MITETOR.Booking.Navigation
{
    public partial class BookingDocumentManager : XtraUserControl
    {
        private System.Timers.Timer timer = new System.Timers.Timer();
        /// <summary>
        /// Shared singleton; its lastTeilnehmerAdressbuch field is the participant handed between
        /// the booking, address book and calendar pages.
        /// </summary>
        private readonly K3Daten.globaleWerte globData = K3Daten.globaleWerte.Instance();

        public BookingDocumentManager()
        {
            try
            {
                this.AutoScaleMode = AutoScaleMode.None;
                InitializeComponent();
                K3Daten.LocalizeExtension.LocalizeNow(this);

                // A manager constructed later replaces this reference, so MainForm points to the
                // most recently built instance.
                HelperUtils.MainForm = this;

                this.documentManager1.View.LoadingIndicatorProperties.Caption = "Initialisieren";
                this.documentManager1.View.LoadingIndicatorProperties.Description = "Die Oberfläche wird vorbereitet";
                // The designer turns the loading indicator on, so this line turns it off again;
                // the caption and description above show only if it is turned back on.
                this.documentManager1.View.UseLoadingIndicator = DevExpress.Utils.DefaultBoolean.False;


            }
            catch (Exception EX)
            {
                // A failure here leaves the control partly initialised; the error is only
                // reported, not rethrown.
                System.Windows.MessageBox.Show(EX.Message + Environment.NewLine + EX.StackTrace);
            }
        }
        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.bookingDocument.Caption = "Buchungen";
            this.BookingCalenderDocument1.Caption = "Kalender";
            this.bookingFormWebAnmeldungenDocument.Caption = "Webanmeldungen";
            this.participantsDocument.Caption = "Adressbuch";
        }

        /// <summary>
        /// The control assigned to e.Control becomes e.Document.Control, which
        /// pageGroup1_SelectionChanged later casts back to the page type.
        /// </summary>
        private void windowsUIView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (e.Document == this.bookingDocument)
            {

                try
                {
                    e.Control = new Booking();

                    // With no participant chosen yet, the page opens without a preselection.
                    if (globData.lastTeilnehmerAdressbuch != null)
                    {
                        ((Booking)e.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch);
                    }
                }
                catch (Exception E)
                {
                    System.Windows.MessageBox.Show(E.Message + Environment.NewLine + E.StackTrace);
                }
            }
            else if (e.Document == this.participantsDocument)
            {
                try
                {
                    e.Control = new MITETOR.ParticipantsExtensions.Participants();
                    if (globData.lastTeilnehmerAdressbuch != null)
                    {
                        // This inner catch ignores a failed preselection so the address book is
                        // still shown; the outer catch only reports a failed construction.
                        try
                        {
                            ((MITETOR.ParticipantsExtensions.Participants)e.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch, true);
                        }
                        catch { }
                    }
                }
                catch (Exception E)
                {
                    System.Windows.MessageBox.Show(E.Message + Environment.NewLine + E.StackTrace);
                }
            }
            else if (e.Document == this.bookingFormWebAnmeldungenDocument)
            {
                // The configured web data interface chooses the page: MoodleV2 gets
                // BookinkFormXMLStruktur, and every other setting gets BookingFormWebAnmeldungen.
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.WebDatenInterface != KursOrganizer.CProperties.webInterface.MoodleV2)
                    e.Control = new BookingFormWebAnmeldungen();
                else
                    e.Control = new BookinkFormXMLStruktur();

            }
            else if (e.Document == this.BookingCalenderDocument1)
            {

                e.Control = new BookingCalender();
                if (globData.lastTeilnehmerAdressbuch != null)
                {
                    ((BookingCalender)e.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch);
                }
            }
            else if (e.Document == this.ucProjects)
            {
                e.Control = new ProjectsMain();

                // The lookup is refreshed only when a data source is already bound to it after
                // construction.
                if (((ProjectsMain)e.Control).lookUpProjekte.Properties.DataSource != null)
                {
                    ((ProjectsMain)e.Control).lookUpProjekte.Update();
                }

                // A participant left in ProjectTransferInformations by other code narrows the page
                // to that participant's projects.
                if (k3Projects.ProjectTransferInformations.SelectedTeilnehmerForProjectCreation != null)
                    ((ProjectsMain)e.Control).LoadSpecificProjectsForTeilnehmer(k3Projects.ProjectTransferInformations.SelectedTeilnehmerForProjectCreation);


               
            }
            else
            {
                // Any document not matched above, for example bookingSpontanDocument or
                // docFinances, gets a BookingSpontan control.
                e.Control = new BookingSpontan();
            }
        }

        /// <summary>
        /// The four documents in pageGroup1 are the only ones that raise this event; a page that
        /// has already been created is refreshed here because QueryControl does not run again for
        /// it.
        /// </summary>
        private void pageGroup1_SelectionChanged(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            if (e.Document == this.bookingDocument)
            {
                if (globData.lastTeilnehmerAdressbuch != null)
                {
                    try
                    {
                        // A page whose control has not been created yet is skipped; the empty
                        // catch ignores any failure in the refresh.
                        if (e.Document.Control != null)
                            ((Booking)e.Document.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch);
                    }
                    catch { }
                }
                e.Document.Caption = "Buchungen";

            }
            else if (e.Document == this.participantsDocument)
            {
                if (globData.lastTeilnehmerAdressbuch != null)
                {
                    try
                    {
                        ((MITETOR.ParticipantsExtensions.Participants)e.Document.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch, true);
                    }
                    catch { }
                    // Here the caption is reset only when a participant is set, whereas the
                    // booking and calendar branches always reset it.
                    e.Document.Caption = "Adressbuch";
                }
            }
            else if (e.Document == this.bookingFormWebAnmeldungenDocument)
            {

            }
            else if (e.Document == this.BookingCalenderDocument1)
            {

                if (globData.lastTeilnehmerAdressbuch != null)
                {
                    try
                    {
                        ((BookingCalender)e.Document.Control).refreshGridAndSelectTeilnehmer(globData.lastTeilnehmerAdressbuch);
                    }
                    catch { }
                }
                e.Document.Caption = "Kalender";
            }
        }

    }

    /// <summary>
    /// The booking document manager once it exists; the booking pages reach its documents
    /// (booking, address book) through it.
    /// </summary>
    public static class HelperUtils
    {
        /// <summary>
        /// Stays null until a BookingDocumentManager has been constructed.
        /// </summary>
        public static BookingDocumentManager MainForm { get; set; }
    }
}
