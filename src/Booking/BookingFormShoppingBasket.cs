/*
 * Loads a stored shopping-basket order, parses its booking XML and fills the control's grids with
 * the order items, the attached documents and a deduplicated participant list. The load handler
 * opens a new session, queries the basket rows and passes each row's XML through
 * BookingFormatHelpers. For each row it keeps the items and hands the parsed file to
 * ProcessInvoiceReceiverData and ProcessApplicantData, which set fields shared with the rest of
 * the class. The invoice receiver step either resolves a known record by Tnid or shows the
 * submitted data with a candidate list from check, and then rebuilds DistinctParticipants for the
 * participant grid. A later double-click in the customer list shows the focused record for
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using MITETOR.classes;
using System.Data;
using KursOrganizer;
using MITETOR.helperForms;
using KursOrganizer.classes;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using System.Web.Services.Protocols;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using BookingFormatXML;
using MITETOR.ParticipantsExtensions;




namespace MITETOR.Booking
{
    [ToolboxItem(true)]
    public partial class BookingFormShoppingBasket : DevExpress.XtraEditors.XtraUserControl
    {

        #region Properties
        /// <summary>
        /// Taken from the shared properties singleton when the control is constructed.
        /// </summary>
        private readonly KursOrganizer.CProperties PropertiesClass = MITETOR.classes.publicProperties.Instance().PropertiesClass;
        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bformatter;
        Session sessionOriginal = null;
        /// <summary>
        /// Receives the booking items of every parsed basket row and is bound to
        /// gridControlOrderItems, so if several rows match, their items accumulate here.
        /// </summary>
        private List<BookingFormatXML.bookingsBookinbgItem> internalListSelectedBasket = new List<BookingFormatXML.bookingsBookinbgItem>();
        /// <summary>
        /// Holds the file from the last parsed row. It stays null when no row matches, and then the
        /// load handler binds no grids.
        /// </summary>
        BookingFormatXML.bookings formatXML = null;
        private List<System.Guid> CoursesPrcessedGuids = new List<Guid>();
        private PaymentMethodList pList = new PaymentMethodList();
        string PaymentItemFromContactDetails = string.Empty;
        private List<tblTarifeTeilnehmer> teilnehmerToShow = new List<tblTarifeTeilnehmer>();

        private List<K3Daten.tblTeilnehmer> doubles;

        private List<KursOrganizer.classes.detailsToFunction> detailsToFunctions;
        private K3Daten.AdditionalPrices additionalPrices;

        private K3Daten.tblTeilnehmer _AusgewaehlteDoublette;
        private K3Daten.tblTeilnehmer _zuVerarbeitendePerson;
        /// <summary>
        /// Collects documents from the participants and from the common extra data, and is bound to
        /// gridControlDocs.
        /// </summary>
        private List<K3Daten.SelectedMassBookingsDocument> PreLoadedDocuments = new List<SelectedMassBookingsDocument>();
        /// <summary>
        /// Set only when the submitted receiver is marked as a known user and the lookup by Tnid
        /// finds a record; otherwise null.
        /// </summary>
        private K3Daten.tblTeilnehmer InvoiceReceiver = null;
        private K3Daten.tblTeilnehmer Applicant = null;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        #endregion

        #region MITETOR.Booking.ShoppingBasket

        #region Load

        private void BookingFormShoppingBasket_Load(object sender, EventArgs e)
        {
            this.Enabled = false;
            try
            {
                // The basket query runs on this new session, which is kept in sessionOriginal.
                sessionOriginal = globaleWerte.Instance().WebConnect.GetNewSession();
                XPQuery<tblShoppingBasket> basket = new XPQuery<tblShoppingBasket>(sessionOriginal);
                // The string form of OrderID is compared with a fixed literal, so only that one
                // order is loaded.
                IQueryable<tblShoppingBasket> la = from a in basket
                                                   where a.OrderID.ToString() == "b74fdc4e-fa3d-44f9-a9f0-92a5b13e14a7"
                                                   select a;



                foreach (tblShoppingBasket b in la)
                {
                    // loadFile stores its result in the static LoadedBookingFile, so that property
                    // must be read right after this call and before any other load.
                    BookingFormatHelpers.loadFile(b.OrderXML, true);

                    formatXML = BookingFormatHelpers.LoadedBookingFile;
                    foreach (bookingsBookinbgItem i in formatXML.BookingItems)
                    {
                        internalListSelectedBasket.Add(i);
                    }

                    // Both calls run once per row and overwrite the receiver and applicant fields
                    // each time, so when several rows match, the last row's data is what stays.
                    ProcessInvoiceReceiverData(formatXML);
                    ProcessApplicantData(formatXML);
                }
                



                // Only the file from the last parsed row feeds the documents and the grid bindings
                // below.
                if (formatXML != null)
                {
                    foreach (BookingFormatXML.bookingsBookinbgItem bItem in formatXML.BookingItems.Where(z => z.Participants != null))
                    {
                        foreach (BookingFormatXML.bookingsBookinbgItemParticipant Participant in bItem.Participants)
                        {
                            // Participants whose document array is null or empty add nothing.
                            if (Participant.ParticipantDocuments != null && Participant.ParticipantDocuments.Length > 0)
                            {
                                foreach (var doc in Participant.ParticipantDocuments)
                                {
                                    try
                                    {
                                        // A document whose construction throws is skipped without
                                        // a message. Participant documents are added without a
                                        // name check, so duplicates among participants stay in the
                                        // list.
                                        SelectedMassBookingsDocument d = new SelectedMassBookingsDocument(doc.Name, doc.Extension, doc.Base64EncodedDocument);
                                            PreLoadedDocuments.Add(d);
                                    }
                                    catch
                                    {
                                    }

                                }
                            }




                        }


                    }

                    if (formatXML.CommonExtraData != null && formatXML.CommonExtraData.Documents != null && formatXML.CommonExtraData.Documents.Length > 0)
                        foreach (var doc in formatXML.CommonExtraData.Documents)
                        {
                            try
                            {
                                SelectedMassBookingsDocument d = new SelectedMassBookingsDocument(doc.Name, doc.Extension, doc.Base64EncodedDocument);
                                // A common document is added only if no collected document has the
                                // same name. For example, if a participant already supplied
                                // "a.pdf", a common "a.pdf" is dropped.
                                if(PreLoadedDocuments.Where(x => x.Name == doc.Name).Count() == 0)
                                PreLoadedDocuments.Add(d);
                            }
                            catch
                            {
                            }

                        }
                    gridControlOrderItems.DataSource = internalListSelectedBasket;
                    gridControlDocs.DataSource = PreLoadedDocuments;

                    // This setting only pre-ticks the invoicing checkbox, and the user can still
                    // change it.
                    if(publicProperties.Instance().PropertiesClass.ErzeugeRechnungseinträgeBeiWebmeldungenEinlesenNeuesXMLFormat == true)
                    {
                        chkInvoicingForCourses.Checked = true;

                    }



                }


            }
            catch (Exception ex)
            {
                // Any exception above shows only its message and skips the remaining load steps.
                // The finally block still binds the customer list.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                try
                {
                    // Binds the internal participant store without the entries where IsMystified
                    // is set, and errors during binding are ignored.
                    customerListUserControl1.dGVTeilnehmerliste.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.IsMystified == false);
                }
                catch
                {
                }
            }
            ((Control)customerListUserControl1.dGVTeilnehmerliste).DoubleClick += dGVTeilnehmerliste_DoubleClick;
        }

        /// <summary>
        /// Clears the four memo editors and resets the chosen duplicate. With no receiver data,
        /// btnBookBatch is disabled and the method returns before the participant grid is rebuilt.
        /// A known user whose Tnid lookup returns null shows nothing, but the participant list is
        /// still rebuilt.
        /// </summary>
        public void ProcessInvoiceReceiverData(BookingFormatXML.bookings XMLSource)
        {
            memoAdresseUndKontakt.ResetText();
            memoEdit11.ResetText();
            memoEditEinzelTeilnehmer.ResetText();
            memoEditDoubletteTeilnehmer.ResetText();

            invoiceReceiverData = XMLSource.InvoiceReceiverData;
            ausgewaehlteDoublette = null;

            if (invoiceReceiverData == null)
            {
                btnBookBatch.Enabled = false;
                return;
            }
            if ((invoiceReceiverData).KnownUser == true)
            {
                btnBookBatch.Enabled = true;
                tblTeilnehmer t = K3Daten.dbLookUp.getTeilnehmerByRepID(invoiceReceiverData.Tnid);

                if (t != null)
                {
                    InvoiceReceiver = t;
                    string memoContent = string.Empty;

                    memoContent = memoContent + InvoiceReceiver.DisplayNameFullTitels + Environment.NewLine + Environment.NewLine;

                    tblAdresse a = InvoiceReceiver.TeilnehmerAdresse.FirstOrDefault();
                    if (a != null)
                        memoContent = memoContent + a.htmlAdressReduced1 + Environment.NewLine;

                    memoContent = memoContent + InvoiceReceiver.getEMail;

                    // The label is set before the contact loop, so it shows name, address and
                    // e-mail only, while the memo also gets one "type: content" line per contact.
                    lblInvoiceReceiverData.Text = memoContent;

                    foreach (BookingFormatXML.bookingsInvoiceReceiverDataContact c in invoiceReceiverData.ContactCollection)
                    {
                        memoContent = memoContent + Environment.NewLine;
                        memoContent = memoContent + c.type + ": " + c.content;
                    }

                    memoAdresseUndKontakt.Text = memoContent;
                    // Known receivers switch to tab 1 and disable btnWeiter. Unknown receivers
                    // enable btnWeiter and switch to tab 0.
                    tabbedControlGroup1.SelectedTabPageIndex = 1;

                    btnWeiter.Enabled = false;

                }

            }
            else
            {
                InvoiceReceiver = null;
                string memoContent = string.Empty;
                memoContent = memoContent + invoiceReceiverData.DisplayedName + Environment.NewLine + Environment.NewLine;
                memoContent = memoContent + "Geb: " + invoiceReceiverData.Geburtsdatum + Environment.NewLine;
                memoContent = memoContent + invoiceReceiverData.getAdress + Environment.NewLine + Environment.NewLine;
                // Appends the content of the first contact whose type is in vergleichsListeEmails.
                // If there is none, the null-conditional yields null and nothing visible is added.
                memoContent = memoContent + invoiceReceiverData.ContactCollection.Where(x => K3Daten.globaleWerte.Instance().vergleichsListeEmails.Contains(x.type)).FirstOrDefault()?.content;

                lblInvoiceReceiverData.Text = memoContent;
                foreach (BookingFormatXML.bookingsInvoiceReceiverDataContact c in invoiceReceiverData.ContactCollection)
                {
                    memoContent = memoContent + Environment.NewLine;
                    memoContent = memoContent + c.type + ": " + c.content;
                }

                memoAdresseUndKontakt.Text = memoContent;




                // For Anrede "Firma" the search uses only OrganisationName with empty first and
                // last names; otherwise it uses the names with an empty organisation. Both calls
                // pass DateTime.MinValue as the date.
                if (XMLSource.InvoiceReceiverData.Anrede == "Firma")
                    dGVDoublettenTeilnehmer.DataSource = check(string.Empty, string.Empty, XMLSource.InvoiceReceiverData.OrganisationName, XMLSource.InvoiceReceiverData.Anrede, DateTime.MinValue);
                else
                    dGVDoublettenTeilnehmer.DataSource = check(XMLSource.InvoiceReceiverData.Vorname, XMLSource.InvoiceReceiverData.Nachname, string.Empty, XMLSource.InvoiceReceiverData.Anrede, DateTime.MinValue);


                btnWeiter.Enabled = true;
                tabbedControlGroup1.SelectedTabPageIndex = 0;
                // doubles must be non-null here. simpleButtonProceed is enabled only when it holds
                // at least one entry.
                if (doubles.Count() == 0)
                {
                    simpleButtonProceed.Enabled = false;
                }
                else
                    simpleButtonProceed.Enabled = true;



            }

            DistinctParticipants.Clear();
            LoadDistinctParicipantsFromBasket(XMLSource); 
            // The grid is set to null before the list is assigned again, because the list is the
            // same instance that was just refilled, and this makes the grid read it anew inside
            // one update.
            gridParticipantsProcessor.BeginUpdate();
            gridParticipantsProcessor.DataSource = null;
            gridParticipantsProcessor.DataSource = DistinctParticipants;

            gridParticipantsProcessor.EndUpdate();
            

            // Runs only after the grid holds the rebuilt participant list.
            getNextUnprocessedParticipantInGridView();

        }

        private List<BookingFormatXML.bookingsBookinbgItemParticipant> DistinctParticipants = new List<bookingsBookinbgItemParticipant>();
        private BookingFormatXML.bookingsInvoiceReceiverData invoiceReceiverData = null;
        private BookingFormatXML.bookingsApplicantData applicantData = null;
        /// <summary>
        /// With no applicant data, Applicant is cleared. A known user enables btnBookBatch and sets
        /// Applicant if the lookup finds a record. An unknown user leaves Applicant as it was from
        /// an earlier call.
        /// </summary>
        public void ProcessApplicantData(BookingFormatXML.bookings XMLSource)
        {
            applicantData = XMLSource.ApplicantData;

            if (applicantData == null)
            {
                Applicant = null;
                return;
            }

            if ((applicantData).KnownUser == true)
            {
                btnBookBatch.Enabled = true;
                tblTeilnehmer t = K3Daten.dbLookUp.getTeilnehmerByRepID(applicantData.Tnid);

                if (t != null)
                {
                    Applicant = t;

                }

            }

        }

        #endregion

        #region Events

        #region FormEvent

        /// <summary>
        /// Participants count as the same when Anrede, Vorname and Nachname are equal as exact,
        /// case-sensitive strings, and the first occurrence is kept. For example, two items each
        /// listing "Herr A B" give one entry. The lookup is linear per participant, so the cost
        /// grows with the square of the participant count.
        /// </summary>
        public void LoadDistinctParicipantsFromBasket(BookingFormatXML.bookings XMLSource)
        {

            DistinctParticipants.Clear();
            foreach (BookingFormatXML.bookingsBookinbgItem bItem in XMLSource.BookingItems.Where(z => z.Participants != null))
            {
                foreach (BookingFormatXML.bookingsBookinbgItemParticipant pItem in bItem.Participants)
                {
                    var item = DistinctParticipants.Where(c => c.Anrede == pItem.Anrede
                    && c.Vorname == pItem.Vorname
                    && c.Nachname == pItem.Nachname).FirstOrDefault();

                    // Adds the original participant object, not a copy, so edits made through the
                    // grid change the parsed booking file.
                    if (item == null)
                        DistinctParticipants.Add(pItem);
                }
            }




        }
        #endregion



        #endregion

        #endregion

        #region Methods
        private XPCollection<tblKursTimeline> xpSelectedTimeLine;


        /// <summary>
        /// The focused row is cast directly to tblTeilnehmer. When no row is focused, memoEdit11 is
        /// set to empty text.
        /// </summary>
        private void dGVTeilnehmerliste_DoubleClick(object sender, EventArgs e)
        {
            ausgewaehlteDoublette = (tblTeilnehmer)customerListUserControl1.gridViewTeilnehmerListe.GetFocusedRow();

            
            string memoContent = string.Empty;

            if(ausgewaehlteDoublette != null)
            {
                memoContent = memoContent + ausgewaehlteDoublette.DisplayNameFullTitels + Environment.NewLine + Environment.NewLine;
                // This birth date comes from the submitted invoice receiver data, not from the
                // focused record.
                memoContent = memoContent + "Geb: " + invoiceReceiverData.Geburtsdatum + Environment.NewLine;
                tblAdresse a = ausgewaehlteDoublette.TeilnehmerAdresse.FirstOrDefault();
                if (a != null)
                    memoContent = memoContent + a.htmlAdressReduced1 + Environment.NewLine;

                memoContent = memoContent + ausgewaehlteDoublette.getEMail + Environment.NewLine;
                // Each stored contact detail becomes one "methodName: itemContent" line.
                foreach (tblContactDetails ct in ausgewaehlteDoublette.TeilnehmerKontaktDetails)
                {
                    memoContent = memoContent + ct.methodName + ": " + ct.itemContent + Environment.NewLine;
                }
                
                
                

            }


            memoEdit11.Text = memoContent;

            


        }

        #endregion
        #region Properties






        private globaleWerteTextEditor globText = globaleWerteTextEditor.Instance();
        private K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();

        private string InternalOrderID = string.Empty;
        private CustomDataFromCustomerWebData form = null;


        /// <summary>
        /// Keeps the single participants that have been handled, next to the participant currently
        /// selected in SelectedSingleTeilnehmer.
        /// </summary>
        private List<BookingFormatXML.bookingsBookinbgItemParticipant> ProcessedListOfSingleTeilnehmer = new List<bookingsBookinbgItemParticipant>();
        private BookingFormatXML.bookingsBookinbgItemParticipant SelectedSingleTeilnehmer = null;
        #endregion



        #region Properties
        private globaleWerte globalWerte = globaleWerte.Instance();
        private List<tblKursTimeline> xpTLDates = new List<tblKursTimeline>();
        private Guid fIDGuidFromWarteListe = Guid.Empty;
        private bool RecurrencingK3AppointmentItemHasChanged;
        #endregion

        public BookingFormShoppingBasket()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            // Sets the static BookingMethods.ri from the current thread's culture, so every user
            // of BookingMethods sees the region of the last constructed control.
            BookingMethods.ri = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);
        }
    }
}
