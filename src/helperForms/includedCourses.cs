using System;
using System.ComponentModel;

namespace MITETOR.helperForms
{
    /// <summary>The courses of a booking group offered for booking together.</summary>
    public class includedCourses
    {
        public BindingList<courseSelection> Data { get; } = new BindingList<courseSelection>();
    }

    /// <summary>One course of a booking group; selected tells whether it is booked.</summary>
    public class courseSelection
    {
        public bool selected { get; set; }

        public string Kursnummer { get; set; }

        public string Kursname { get; set; }

        public DateTime StartTime { get; set; }

        public string guidKursID { get; set; }
    }
}
