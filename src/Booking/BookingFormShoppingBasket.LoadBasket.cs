/*
 * Loads a web order, either from the shopping basket or from the reservations table, into the
 * booking control. It reads the stored order rows through a fresh XPO session and fills the
 * order-items grid from their booking items. It also copies the participants' dynamic extensions
 * into the shared central store and gathers attached documents into the documents grid.
 * LoadBookingFormShoppingBasket must run first, because it sets formatXML, sessionOriginal and
 * InternalOrderID, which the click handler and SelectNextBookingItemInGridview read later.
 * SelectNextBookingItemInGridview moves the focus to the first item with open participants and,
 * once none are left, marks the basket row processed and has the hosting form reload its list.
 */
using DevExpress.Xpo;
using KursOrganizer;
using MITETOR.classes;
using MITETOR.helperForms;
using Datenbank.Login;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using K3Daten;
using K3Daten.Data;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.ParticipantsExtensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using BookingFormatXML;
using DevExpress.XtraGrid.Views.Base;


namespace MITETOR.Booking {
    public partial class BookingFormShoppingBasket : XtraUserControl {

        /// <summary>
        /// Resets the per-order state before filling it, so a second load doesn't mix with the
        /// first. With reservation false it reads tblShoppingBasket and marks each row as loaded by
        /// the current user; with true it reads tblShoppingBasketReservations and marks nothing.
        /// Everything after the branch reads formatXML, which holds the order of the last row read.
        /// </summary>
        public void LoadBookingFormShoppingBasket(string OrderID, bool reservation = false) // Method für Buchungsformular mit Warenkorb
        {
            base.Enabled = true;

            customerListUserControl1.dGVTeilnehmerliste.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.IsMystified == false);

            // The handler is detached before it is attached, so it stays attached once across loads.
            customerListUserControl1.dGVTeilnehmerliste.DoubleClick -= dGVTeilnehmerliste_DoubleClick;
            customerListUserControl1.dGVTeilnehmerliste.DoubleClick += dGVTeilnehmerliste_DoubleClick;

            InvoiceReceiver = null;

            // Any exception while reading the setting is swallowed, and the checkbox then keeps
            // its current state.
            try
            {
                if (publicProperties.Instance().PropertiesClass.ErzeugeRechnungseinträgeBeiWebmeldungenEinlesenNeuesXMLFormat)
                {
                    chkInvoicingForCourses.Checked =true;
                }
            }
            catch { }

            if (reservation == false)
            {

                InternalOrderID = OrderID;

                // The region comes from the thread's current culture on each load and goes into a
                // static field of BookingMethods, shared by all users of that class.
                BookingMethods.ri = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);

                // A new session is opened on each load and kept, because
                // SelectNextBookingItemInGridview later queries and saves the basket row through
                // it.
                sessionOriginal = globaleWerte.Instance().WebConnect.GetNewSession();

                // The ID is compared as text, so the string passed in must match the stored ID's
                // ToString form exactly.
                var docRows = from c in new XPQuery<tblShoppingBasket>(sessionOriginal)
                              where c.OrderID.ToString() == OrderID
                              select c;   //selektieren der einzelnen Datensätze von der SQL Datenbank

                var documentRows = new List<tblShoppingBasket>();

                var ItemsReservations = new List<tblShoppingBasket>();

                // Cleared before the loop so items of a previously loaded order don't remain in
                // the grid.
                internalListSelectedBasket.Clear();


                foreach (tblShoppingBasket item in docRows)
                {
                    formatXML = item.getOrderClass;

                    // Returning here leaves the load unfinished: the grids and documents are not
                    // refreshed, and rows read before this one are already marked as loaded.
                    if (formatXML.BookingItems == null)
                    {
                        XtraMessageBox.Show(this, TLS_KeineBestelldaten);
                        return;
                    }

                    // An order already opened elsewhere only triggers a warning; loading goes on
                    // and the row is claimed again for the current user.
                    if (item.AlreadyLoaded)
                    {
                        XtraMessageBox.Show(this, TLS_Bestellungwirdverarbeitet);
                    }

                    // Flag, user and Save together record who opened the order, which is what the
                    // check above reads on the next load.
                    item.AlreadyLoaded = true;
                    item.AlreadyLoadedBy = frm_login.Instance().User;
                    item.Save();

                    foreach (var BookItem in formatXML.BookingItems)
                    {
                        internalListSelectedBasket.Add(BookItem);
                    }

                    ProcessInvoiceReceiverData(formatXML);

                    ProcessApplicantData(formatXML);

                }

                // BeginUpdate and EndUpdate around the rebinding keep the grid from repainting
                // until the new list is in place.
                gridControlOrderItems.BeginUpdate();
                gridControlOrderItems.DataSource = internalListSelectedBasket;
                gridControlOrderItems.RefreshDataSource();
                gridControlOrderItems.Refresh();
                gridControlOrderItems.EndUpdate();

                gridControlParticipants.BeginUpdate();
                // The participants grid stays empty until an order item is clicked, see
                // GridView1_Click.
                gridControlParticipants.DataSource = null;
                gridControlParticipants.EndUpdate();

