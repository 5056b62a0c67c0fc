/*
 * Books the basket row focused in the order grid in one pass, and supplies that grid's computed
 * columns and group captions. A course row becomes one mass booking per participant not yet marked
 * processed. A product or tariff row makes the handler work through every product and tariff item
 * in the basket, building tariffs, orders and invoices per person. Participant
 * IsProcessedByBooking flags live on the basket data in formatXML: the booking handler sets them
 * so a later click skips those people, and the Verarbeitet column reads them back. Invoices raised
 * in one click share a summary group number, and the handler ends by writing formatXML back and
 * moving the grid on to the next item.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;
using MITETOR.classes;

namespace MITETOR.Booking
{
    using BookingFormatXML;

    public partial class BookingFormShoppingBasket : DevExpress.XtraEditors.XtraUserControl
    {
        #region "GidView"

        /// <summary>
        /// Resolves a voucher code and a payment method first, then branches on the kind of the
        /// focused row. Both branches share the invoices list, whose entries later receive one
        /// summary group number. Only the early returns skip the final write of the basket and the
        /// move to the next row.
        /// </summary>
        private void BtnBookBatch_Click(object sender, EventArgs e)
        {
            //'## Soll erfolgreiche geblockte Buchung angelegt werden

            //'#### Check Auswahl

            var invoices = new List<tblCashTermine>();
            var booking = (bookingsBookinbgItem)gridViewOrderItems.GetFocusedRow();
            // With no focused row the booking stops here with a prompt to choose a product, before
            // anything is marked or resolved.
            if (booking == null)
            {
                XtraMessageBox.Show(this, TLS_Produktwaehlen);
                return;
            }

            #region Gutschein für Kurs

            //'#### Soll direkt eine Rechnung erstellt werden?
            var directinvoicing = chkInvoicingForCourses.Checked;

            // Only the first voucher in the basket's payment information is used, and it is
            // applied to every participant of the course booking below. It stays empty when there
            // is no payment information or there are no vouchers.
            var setDirectFreiVoucher = string.Empty;
            // The null-conditional chain makes the comparison false, rather than throwing, when
            // PaymentInformation or vouchers is null.
            var freeVoucher = formatXML.PaymentInformation?.vouchers?.Count() > 0;

            if (freeVoucher)
                setDirectFreiVoucher = formatXML.PaymentInformation.vouchers.FirstOrDefault().voucherCode;


            //'#### Von welchem Zahlungsverfahren geht dieser Buchungsvorgang aus?
            paymentItem paymentMethod = null;

            // Payment method order: without payment information, the receiver's chosen method is
            // used, else the configured entry named "Bar". With a payment method string, the first
            // configured entry whose name occurs inside that string is used, else "Bar". With
            // neither, "Bar" is used.
            if (formatXML.PaymentInformation == null)
            {
                paymentMethod = InvoiceReceiver.CustomersChoosenPaymentMethod;
                if (paymentMethod == null)
                {
                    var _localPaymentMethods = globalPaymentMethods.Instance(XpoDefault.Session).PaymentClient;
                    paymentMethod =
                         _localPaymentMethods.ClientConfiguration
                                 .Where(x => x.NameDesZahlverfahrens == "Bar").FirstOrDefault();
                }
            }
            else
            {
                if (formatXML.PaymentInformation.PaymentMethod != null)
                {
                    var _localPaymentMethods = globalPaymentMethods.Instance(XpoDefault.Session).PaymentClient;
                    foreach (var element in _localPaymentMethods.ClientConfiguration)
                    {
                        // Contains is a substring test against the basket's string; if two
                        // configured names both occur in it, the one earlier in
                        // ClientConfiguration wins.
                        if (formatXML.PaymentInformation.PaymentMethod.Contains(element.NameDesZahlverfahrens))
                        {
                            paymentMethod = element;
                            break;
                        }
                    }
                    if (paymentMethod == null)
                        paymentMethod =
                             _localPaymentMethods.ClientConfiguration
                                     .Where(x => x.NameDesZahlverfahrens == "Bar").FirstOrDefault();


                }
                else
                {
                    var _localPaymentMethods = globalPaymentMethods.Instance(XpoDefault.Session).PaymentClient;
                    paymentMethod =
                         _localPaymentMethods.ClientConfiguration
                                 .Where(x => x.NameDesZahlverfahrens == "Bar").FirstOrDefault();
                }
            }

            #endregion Gutschein für Kursse


            //'## Order aufteilen

            if (booking.isKursItem && booking.Participants != null)
            {
                // Holds one entry per participant booked in this click, in participant order.
                var selectedMassBookings = new List<SelectedMassBookings>();

                XPCollection<tblKursTimelineMainEntry> _locXPColMainKurse =
                    new XPCollection<tblKursTimelineMainEntry>(XpoDefault.Session);

                // With LoadingEnabled off, the XPCollection does not fill itself from the
                // database, so it holds only the main course entries added here and serves as the
                // course list handed to the web export.
                _locXPColMainKurse.LoadingEnabled = false;

                foreach (var participant in booking.Participants)
                {
                    // CoursesPrcessedGuids outlives the click, so on a later click for the same
                    // course this block is skipped. The lookup below then adds the course to the
                    // fresh collection, so at this point it is present once before any participant
                    // is checked.
                    if (!CoursesPrcessedGuids.Contains(Guid.Parse(booking.Guid)))
                    {
                        CoursesPrcessedGuids.Add(Guid.Parse(booking.Guid));
                        tblKursTimelineMainEntry centralCourse =
                           dbLookUp.getMaintimelineByGuid(booking.Guid, XpoDefault.Session);

                        _locXPColMainKurse.Add(centralCourse);
                    }

                    if (_locXPColMainKurse.Where(x => x.GuidKursID.ToString() == booking.Guid).FirstOrDefault() == null)
                    {
                        tblKursTimelineMainEntry centralCourse =
                           dbLookUp.getMaintimelineByGuid(booking.Guid, XpoDefault.Session);

                        _locXPColMainKurse.Add(centralCourse);
                    }

                    // The course lookups run before this skip, so the course reaches the
                    // collection even when every participant was booked on an earlier click.
                    if (participant.IsProcessedByBooking)
                        continue;

                    var massBooking = new SelectedMassBookings();
                    massBooking.CourseGuidID = Guid.Parse(booking.Guid);
                    massBooking.PersonRepGuid = participant.Tnid;
                    massBooking.Selected = true;
                    // Always false here, because participants already processed were skipped
                    // above.
                    massBooking.AlreadyBooked = participant.IsProcessedByBooking;
                    massBooking.VoucherCode = setDirectFreiVoucher;
                    massBooking.ApplicantRepGuid = Applicant?.repGuid;

                    // A document whose constructor throws is left out silently, and the remaining
                    // documents are still added.
                    if (participant.ParticipantDocuments != null && participant.ParticipantDocuments.Length > 0)
                    {
                        foreach (var d in participant.ParticipantDocuments)
                        {
                            try
                            {
                                SelectedMassBookingsDocument massBookingsDocument = new SelectedMassBookingsDocument(d.Name, d.Extension, d.Base64EncodedDocument);
                                massBooking.Documents.Add(massBookingsDocument);
                            }
                            catch
                            {

                            }
                        }
                    }
                    // Shared basket documents are attached to every participant, except that a
                    // participant's own document with the same Name wins and the shared one is
                    // dropped.
                    if (formatXML.CommonExtraData != null && formatXML.CommonExtraData.Documents != null && formatXML.CommonExtraData.Documents.Length > 0)
                    {
                        foreach (var doc in formatXML.CommonExtraData.Documents)
                        {
                            try
                            {
                                SelectedMassBookingsDocument massBookingsDocument = new SelectedMassBookingsDocument(doc.Name, doc.Extension, doc.Base64EncodedDocument);
                                if (massBooking.Documents.Where(x => x.Name == doc.Name).Count() == 0)
                                    massBooking.Documents.Add(massBookingsDocument);
                            }
                            catch
                            {

                            }
                        }
                    }


                    // The participant is marked as processed before the person check below; if
                    // that check aborts, the marks set on this click are cleared again.
                    participant.IsProcessedByBooking = true;
                    selectedMassBookings.Add(massBooking);
                }

                foreach (var entry in selectedMassBookings)
                {
                    // One entry without a Person aborts the whole batch before any booking call
                    // has run. The return also skips writing the basket and selecting the next
                    // row.
                    if (entry.Person == null)
                    {
                        foreach (var p in booking.Participants.Where(x => selectedMassBookings.Any(s => s.PersonRepGuid == x.Tnid)))
                            p.IsProcessedByBooking = false;
                        MessageBox.Show(TLS_Teilnehmernichtgeprueft);
                        return;
                    }
                }

                //'#### Alle Buchungsvorgaben aus dem Format hinterlegen
                if (chkInvoicingForCourses.Checked)
                {
                    // With the invoicing box checked, each entry is booked one by one here, with
                    // voucher handling, note and confirmation mail. With it unchecked, all entries
                    // go to MassBookingClass in a single call.
                    foreach (var item in selectedMassBookings)
                    {
                        //'#### Mitgliedschaft des Gutscheines anlegen
                        if (!string.IsNullOrEmpty(item.VoucherCode))
                        {
                            // A voucher valid for the course's pool product books the voucher's
                            // membership for the participant from today with the resolved payment
                            // method; if no membership is found, that step is skipped silently.
                            if(HelperClassStreamHelper.ValidateVoucherCodeAgainstProducts(setDirectFreiVoucher, item.CourseData.KursIDReftblKursPool))
                            {
                                tblMitgliedschaft mitgliedschaft =
                                                dbLookUp.getVoucherMitgliedschaft(setDirectFreiVoucher, XpoDefault.Session);
                                if(mitgliedschaft !=null)
                                    BookingMethods.bookPersonMembership(mitgliedschaft, item.Person, DateTime.Today, paymentMethod, false, this.ToString(), item.Person.GroupIndexRepGuid);
                            }
                            else
                            {
                                // An invalid voucher instead opens the tariff dialog singleton
                                // modally, reset and primed with this person, the external orderer
                                // settings from BookingMethods and a tariff list filtered to
                                // Rabattkarten. The voucher code goes into its field after
                                // loadForm has run, and booking continues once the dialog closes,
                                // whatever its result.
                                frmBookingTarifSpecs.Instance().txtBildungsgutschein.ResetText();

                                frmBookingTarifSpecs.Instance().mehrfachBuchung = false;

                                frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = BookingMethods.boolNutzeExterneBestellerID;
                                frmBookingTarifSpecs.Instance().boolNutzeExternesKonto = BookingMethods.boolNutzeExternesKonto;
                                frmBookingTarifSpecs.Instance().BestellerID = BookingMethods.BestellerID;

                                frmBookingTarifSpecs.Instance().externesKonto = BookingMethods.externesKonto;

                                frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.Rabattkarten;
                                BookingMethods.teil = item.Person;
                                frmBookingTarifSpecs.Instance().loadForm(BookingMethods.teil);
                                frmBookingTarifSpecs.Instance().txtBildungsgutschein.Text = setDirectFreiVoucher;


                                frmBookingTarifSpecs.Instance().ShowDialog(this);

                            }
                        }

                        // The course is added to the collection again for each entry, and the
                        // whole collection is sent to the web course list on every iteration, so a
                        // course can appear in it more than once by the end.
                        addPersonToCourse(item.Person, item.CourseData, Applicant);
                        _locXPColMainKurse.Add(item.CourseData);
                        webHelpers.EintragKursListeWebEinfachCoursesOnly(_locXPColMainKurse, sessionOriginal.DataLayer, null, this);

                        // Finds the cash record for this participant on this course through the
                        // participant tariff. FirstOrDefault takes one record if several exist,
                        // and no match means no invoice, no note and no mail prompt for this
                        // entry.
                        var xpQuery = new XPQuery<tblCashTermine>(XpoDefault.Session);
                        var query = from c in xpQuery
                                    where c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID == item.Person.TNID &&
                                          c.ReferenzTeilnehmerTarif.GuidIDFromCourse.GuidKursID == item.CourseGuidID
                                    select c;

                        var cash = query.FirstOrDefault();
                        if (cash != null)
                            invoices.Add(cash);

                        if(cash!=null)
                        {
                            cash.ReferenzTeilnehmerTarif.InternalNote = item.NoteToSet;
                            cash.ReferenzTeilnehmerTarif.Save();
                        }

                        // The mail question is asked once for each participant that got a cash
                        // record.
                        if (cash != null && DialogResult.Yes == XtraMessageBox.Show(this, TLS_Sent_ConfirmationMail,
                                TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo))
                        {
                            lblBestaetigung_Click(cash.ReferenzTeilnehmerTarif.GuidIDFromCourse, cash.ReferenzTeilnehmerTarif.RefToTeilnehmer, cash.ReferenzTeilnehmerTarif);
                        }
                    }
                }
                else
                {
                    // directinvoicing was read from the same checkbox, so it is false on this
                    // path. The collection still holds only the courses added in the participant
                    // loop.
                    var result = MassBookingClass.ProcessBookingClass(selectedMassBookings, Datenbank.Login.frm_login.Instance().User, directinvoicing, XpoDefault.Session, paymentMethod, InvoiceReceiver, Applicant);

                    webHelpers.EintragKursListeWebEinfachCoursesOnly(_locXPColMainKurse, sessionOriginal.DataLayer, null, this);
                }

                //## Es liegt eine Belegerstellung vor. Der zur Zeit höchste Beleg wird gesucht und ein Beleg-Nr dem GroupResult zugewiesen.
                int result2 = HelperClassStreamHelper.CashNummernCheck(XpoDefault.Session, Convert.ToInt32(DateTime.Today.ToString("yy")));

                // CashNummernCheck receives the year as its last two digits parsed to an int, so a
                // leading zero is dropped. Grouping here needs at least two invoices, and invoices
                // is only filled on the invoicing path, so a single invoice or a MassBookingClass
                // run gets no group here.
                if (invoices.Count > 1)
                {
                    foreach (var tcash in invoices)
                    {
                        tcash.Reload();   //## Sicherstellen, dass die Stammdtane aktuell sind.

                        // Reload fetches current values before this test. Only cash records
                        // created today, with processedSpecialESR false and a docID of 0 or less,
                        // get the group number.
                        if (tcash.dateCreateCashTermine.Date == DateTime.Today.Date &&
                            tcash.processedSpecialESR == false && tcash.docID <= 0)
                        {
                            tcash.GroupForSummaryInt = result2;
                            tcash.Save();
                        }
                    }
                }

                //## Die Dokumente sollen dem Teilnehmer angehangen werden
                foreach (var entry in selectedMassBookings)
                {
                    #region "Formular dem Teilnehmer aktuell zuordnen."

                    // Documents are stored for the participant on both booking paths. Each is
                    // Base64-decoded, compressed by convertToCompressedByte and saved as a Booking
                    // document whose topic repeats its name, stamped with the current time and
                    // user.
                    if (entry.Documents != null && entry.Documents.Count() > 0)
                    {
                        foreach (var doc in entry.Documents)
                        {
                            centralGeneratedDocuments centralClientDocumentObject =
                        new centralGeneratedDocuments();

                            byte[] b = Convert.FromBase64String(doc.Base64EncodedDocument.ToString());
                            using (System.IO.MemoryStream s = new System.IO.MemoryStream(b))
                            {
                                centralClientDocumentObject.doc =
                                    HelperClassStreamHelper.convertToCompressedByte(s);
                            }

                            centralClientDocumentObject.RefTotblTeilnehmerGD = entry.Person;
                            centralClientDocumentObject.DocName = doc.Name;
                            centralClientDocumentObject.docExt = doc.Extension;
                            centralClientDocumentObject.DocumentType =
                                centralGeneratedDocuments.documentType.Booking;
                            centralClientDocumentObject.topic = doc.Name;
                            centralClientDocumentObject.docDate = DateTime.Now;
                            centralClientDocumentObject.Creator = login_helper.GetUser;
                            centralClientDocumentObject.Save();
                        }

                    }

                    #endregion Formular dem Teilnehmer aktuell zuordnen.
                }
            }
            else if (booking.isProductItem | booking.isTarifItem)
            {
                // Product and tariff rows need a standard tariff for product bookings; without one
                // the click ends with a prompt before any participant is marked.
                if (string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.StandardTarifRepGuidProduktBuchungen))
                {
                    XtraMessageBox.Show(this, TLS_Tarifhinterlegen);
                    return;
                }

                // The notice is informational only and no answer is read. From here on every
                // product and tariff item in the basket is processed, not only the focused row.
                XtraMessageBox.Show(this, TLS_ZueinerBuchungzusammenfassen, TranslationStrings.TLS_MessageBoxTitleH);

                var _locMembershipForBooking = dbLookUp.getMitgliedschaftByRepID(publicProperties.Instance().PropertiesClass.StandardTarifRepGuidProduktBuchungen, XpoDefault.Session);

                List<SelectedProductBookings> selected = new List<SelectedProductBookings>();

                // Products are grouped per person: each unprocessed participant of each product
                // item is marked, and its product Guid and extra prices go into one entry per
                // Tnid. A person in product items P1 and P2 ends with one entry holding two keys,
                // and later one tariff and one invoice.
                foreach (var item in formatXML.BookingItems.Where(x => x.isProductItem && x.Participants != null))
                {
                    foreach (var person in item.Participants)
                    {
                        if (person.IsProcessedByBooking)
                            continue;

                        person.IsProcessedByBooking = true;

                        // Entries are looked up and stored with Tnid as PersonRepGuid.
                        var bookingPerson = selected.FirstOrDefault(c => c.PersonRepGuid == person.Tnid);
                        if (bookingPerson != null)
                        {
                            bookingPerson.ProductID.Add(Guid.Parse(item.Guid), HelperClassStreamHelper.GetAdditionalPricesPerProduct(person.AdditionalPricesPerProduct));
                        }
                        else
                        {
                            var _locSelected = new SelectedProductBookings();
                            _locSelected.ProductID.Add(Guid.Parse(item.Guid), HelperClassStreamHelper.GetAdditionalPricesPerProduct(person.AdditionalPricesPerProduct));
                            _locSelected.PersonRepGuid = person.Tnid;
                            // Always true, since the flag was set just above.
                            _locSelected.Processed = person.IsProcessedByBooking;

                            selected.Add(_locSelected);
                        }
                    }
                }

                foreach (var selectedBooking in selected)
                {
                    // A Tnid that isn't found as a person skips that entry, though its
                    // participants stay marked as processed.
                    tblTeilnehmer person = dbLookUp.getTeilnehmerByRepID(selectedBooking.PersonRepGuid, XpoDefault.Session);

                    if (person != null)
                    {
                        // paymentMethod falls back to cash when no configured method matches.
                        tblTarifeTeilnehmer tariffTnMembership = BookingHelpers.AddTarifToCustomer(_locMembershipForBooking,
                            person, InvoiceReceiver, new AdditionalPricesPerProducts(), paymentMethod.NameDesZahlverfahrens, XpoDefault.Session);

                        #region "Füge Produkte hinzu"

                        // Each gathered product joins the standard tariff's order only when the
                        // person doesn't own it yet and it is Available.
                        foreach (KeyValuePair<Guid, AdditionalPricesPerProducts> item in selectedBooking.ProductID)
                        {
                            tblProducts product = XpoDefault.Session.GetObjectByKey<tblProducts>(item.Key);
                            if (!HelperClassStreamHelper.CheckCustomerAlreadyOwnsProduct(person, product, XpoDefault.Session))
                                if (product.Available)
                                    product.AddProductToOrder(tariffTnMembership, item.Value);

                        }

                        #endregion

                        // One product invoice is made per person found, built from all orders now
                        // on the tariff.
                        invoices.Add(BookingHelpers.CreateInvoiceProducts(InvoiceReceiver, tariffTnMembership, paymentMethod.NameDesZahlverfahrens,
                         tariffTnMembership.ReferenceOrderToTarif.ToList()));
                    }
                }

                // Tariff items book the membership named by the item's Guid for each unprocessed
                // participant, with that participant's extra prices. Here the processed mark is
                // set only when the person was found, so an unknown Tnid stays open for a later
                // click.
                foreach (var item in formatXML.BookingItems.Where(x => x.isTarifItem && x.Participants != null))
                {
                    foreach (var person in item.Participants)
                    {
                        if (person.IsProcessedByBooking)
                            continue;

                        tblTeilnehmer _locPerson = dbLookUp.getTeilnehmerByRepID(person.Tnid, XpoDefault.Session);

                        tblMitgliedschaft membershipT = dbLookUp.getMitgliedschaftByRepID(item.Guid.ToString(), XpoDefault.Session);

                        if (_locPerson != null)
                        {
                            tblTarifeTeilnehmer tarifS = BookingHelpers.AddTarifToCustomer(membershipT, _locPerson, InvoiceReceiver,
                                HelperClassStreamHelper.GetAdditionalPricesPerProduct(person.AdditionalPricesPerProduct), paymentMethod.NameDesZahlverfahrens, XpoDefault.Session);

                            //## Wenn Produkte dem Mitgliedschaftstarif hinterlegt sind, sollen diese an dieser Stelle an den Auftrag übergeben werden.
                            if (tarifS != null && !string.IsNullOrEmpty(membershipT.PredefinedProductListFromrepGuid))
                            {
                                // The predefined product repGuids are turned into a list, and each
                                // product is added to the tariff's order with its own extra
                                // prices.
                                List<string> membershipList = HelperClassStreamHelper.convertToList(membershipT.PredefinedProductListFromrepGuid);

                                foreach (var productItem in membershipList)
                                {
                                    tblProducts product = XpoDefault.Session.GetObjectByKey<tblProducts>(Guid.Parse(productItem));
                                    product.AddProductToOrder(tarifS, product.GetAdditionalPricesPerProduct());
                                }

                                // With automatic pricing, each order gets a currency discount
                                // derived from the tariff's BasePrice. Example: unit prices 60 and
                                // 40 at quantity 1 give summe 100, and a BasePrice of 80 gives
                                // factor 0.8. reducedPrice is then 60 - 48 = 12 and 40 - 32 = 8, a
                                // net discount of 20 that leaves 80.
                                if (membershipT.OnAutomaticTarifCreationUseThisPricing)
                                {
                                    decimal summe = tarifS.ReferenceOrderToTarif.Sum(x => x.UnitPrice * x.Quantity);
                                    // A sum of zero leaves the factor at 1, so a tariff whose
                                    // predefined products are all priced at zero gets no reduction.
                                    decimal factor = summe != 0 ? membershipT.BasePrice / summe : 1;
                                    foreach (tblOrders order in tarifS.ReferenceOrderToTarif)
                                    {
                                        decimal netP = order.UnitPrice;
                                        decimal reducedPrice = netP - netP * factor;

                                        decimal vatPrice = order.VAT;
                                        // VAT stored as a fraction is turned into a percent before
                                        // the gross calculation: 0.077 becomes 7.7, while 8 stays
                                        // 8.
                                        if (vatPrice < 1)
                                            vatPrice *= 100;

                                        order.DiscountInCurrency = BruttoNetto.getCalculatedBruttoValue(reducedPrice, vatPrice, publicProperties.Instance().PropertiesClass);
                                        order.DiscountIsSetInCurrency = true;
                                        order.Save();
                                    }
                                }

                                // An invoice is made only when the tariff has no defined start
                                // date, or one on or before today; a future start date leaves the
                                // orders without an invoice here. Tariffs without predefined
                                // products never reach this point, so they get no invoice in this
                                // click.
                                bool hasStartDate = tarifS.RefIDToTarif.DefienedStartDate.HasValue;
                                DateTime dateTimeFrom = hasStartDate
                                    ? Convert.ToDateTime(tarifS.RefIDToTarif.DefienedStartDate)
                                    : DateTime.MaxValue;

                                if (!hasStartDate || dateTimeFrom <= DateTime.Today)
                                    invoices.Add(BookingHelpers.CreateInvoiceProducts(InvoiceReceiver, tarifS, paymentMethod.NameDesZahlverfahrens,
                                         tarifS.ReferenceOrderToTarif.ToList()));
                            }

                            person.IsProcessedByBooking = true;
                        }
                    }
                }

                //## Es liegt eine Belegerstellung vor. Der zur Zeit höchste Beleg wird gesucht und ein Beleg-Nr dem GroupResult zugewiesen.
                int result2 = HelperClassStreamHelper.CashNummernCheck(XpoDefault.Session,
                    Convert.ToInt32(DateTime.Today.ToString("yy")));

                // Unlike the course path, one invoice is enough here, and every invoice gets the
                // group number without a reload or any date or document check.
                if (invoices.Count > 0)
                {
                    foreach (var tcash in invoices)
                    {
                        tcash.GroupForSummaryInt = result2;
                        tcash.Save();
                    }
                }
            }

          

            // Reached after either branch, and also when the focused row is neither a course, a
            // product nor a tariff. It writes formatXML, whose participants now carry this click's
            // processed marks, under InternalOrderID.
            XMLSerializerHelper.WriteKursCartItems(formatXML, InternalOrderID, sessionOriginal, false);

            SelectNextBookingItemInGridview();
        }

        /// <summary>
        /// Fills three unbound columns for each basket row from the row's own data and the
        /// database; a failure inside a column's try block yields 0.
        /// </summary>
        private void GridViewOrderItems_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "FreePlaces")
            {
                if (e.IsGetData)
                {
                    var item = (bookingsBookinbgItem)e.Row;
                    if (item.isKursItem)
                    {
                        // Free places are the maximum participant count minus
                        // maxParticipantsInCourseFromTodayOn after updateCalculatedFields.
                        // Example: a limit of 12, a location value of 8 and 5 counted gives 3; an
                        // unlimited course with 5 counted gives 995. When no course has that key,
                        // e.Value is left unset.
                        Guid guid = Guid.Parse(item.Guid);

                        try
                        {
                            tblKursTimelineMainEntry _locTimeCourse = XpoDefault.Session.GetObjectByKey<tblKursTimelineMainEntry>(guid);

                            if (_locTimeCourse != null)
                            {
                                _locTimeCourse.updateCalculatedFields();

                                int maxParticipant = 0, minParticipant = _locTimeCourse.KursIDReftblKursPool.TeilnehmerMin;

                                // The maximum comes from the pool limit, or 1000 when unlimited.
                                // The course's persistent values replace it in override mode, and
                                // a location-specific setting for the course room's location
                                // replaces it after that.
                                if (!_locTimeCourse.KursIDReftblKursPool.TeilnehmerUnlimited)
                                    maxParticipant = _locTimeCourse.KursIDReftblKursPool.TeilnehmerLimit;
                                else
                                    maxParticipant = 1000;

                                if (_locTimeCourse.OverrideModeParticipants == true)
                                {
                                    minParticipant = _locTimeCourse.MinParticipantPersistent;
                                    maxParticipant = _locTimeCourse.MaxParticipantPersistent;
                                }

                                try
                                {
                                    abweichendeTeilnehmerAnzahlJeLocation _locTeilnekmerAbweichungen = globaleWerteZentral.Instance().AbweichendeMaxTNLocations(_locTimeCourse.KursIDReftblKursPool.AbweichendeMaxTeilnehmer);

                                    TeilnehmerAnzahlJeLocation selectBox =
                                    _locTeilnekmerAbweichungen.ClientConfiguration.Where(c => c.locID == _locTimeCourse.KursRaumID.IDtblStandortDetails).FirstOrDefault();

                                    if (selectBox != null)
                                    {
                                        // A location value overrides only when the minimum is
                                        // above 0 or the maximum above 1, so a 0 or 1 keeps the
                                        // earlier limit. A failed lookup keeps it too.
                                        if (selectBox.MinAnzahlTeilnehmer > 0)
                                            minParticipant = selectBox.MinAnzahlTeilnehmer;
                                        if (selectBox.anzahlTeilnehmer > 1)
                                            maxParticipant = selectBox.anzahlTeilnehmer;
                                    }

                                }
                                catch
                                {
                                }

                                e.Value = maxParticipant - _locTimeCourse.maxParticipantsInCourseFromTodayOn;
                            }
                        }
                        catch (Exception)
                        {
                            e.Value = 0;
                        }
                    }
                    else
                        e.Value = 0;
                }
            }

            if (e.Column.FieldName == "TNInBooking")
            {
                if (e.IsGetData)
                {
                    var item = (bookingsBookinbgItem)e.Row;

                    try
                    {
                        // Shows the participant count, or 0 for a row without a participant list.
                        if (item.Participants != null)
                            e.Value = item.Participants.Count();
                        else
                            e.Value = 0;

                    }
                    catch (Exception)
                    {

                        e.Value = 0;
                    }
                }
            }

            if (e.Column.FieldName == "Verarbeitet")
            {
                if (e.IsGetData)
                {
                    var item = (bookingsBookinbgItem)e.Row;

                    try
                    {
                        // True only when every participant is processed, so an empty list also
                        // shows true; a missing list gives 0.
                        if (item.Participants != null)
                            e.Value = item.Participants.Where(x => x.IsProcessedByBooking).Count() ==
                                      item.Participants.Count();
                        else
                            e.Value = 0;
                    }
                    catch (Exception)
                    {
                        e.Value = 0;
                    }
                }
            }
        }

        private void GridViewOrderItems_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            // Group rows whose info isn't a GridGroupRowInfo keep their default text.
            if (info == null) return;

            bookingsBookinbgItem booking = (bookingsBookinbgItem)view.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));


            // The caption is taken from one data row of the group: "Kursbuchungen" when that row
            // is a course item, and "Produkt | Abobuchungen" otherwise.
            if (booking.isKursItem)
                info.GroupText = "Kursbuchungen";
            else
                info.GroupText = "Produkt | Abobuchungen";
        }
        #endregion


        private void btnProcessInvoices_Click(object sender, EventArgs e)
        {
                       
        }

    }
}
