/*
 * Lets a user browse web shopping baskets or pre-order reservations in a grid, open one in the
 * embedded basket editor, and run checks over a selection. Choosing a pre-filter in the radio
 * group calls LoadData. LoadData opens a fresh XPO session, queries tblShoppingBasket (or
 * tblShoppingBasketReservations for pre-orders) and binds the grid to an in-memory list.
 * LastDataLoadTrigger records which row type is bound. The double-click, unbound-column and
 * check-button handlers branch on it to cast rows, so it must match what the grid shows. The
 * storno request list on the second tab is filled once, on load.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class  BookinkFormXMLStruktur : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Selects which query LoadData runs. The numeric values do not match the radio-group
        /// indexes: index 1 is NotSubmitted, but value 1 is AllItems.
        /// RadioGroupPreFilter_SelectedIndexChanged therefore maps each index explicitly, and
        /// casting an index straight to this enum would load the wrong set.
        /// </summary>
        public enum dataLoadTrigger
        {
            notProcessed = 0,
            AllItems = 1,
            AllUnknownBookings = 2,
            NotSubmitted = 3,
            Reservations = 4,
            ApprovalPending = 5
        }


        /// <summary>
        /// Which filter the grid currently shows. Reservations means the rows are
        /// tblShoppingBasketReservations; any other value means they are tblShoppingBasket.
        /// </summary>
        dataLoadTrigger lastDataLoadTrigger;
        /// <summary>
        /// Session the currently bound rows were loaded through. It is replaced on every LoadData
        /// and handed to the checker popup.
        /// </summary>
        Session sessionOriginal = null;

        /// <summary>
        /// List instances the grid binds to. They are cleared and refilled rather than recreated;
        /// the reservation list is cleared only when reservations are loaded.
        /// </summary>
        List<tblShoppingBasket> InternalList = new List<tblShoppingBasket>();
        List<tblShoppingBasketReservations> InternalListReservations = new List<tblShoppingBasketReservations>();


        public BookinkFormXMLStruktur()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Starts with the not-processed filter, matching the radio group's initial EditValue of 0,
        /// then fills the storno request grid.
        /// </summary>
        private void BookinkFormXMLStruktur_Load(object sender, EventArgs e)
        {
            this.LoadData(dataLoadTrigger.notProcessed);
            stornoAnfragen1.ladeStornoAnfragenInGrid();
        }


        public dataLoadTrigger LastDataLoadTrigger
        {
            get { return lastDataLoadTrigger; }
            set { lastDataLoadTrigger = value; }
        }

        public void LoadData(dataLoadTrigger trigger)
        {
            this.LastDataLoadTrigger = trigger;
            // Each load opens a new session, so rows from an earlier load stay attached to the old
            // session. Registration-data baskets are excluded for every non-reservation filter.
            // The query is deferred and only runs when it is enumerated below.
            this.sessionOriginal = globaleWerte.Instance().WebConnect.GetNewSession();
            XPQuery<tblShoppingBasket> xpBasket = new XPQuery<tblShoppingBasket>(this.sessionOriginal);
            IEnumerable<tblShoppingBasket> actBaskets = xpBasket.Where((x) => x.IsRegisterData == false);


            this.InternalList.Clear();

            if (trigger == dataLoadTrigger.Reservations)
            {
                // The reservation branch opens a second session and overwrites sessionOriginal, so
                // the basket query above is never enumerated. Reservations already processed by
                // booking, or whose note contains the registration-data marker text, are left out.
                this.sessionOriginal = globaleWerte.Instance().WebConnect.GetNewSession();
                XPQuery<tblShoppingBasketReservations> xpBasketReservation = new XPQuery<tblShoppingBasketReservations>(this.sessionOriginal);
                var actBasketReservations = xpBasketReservation.Where((x) => x.IsProcessedByBooking == false && x.OrderNote.Contains("Teilnehmerregistrierungsdaten") == false);


                this.InternalListReservations.Clear();

                foreach (var item in actBasketReservations)
                {
                    this.InternalListReservations.Add(item);
                }

                // BeginUpdate and EndUpdate wrap the rebind so the grid repaints once. The return
                // skips the basket switch below.
                this.gridControl1.BeginUpdate();
                this.gridControl1.DataSource = this.InternalListReservations;
                this.gridControl1.Refresh();
                this.gridControl1.EndUpdate();
                return;
            }

            switch (trigger)
            {
                case dataLoadTrigger.notProcessed:
                    // Both alternatives require IsProcessedByBooking false and AGBAccepted true. A
                    // basket then qualifies if it has a KnownUserID or if isProcessed is set. For
                    // example, a basket with no KnownUserID, isProcessed false and terms accepted
                    // is excluded.
                    actBaskets = actBaskets.Where((x) => (x.IsProcessedByBooking == false && string.IsNullOrEmpty(x.KnownUserID) == false && x.AGBAccepted == true) ||
                                                         (x.IsProcessedByBooking == false && x.isProcessed == true && x.AGBAccepted == true));

                    foreach (var item in actBaskets)
                    {
                        // Baskets still waiting for approval (ApprovalTo set, ApprovalDone false)
                        // are skipped here and shown only under ApprovalPending. Once ApprovalTo
                        // is cleared through the context menu, the basket appears here on the next
                        // load.
                        if ((string.IsNullOrEmpty(item.ApprovalTo) == false && item.ApprovalDone == false))
                            continue;

                        this.InternalList.Add(item);
                    }
                    break;
                case dataLoadTrigger.AllItems:
                    this.InternalList.AddRange(actBaskets.ToList());
                    break;
                case dataLoadTrigger.AllUnknownBookings:
                    // Baskets from temporary users only: those with a TempUserID but no
                    // KnownUserID.
                    actBaskets = actBaskets.Where((x) => String.IsNullOrEmpty(x.TempUserID) == false && String.IsNullOrEmpty(x.KnownUserID));
                    this.InternalList.AddRange(actBaskets.ToList());
                    break;
                case dataLoadTrigger.NotSubmitted:
                    // Any basket not yet processed by booking, plus known-user baskets whose terms
                    // were not accepted, even if they were already processed.
                    actBaskets = actBaskets.Where((x) => x.IsProcessedByBooking == false || 
                                                         (x.AGBAccepted == false && string.IsNullOrEmpty(x.KnownUserID) == false));
                    this.InternalList.AddRange(actBaskets.ToList());
                    break;
                case dataLoadTrigger.ApprovalPending:
                    actBaskets = actBaskets.Where((x) => (string.IsNullOrEmpty(x.ApprovalTo) == false
                                                                     && x.ApprovalDone == false));

                    this.InternalList.AddRange(actBaskets.ToList());
                    break;
                case BookinkFormXMLStruktur.dataLoadTrigger.Reservations:
                    break;
            }

            this.gridControl1.BeginUpdate();
            // Rebinding replaces the designer's XPCollection data source with the in-memory list.
            this.gridControl1.DataSource = this.InternalList;
            this.gridControl1.Refresh();
            this.gridControl1.EndUpdate();
        }

        /// <summary>
        /// Opens the focused row in the basket editor. The second argument is true only for
        /// reservation rows.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            // The cast depends on LastDataLoadTrigger matching the row type of the bound list.
            if(LastDataLoadTrigger != dataLoadTrigger.Reservations)
            { 
                var actObj = (tblShoppingBasket)this.gridView1.GetFocusedRow();
                if (actObj == null)
                    return;

                this.bookingFormShoppingBasket2.LoadBookingFormShoppingBasket(actObj.OrderID.ToString(), false);
            }
            else
            {
                var actObj = (tblShoppingBasketReservations)this.gridView1.GetFocusedRow();
                if (actObj == null)
                    return;

                this.bookingFormShoppingBasket2.LoadBookingFormShoppingBasket(actObj.OrderID.ToString(), true);

            }
        }

        /// <summary>
        /// Supplies the customer display text for the unbound customer column.
        /// </summary>
        private void GridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "CustomerName" && e.IsGetData)
            {
                if (LastDataLoadTrigger != dataLoadTrigger.Reservations)
                {
                    var actObj = (tblShoppingBasket)e.Row;
                    // For an invoice receiver not marked as a known user, the name comes from the
                    // order data. An organisation gives "<OrganisationName> (<Anrede>)"; otherwise
                    // the result is "<Anrede> <Nachname>, <Vorname>".
                    if (actObj.getOrderClass?.InvoiceReceiverData != null && actObj.getOrderClass?.InvoiceReceiverData.KnownUser == false)
                    {
                        if (string.IsNullOrWhiteSpace(actObj.getOrderClass.InvoiceReceiverData.OrganisationName) == false)
                            e.Value = string.Format("{0} ({1})", actObj.getOrderClass.InvoiceReceiverData.OrganisationName, actObj.getOrderClass.InvoiceReceiverData.Anrede);
                        else
                            e.Value = string.Format("{0} {1}, {2}", actObj.getOrderClass.InvoiceReceiverData.Anrede, actObj.getOrderClass.InvoiceReceiverData.Nachname, actObj.getOrderClass.InvoiceReceiverData.Vorname);
                        return;
                    }

                    // Known users are resolved by matching KnownUserID against repGuid in the
                    // cached internal participant list. A missing ID or a failed lookup yields an
                    // empty string.
                    if (string.IsNullOrEmpty(actObj.KnownUserID))
                    {
                        e.Value = string.Empty;
                        return;
                    }

                    var data = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.repGuid == actObj.KnownUserID).FirstOrDefault();
                    if (data != null)
                        e.Value = data.DisplayName;
                    else
                        e.Value = "";
                }
                else
                {
                    // Reservation rows skip the invoice-receiver step and always use the
                    // participant lookup.
                    var actObj = (tblShoppingBasketReservations)e.Row;
                    var data = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.repGuid == actObj.KnownUserID).FirstOrDefault();
                    if (data != null)
                        e.Value = data.DisplayName;
                    else
                        e.Value = "";
                }
            }
        }

        /// <summary>
        /// Maps each radio index to its trigger; the enum comment explains why the mapping is
        /// explicit.
        /// </summary>
        private void RadioGroupPreFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            var radioSender = sender as RadioGroup;
            switch (radioSender.SelectedIndex)
            {
                case 0:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.notProcessed);
                    break;
                case 1:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.NotSubmitted);
                    break;
                case 2:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.AllItems);
                    break;
                case 3:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.AllUnknownBookings);
                    break;
                case 4:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.ApprovalPending);
                    break;
                case 5:
                    this.LoadData(BookinkFormXMLStruktur.dataLoadTrigger.Reservations);
                    break;
            }
        }

        /// <summary>
        /// Collects every selected row (multi-select is on) as the row type that matches the
        /// current filter. It then opens the checker non-modally with the default session and the
        /// session those rows were loaded in.
        /// </summary>
        private void btnProcessedCheck_Click(object sender, EventArgs e)
        {
            if(this.LastDataLoadTrigger != dataLoadTrigger.Reservations)
            { 
                var selections = this.gridView1.GetSelectedRows();
                List<tblShoppingBasket> data = new List<tblShoppingBasket>();

                for (int i = 0; i < selections.Length; i++)
                {
                    data.Add((tblShoppingBasket)this.gridView1.GetRow(selections[i]));
                }

                var actObj = (tblShoppingBasket)this.gridView1.GetFocusedRow();
                PopUpShoppingBasketChecker popUpBasketChecker = new PopUpShoppingBasketChecker(data, DevExpress.Xpo.XpoDefault.Session, this.sessionOriginal);
                popUpBasketChecker.Show(this);
            }
            else
            {
                var selections = this.gridView1.GetSelectedRows();
                List<tblShoppingBasketReservations> data = new List<tblShoppingBasketReservations>();

                for (int i = 0; i < selections.Length; i++)
                {
                    data.Add((tblShoppingBasketReservations)this.gridView1.GetRow(selections[i]));
                }

                var actObj = (tblShoppingBasketReservations)this.gridView1.GetFocusedRow();
                PopUpShoppingBasketChecker popUpBasketChecker = new PopUpShoppingBasketChecker(data, DevExpress.Xpo.XpoDefault.Session, this.sessionOriginal);
                popUpBasketChecker.Show(this);
            }
        }

        /// <summary>
        /// The as cast makes this do nothing for reservation rows or when no row is focused. The
        /// viewer gets the row's own session.
        /// </summary>
        private void versionshistorieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var actObj = this.gridView1.GetFocusedRow() as tblShoppingBasket;
            if (actObj == null)
                return;

            MITETOR.Booking.AuditTrailViewer p = new AuditTrailViewer(actObj, actObj.Session);
            p.Show(this);


        }

        /// <summary>
        /// Releases an approval by clearing ApprovalTo and saving the row. The grid is not
        /// reloaded, so the row stays in view until the next filter change.
        /// </summary>
        private void freigabeApprovalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var actObj = this.gridView1.GetFocusedRow() as tblShoppingBasket;
            if (actObj == null)
                return;

            if (String.IsNullOrEmpty(actObj.ApprovalTo) == false)
            {
                actObj.ApprovalTo = String.Empty;
                actObj.Save();
            }
        }

        private void selektierteAnmeldungEntwertenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var actObj = (tblShoppingBasket)this.gridView1.GetFocusedRow();
            if (actObj == null)
                return;
        }
    }
}