                gridViewOrderItems.ExpandAllGroups();

                var get = XMLSerializerHelper.GetDataFromBooking(formatXML);
            }
            else
            {

                InternalOrderID = OrderID;

                BookingMethods.ri = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);

                sessionOriginal = globaleWerte.Instance().WebConnect.GetNewSession();

                var docRows = from c in new XPQuery<tblShoppingBasketReservations>(sessionOriginal)
                              where c.OrderID.ToString() == OrderID
                              select c;   //selektieren der einzelnen Datensätze von der SQL Datenbank

                var documentRows = new List<tblShoppingBasketReservations>();

                var ItemsReservations = new List<tblShoppingBasketReservations>();

                internalListSelectedBasket.Clear();


                foreach (tblShoppingBasketReservations item in docRows)
                {

                    // loadFile parses the stored XML into the static LoadedBookingFile, so it has
                    // to be read right after each call, before the next row overwrites it.
                    BookingFormatHelpers.loadFile(item.OrderXML, true);

                    formatXML = BookingFormatHelpers.LoadedBookingFile;

                    if (formatXML.BookingItems == null)
                    {
                        XtraMessageBox.Show(this, TLS_KeineBestelldaten);
                        return;
                    }


                    foreach (var BookItem in formatXML.BookingItems)
                    {
                        internalListSelectedBasket.Add(BookItem);
                    }

                    ProcessInvoiceReceiverData(formatXML);

                    ProcessApplicantData(formatXML);
                }

                // Unlike the basket branch, this branch does not clear the participants grid.
                gridControlOrderItems.BeginUpdate();
                gridControlOrderItems.DataSource = internalListSelectedBasket;
                gridControlOrderItems.RefreshDataSource();
                gridControlOrderItems.Refresh();
                gridControlOrderItems.EndUpdate();

                gridViewOrderItems.ExpandAllGroups();

