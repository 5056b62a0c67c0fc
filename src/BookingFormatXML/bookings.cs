using System;
using System.Xml.Serialization;

namespace BookingFormatXML
{
    /// <summary>
    /// An order of the web shop as it is kept in the reservation tables (OrderXML): who pays, who
    /// ordered, what was booked for whom, the documents sent along and how it is paid.
    /// </summary>
    [Serializable]
    [XmlRoot("bookings")]
    public class bookings
    {
        public bookingsInvoiceReceiverData InvoiceReceiverData { get; set; }

        public bookingsApplicantData ApplicantData { get; set; }

        [XmlArrayItem("BookinbgItem")]
        public bookingsBookinbgItem[] BookingItems { get; set; }

        public bookingsCommonExtraData CommonExtraData { get; set; }

        public bookingsPaymentInformation PaymentInformation { get; set; }
    }

    /// <summary>The person data every party of an order carries.</summary>
    [Serializable]
    public class bookingsPerson
    {
        /// <summary>The repGuid of the contact once the person is known in the address book.</summary>
        public string Tnid { get; set; }

        public bool KnownUser { get; set; }

        public string Anrede { get; set; }

        public string VorgestellterTitel { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public string OrganisationName { get; set; }

        /// <summary>The date of birth as the shop wrote it.</summary>
        public string Geburtsdatum { get; set; }

        public bookingsAddress address { get; set; }

        [XmlArrayItem("Contact")]
        public bookingsInvoiceReceiverDataContact[] ContactCollection { get; set; }
    }

    [Serializable]
    public class bookingsInvoiceReceiverData : bookingsPerson
    {
        /// <summary>The organisation, or else title, first and last name.</summary>
        [XmlIgnore]
        public string DisplayedName
        {
            get
            {
                if (!string.IsNullOrEmpty(OrganisationName))
                    return OrganisationName;
                return string.Join(" ", new[] { VorgestellterTitel, Vorname, Nachname }).Replace("  ", " ").Trim();
            }
        }

        /// <summary>The postal address in lines (street and number, extra line, postcode and place).</summary>
        [XmlIgnore]
        public string getAdress
        {
            get
            {
                if (address == null)
                    return string.Empty;
                string lines = (address.Strasse + " " + address.Hausnummer).Trim();
                if (!string.IsNullOrEmpty(address.Zusatz))
                    lines += Environment.NewLine + address.Zusatz;
                string ort = (address.PLZ + " " + address.Wohnort).Trim();
                if (!string.IsNullOrEmpty(address.Landeskennzeichen))
                    ort = address.Landeskennzeichen + "-" + ort;
                return lines + Environment.NewLine + ort;
            }
        }
    }

    [Serializable]
    public class bookingsApplicantData : bookingsPerson
    {
    }

    [Serializable]
    public class bookingsAddress
    {
        public string Strasse { get; set; }

        public string Hausnummer { get; set; }

        public string Zusatz { get; set; }

        public string PLZ { get; set; }

        public string Wohnort { get; set; }

        public string Landeskennzeichen { get; set; }
    }

    /// <summary>One way to reach a person: type (as in the e-mail comparison list) and its content.</summary>
    [Serializable]
    public class bookingsInvoiceReceiverDataContact
    {
        public string type { get; set; }

        public string content { get; set; }
    }

    /// <summary>One booked course, contract or product, with the persons it was booked for.</summary>
    [Serializable]
    public class bookingsBookinbgItem
    {
        /// <summary>The Guid of the booked course, contract or product.</summary>
        public string Guid { get; set; }

        public bool isKursItem { get; set; }

        public bool isTarifItem { get; set; }

        public bool isProductItem { get; set; }

        [XmlArrayItem("Participant")]
        public bookingsBookinbgItemParticipant[] Participants { get; set; }
    }

    [Serializable]
    public class bookingsBookinbgItemParticipant : bookingsPerson
    {
        /// <summary>The shop's id of this participant entry.</summary>
        public string ItemID { get; set; }

        public string Email { get; set; }

        /// <summary>Set once the entry has been booked, so that it is not booked twice.</summary>
        public bool IsProcessedByBooking { get; set; }

        /// <summary>The extra prices chosen with a product, as stored text.</summary>
        public string AdditionalPricesPerProduct { get; set; }

        [XmlArrayItem("Document")]
        public bookingsDocument[] ParticipantDocuments { get; set; }

        [XmlArrayItem("DynamicExtension")]
        public bookingsBookinbgItemParticipantDynamicExtension[] DynamicExtensions { get; set; }
    }

    /// <summary>
    /// The answer to an extra question of the booking form. The kinds are in the order of
    /// K3Daten.CustomDataExtensions.datatypes, into which they are converted by number.
    /// </summary>
    [Serializable]
    public class bookingsBookinbgItemParticipantDynamicExtension
    {
        public int ID { get; set; }

        public int orderID { get; set; }

        public string Description { get; set; }

        public bookingsBookinbgItemParticipantDynamicExtensionValueType valueType { get; set; }

        public string value { get; set; }

        public bool isRequired { get; set; }

        public bool isMutliSelectable { get; set; }

        /// <summary>The answers to choose from, separated by semicolons.</summary>
        public string listItems { get; set; }
    }

    public enum bookingsBookinbgItemParticipantDynamicExtensionValueType
    {
        none,
        text,
        textarea,
        number,
        integerNumber,
        scale,
        rating,
        boolean,
        yesNo,
        date,
        list,
        singleStringListBox,
        multiStringListBox,
        information
    }

    /// <summary>A file sent with the order, its content Base64 encoded.</summary>
    [Serializable]
    public class bookingsDocument
    {
        public string Name { get; set; }

        public string Extension { get; set; }

        public string Base64EncodedDocument { get; set; }
    }

    [Serializable]
    public class bookingsCommonExtraData
    {
        [XmlArrayItem("Document")]
        public bookingsDocument[] Documents { get; set; }
    }

    [Serializable]
    public class bookingsPaymentInformation
    {
        /// <summary>The payment method the customer chose, by the name of the payment procedure.</summary>
        public string PaymentMethod { get; set; }

        [XmlArrayItem("Voucher")]
        public bookingsPaymentInformationVoucher[] vouchers { get; set; }
    }

    [Serializable]
    public class bookingsPaymentInformationVoucher
    {
        public string voucherCode { get; set; }
    }
}
