/*
 * Holds one order from the web shop as XML text, with the state of its processing: who loaded it,
 * approval, whether booking has handled it, and whether it was attached to an existing member.
 * getOrderClass turns OrderXML into booking objects on each read.
 */
using System;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblShoppingBasket : XPLiteObject
    {
        public tblShoppingBasket()
            : base(XpoDefault.Session)
        {
        }

        public tblShoppingBasket(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Key(true): the database generates this value on first save.
        /// </summary>
        [Key(true)]
        public int OrderID { get; set; }

        public bool AGBAccepted { get; set; }

        public bool AlreadyLoaded { get; set; }

        public string AlreadyLoadedBy { get; set; }

        public bool ApprovalDone { get; set; }

        public string ApprovalTo { get; set; }

        public bool isProcessed { get; set; }

        public bool IsProcessedByBooking { get; set; }

        public bool IsRegisterData { get; set; }

        public tblShoppingBasket.processKind KindOfChoosenProcess { get; set; }

        public string KnownUserID { get; set; }

        public DateTime OrderDate { get; set; }

        public string OrderNote { get; set; }

        public string OrderXML { get; set; }

        public string PatchedToExistingMemberRepGuid { get; set; }

        public string ProcessedBy { get; set; }

        public string TempUserID { get; set; }

        /// <summary>The order as the web shop sent it (OrderXML); null when there is none.</summary>
        [NonPersistent]
        public BookingFormatXML.bookings getOrderClass
        {
            // Each read parses the text anew, so changes to the returned object never reach
            // OrderXML.
            get { return string.IsNullOrEmpty(OrderXML) ? null : HelperClassStreamHelper.Deserialize<BookingFormatXML.bookings>(OrderXML); }
        }

        /// <summary>
        /// Stored as a number, new_proccess 0, change_existing_proccess 1, declined_proccess 2;
        /// reordering would change saved rows.
        /// </summary>
        public enum processKind
        {
            new_proccess,
            change_existing_proccess,
            declined_proccess
        }
    }
}
