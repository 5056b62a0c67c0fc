/*
 * Defines a configurable field: its data type, where in the forms it is used, whether it is shown
 * and multi-selectable, and its choices as one text in listItems. getListValues splits that text
 * on every read and never writes it, so the choices change only by editing listItems.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace K3Daten
{
    public class tblPublicEnums : XPObject
    {
        public tblPublicEnums()
            : base(XpoDefault.Session)
        {
        }

        public tblPublicEnums(Session session)
            : base(session)
        {
        }

        public string Description { get; set; }

        public bool isMutliSelectable { get; set; }

        public string listItems { get; set; }

        public string repGuid { get; set; }

        public tblPublicEnums.formAndControlUsage UsageContext { get; set; }

        public tblPublicEnums.datatypes valueType { get; set; }

        public bool visible { get; set; }

        /// <summary>
        /// Both spellings of a type are distinct stored numbers, Text 0 and text 1, Date 7 and date
        /// 8, so a check for one spelling misses rows saved with the other; values are saved as
        /// numbers, so the order must stay.
        /// </summary>
        public enum datatypes
        {
            Text,
            text,
            Bemerkung,
            KonfigurierbaresFeldSimpleText,
            multi_text,
            Boolean,
            true_false,
            Date,
            date,
            DateTime,
            Decimal,
            some_number,
            List,
            list,
            RatingControl,
            rating
        }

        public enum formAndControlUsage
        {
            generalFields,
            BookingForUser,
            BookingParticipantslistOrContactDetails,
            Tarifeteilnehmer,
            TeilnehmerlisteHistorie,
            CYCLIC,
            DIFFERENTIAL
        }

        /// <summary>The entries of listItems (separated by semicolons).</summary>
        [NonPersistent]
        public List<string> getListValues
        {
            get { return HelperClassStreamHelper.convertToList(listItems); }
        }
    }
}