                var get = XMLSerializerHelper.GetDataFromBooking(formatXML);
            }

            // The enabled state is set on the page selected at this moment, before the index
            // changes: a known customer disables it and switches to the second page; otherwise it
            // is enabled and the first page is shown.
            if (formatXML.InvoiceReceiverData.KnownUser)
            {
                tabbedControlGroup1.SelectedTabPage.Enabled = false;
                tabbedControlGroup1.SelectedTabPageIndex = 1;
            }
            else
            {
                tabbedControlGroup1.SelectedTabPage.Enabled = true;
                tabbedControlGroup1.SelectedTabPageIndex = 0;
            }

            // The store is shared through centralTempDataStore, so it is emptied before this
            // order's extensions are added.
            centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Clear();

            // Items and participants with null collections are skipped. Each extension becomes one
            // record keyed by the course Guid and the participant Tnid; for example, two
            // participants with three extensions each give six records.
            foreach (var kurseWithParticipantsExtension in formatXML.BookingItems.Where(z=>z.Participants!= null))
            {
                foreach (var participantExtension in kurseWithParticipantsExtension.Participants.Where(y=>y.DynamicExtensions!= null))
                {
                    foreach (var Extension in participantExtension.DynamicExtensions)
                    {
                        CustomDataExtensionsForParticipants extensionForParticipant = new CustomDataExtensionsForParticipants();

                        extensionForParticipant.KursID = kurseWithParticipantsExtension.Guid;
                        extensionForParticipant.TeilnehmerRepGuid = participantExtension.Tnid;
                        extensionForParticipant.ID = Extension.ID;
                        extensionForParticipant.orderID = Extension.orderID;
                        extensionForParticipant.Description = Extension.Description;
                        extensionForParticipant.value = Extension.value;

                        // The value type is carried across by its numeric value, so both enums
                        // must keep the same number for each data type.
                        int valueTypeTryConvert = (int)Extension.valueType;

                        extensionForParticipant.valueType = (CustomDataExtensions.datatypes)valueTypeTryConvert;
                        extensionForParticipant.isMutliSelectable = Extension.isMutliSelectable;
                        extensionForParticipant.isRequired = Extension.isRequired;
                        extensionForParticipant.listItems = Extension.listItems;

                        centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Add(extensionForParticipant);

                    }
                }
            }

            PreLoadedDocuments.Clear();

            foreach (var item in formatXML.BookingItems.Where(z => z.Participants != null))
            {
                // As in the extension loop above, booking items without participants are skipped.
                foreach (var subItem in item.Participants)
                {
                    if(subItem.ParticipantDocuments!= null)
                    {
                        if (subItem.ParticipantDocuments.Length > 0)
                        {
                            foreach (var doc in subItem.ParticipantDocuments)
                            {
                                // A document that fails to build is skipped without notice, and
                                // the others are still added.
                                try
                                {
                                    SelectedMassBookingsDocument NewDocument = new SelectedMassBookingsDocument(doc.Name, doc.Extension,doc.Base64EncodedDocument);
                                    PreLoadedDocuments.Add(NewDocument);

                                }
                                catch { }
                            }
                        }
                    }
                }
            }

            // Common documents are added after participant documents, and only when no document of
            // the same name is present. A participant document therefore wins over a common one
            // with that name; participant documents themselves are not checked for duplicates.
            if (formatXML.CommonExtraData != null)
            {
                if (formatXML.CommonExtraData.Documents != null)
                {
                    if (formatXML.CommonExtraData.Documents.Length > 0)
                    {
                        foreach (var doc in formatXML.CommonExtraData.Documents)
                        {
                            try
                            {
                                SelectedMassBookingsDocument NewDocument = new SelectedMassBookingsDocument(doc.Name, doc.Extension, doc.Base64EncodedDocument);

                                if (PreLoadedDocuments.Where(x => x.Name == doc.Name).Count() == 0)
                                    PreLoadedDocuments.Add(NewDocument);

                            }
                            catch { }
                        }
                    }
                }
            }

            gridControlDocs.DataSource = PreLoadedDocuments;

            // The documents group is shown only when at least one document was loaded.
            if (PreLoadedDocuments.Count > 0)
                layoutControlGroupDocsGrid.Visibility = LayoutVisibility.Always;
            else
            {
                layoutControlGroupDocsGrid.Visibility = LayoutVisibility.Never;
            }

            // Called last, after the extension store has been filled for this order.
            CreatePopModalFormWithCustomDataExtensionFromWeb();
        }


        /// <summary>
        /// Shows the participants of the focused order item in the participants grid;
        /// SelectNextBookingItemInGridview also calls this after moving the focus.
        /// </summary>
        private void GridView1_Click(object sender, EventArgs e) // "öffnen" der markierten Buchung
        {
           
            // GetFocusedRow returns null when no data row is focused, for example on a group row,
            // and the click is then ignored.
            var tokenGetRowData = (bookingsBookinbgItem)gridViewOrderItems.GetFocusedRow();

            if (tokenGetRowData == null)
                return;

            gridControlParticipants.BeginUpdate();
            gridControlParticipants.DataSource = tokenGetRowData.Participants;
            gridControlParticipants.RefreshDataSource();
            gridControlParticipants.EndUpdate();

        }


        /// <summary>
        /// Closes the form left over from an earlier load. A new non-modal form is opened at the
        /// screen's top left only when this order brought extensions, so with none, no form stays
        /// open.
        /// </summary>
        private void CreatePopModalFormWithCustomDataExtensionFromWeb()
        {

            if (form != null)
                form.Close();

            if (centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Count > 0)
            {
                form = new CustomDataFromCustomerWebData(centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat);
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(1, 1);
                form.Show();
            }
        }

        /// <summary>
        /// Walks the order items in row order and stops at the first one with participants whose
        /// IsProcessedByBooking isn't true. Example: if row A is fully processed and row B has one
        /// open participant, the total at A is 1, so the loop moves on and B gets the focus. The
        /// basket row is finished only when no participant of the order is open.
        /// </summary>
        private void SelectNextBookingItemInGridview()
        {
            for (int i = 0; i < gridViewOrderItems.RowCount; i++)
            {
                var tr = (bookingsBookinbgItem)gridViewOrderItems.GetRow(i);


                if (tr != null)
                {

                    int iUnprocessedParticipants = 0;

                    // A row without participants counts as having zero open participants.
                    iUnprocessedParticipants = tr.Participants?.Where(x => x.IsProcessedByBooking != true).Count() ?? 0;

                    if (iUnprocessedParticipants > 0)
                    {

                        gridViewOrderItems.RefreshRow(i);
                        gridViewOrderItems.FocusedRowHandle = i;
                        GridView1_Click(this, EventArgs.Empty);
                        break;
                    }
                    else
                    {
                        int iUnprocessedItems = 0;

                        // The total runs over all booking items of formatXML, not just this row,
                        // so one finished row alone doesn't close the order.
                        foreach (var item in formatXML.BookingItems.Where(z => z.Participants != null))
                        {
                            iUnprocessedItems = iUnprocessedItems + item.Participants.Where(x => x.IsProcessedByBooking != true).Count();
                        }

                        if (iUnprocessedItems == 0)
                        {

                            // The basket row is fetched again through the session opened at load
                            // time, looked up by InternalOrderID.
                            XPQuery<tblShoppingBasket> docRows = new XPQuery<tblShoppingBasket>(sessionOriginal);    //Kursbuchung

                            tblShoppingBasket item = docRows.Where(c => c.OrderID.ToString() == InternalOrderID).FirstOrDefault();   //selektieren der einzelnen Datensätze von der SQL Datenbank

                            item.IsProcessedByBooking = true;

                            item.Save();

                            ((BookinkFormXMLStruktur)this.Parent.Parent).LoadData(BookinkFormXMLStruktur.dataLoadTrigger.notProcessed);

                            // The control's parent two levels up must be a BookinkFormXMLStruktur,
                            // which has just reloaded its list of unprocessed orders. This control
                            // stays disabled until the next load enables it again.
                            base.Enabled = false;

                            break;
                        }
                    }
                }
            }
        }
    }
}
