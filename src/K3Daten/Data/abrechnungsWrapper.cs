using System;

namespace K3Daten.Data
{
    /// <summary>
    /// One row of the course-leader billing: a course date a leader or assistant was booked on
    /// (Datensatz), with the amount to pay; filled by centralTempDataStore.copyAbrechnungsWrapper.
    /// </summary>
    public class abrechnungsWrapper
    {
        public tblNMKurseTeilnehmer Datensatz { get; set; }

        public int TNIDTeilnehmer { get; set; }

        public string Vorname { get; set; }

        public string Nachname { get; set; }

        public string DisplayName { get; set; }

        public bool isTeamleiter { get; set; }

        public bool isAssistent { get; set; }

        /// <summary>The course's Guid as text (the course lookups hand it on as a string).</summary>
        public string GuidIDKurs { get; set; }

        public string Kursnummer { get; set; }

        public string Kursname { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public string Uhrzeiten
        {
            get { return StartTime.ToShortTimeString() + " - " + EndTime.ToShortTimeString(); }
        }

        public double DauerInStunden
        {
            get { return EndTime > StartTime ? (EndTime - StartTime).TotalHours : 0; }
        }

        public buchungsStatus kursStatus { get; set; }

        public bool Anwesend { get; set; }

        public bool isKrankheitstag { get; set; }

        public string KrankheitsText { get; set; }

        public bool inAbrechnungEingetragen { get; set; }

        public int Abrechnungsnummer { get; set; }

        public int AbrechnungsnummerGebietsleiter { get; set; }

        public decimal genutzerBetrag { get; set; }

        public decimal Zuschlag { get; set; }

        public decimal provisionsBetrag { get; set; }

        /// <summary>The commission of the area manager on this date (the same amount as provisionsBetrag).</summary>
        public decimal Provisionsbetrag
        {
            get { return provisionsBetrag; }
            set { provisionsBetrag = value; }
        }

        public int AnzahlValiderTeilnehmer { get; set; }

        public int AnzahlNichtBezahlterTeilnehmer { get; set; }

        public string CostCentre { get; set; }

        public string Note { get; set; }
    }
}
