using System.Collections.Generic;

namespace K3Daten.Data.ContactAddressSelection
{
    /// <summary>
    /// A booking offered in the choice of whom a letter or mail goes to: the participant, the
    /// booker, and the addressee (the participant, or the booker where the participant is not
    /// known and the rule says so).
    /// </summary>
    public class ContactAddressSelectionRecord
    {
        /// <summary>What happens when the participant of a booking is not known.</summary>
        public enum WhenNoneFound
        {
            Skip,
            BookerIsSetAsAddressee
        }

        /// <summary>The rule that the booker becomes the addressee when the participant is not known.</summary>
        public static readonly WhenNoneFound WhenNoneFoundBookerisSetAsAddressee = WhenNoneFound.BookerIsSetAsAddressee;

        public tblTeilnehmer Participant { get; set; }

        public tblTeilnehmer Booker { get; set; }

        public tblTarifeTeilnehmer Contract { get; set; }

        public tblTeilnehmer Addressee { get; set; }

        /// <summary>The e-mail address of the addressee.</summary>
        public string EmailAddress
        {
            get { return Addressee?.getEMail ?? string.Empty; }
        }

        internal static ContactAddressSelectionRecord Create(int tnid, tblTarifeTeilnehmer vertrag, Dictionary<int, tblTeilnehmer> teilnehmerIdMap, WhenNoneFound whenNoneFound)
        {
            tblTeilnehmer teilnehmer;
            teilnehmerIdMap.TryGetValue(tnid, out teilnehmer);
            tblTeilnehmer besteller = vertrag?.Besteller;
            tblTeilnehmer empfaenger = teilnehmer ?? (whenNoneFound == WhenNoneFound.BookerIsSetAsAddressee ? besteller : null);
            if (empfaenger == null) return null;
            return new ContactAddressSelectionRecord { Participant = teilnehmer, Booker = besteller, Contract = vertrag, Addressee = empfaenger };
        }
    }

    /// <summary>Builds the choice records from the bookings the screens list.</summary>
    public static class ContactAddressSelectionExtensions
    {
        /// <summary>The record of a row of a course's participant list; null when it has no addressee.</summary>
        public static ContactAddressSelectionRecord ToContactAddressSelectionRecord(this DataRepresentationParticipantslist buchung, Dictionary<int, tblTeilnehmer> teilnehmerIdMap, ContactAddressSelectionRecord.WhenNoneFound whenNoneFound)
        {
            return ContactAddressSelectionRecord.Create(buchung.TNID, buchung.Contract, teilnehmerIdMap, whenNoneFound);
        }

        /// <summary>The record of a booking; null when it has no addressee.</summary>
        public static ContactAddressSelectionRecord ToContactAddressSelectionRecord(this tblTarifeTeilnehmer vertrag, Dictionary<int, tblTeilnehmer> teilnehmerIdMap, ContactAddressSelectionRecord.WhenNoneFound whenNoneFound)
        {
            return ContactAddressSelectionRecord.Create(vertrag.RefToTeilnehmer?.TNID ?? 0, vertrag, teilnehmerIdMap, whenNoneFound);
        }
    }
}
