/*
 * Holds one shopping basket entry for display: participant and course identifiers, customer
 * display name, course number, course name and course start date, each a get/set property over a
 * private field with no checks or conversion.
 */
using System;
using System.Xml.Serialization;
namespace MITETOR.Booking
{
	/// <summary>
	/// Visualisiert einen Warenkorb
	/// </summary>
	public class ShoppingBasketVisualizer
	{
        private string regGuidParticipant;

        /// <summary>
        /// The setter stores any string, including null or empty, and the identifier stays text
        /// without being parsed as a Guid.
        /// </summary>
        public string RepGuidParticipant
        {
            get { return regGuidParticipant; }
            set { regGuidParticipant = value; }
        }

        private string guidKursID;

        public string GuidKursID
        {
            get { return guidKursID; }
            set { guidKursID = value; }
        }

        /// <summary>
        /// String fields that are never set stay null.
        /// </summary>
        private string displaynameCustomer;

        public string DisplaynameCustomer
        {
            get { return displaynameCustomer; }
            set { displaynameCustomer = value; }
        }

        private string coursenumber;

        public string Coursenumber
        {
            get { return coursenumber; }
            set { coursenumber = value; }
        }

        private string coursename;

        public string Coursename
        {
            get { return coursename; }
            set { coursename = value; }
        }

        /// <summary>
        /// If never set, this holds default(DateTime), which is DateTime.MinValue, because DateTime
        /// is a value type.
        /// </summary>
        private DateTime startDateKurs;

        public DateTime StartDateKurs
        {
            get { return startDateKurs; }
            set { startDateKurs = value; }
        }
    }
}
