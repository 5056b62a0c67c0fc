using System;
using System.Collections.Generic;

namespace K3Daten
{
    /// <summary>One answer of a survey card in the survey statistics, with the value typed by its kind.</summary>
    public class surveyDataStatistics : CustomDataExtensions
    {
        public string Kursnummer { get; set; }

        public string Kursname { get; set; }

        public string CourseleaderName { get; set; }

        public string CustomerRepGuid { get; set; }

        public string CustomerName { get; set; }

        public decimal numberValues { get; set; }

        public string stringValues { get; set; }

        public bool boolValues { get; set; }

        public DateTime dateTimeValues { get; set; }

        /// <summary>The answers chosen of a multiple choice question.</summary>
        public List<string> multiListItems { get; set; } = new List<string>();
    }
}
