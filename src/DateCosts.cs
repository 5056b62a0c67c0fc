/*
 * Holds one record's values as a plain data object: every property is a get/set pass-through to
 * its own private field, with no validation, computation or link between properties. Unset fields
 * keep their language defaults: null for strings, 0 for numbers, false for bools and
 * DateTime.MinValue for dates. The class implements IDisposable, but disposal does nothing, so
 * wrapping an instance in a using block only limits its scope.
 */
using System;

namespace MITETOR
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal and visible only within its
    /// own assembly.
    /// </summary>
    class DateCosts : IDisposable
    {
        private string _Ortsname;
        public string Ortsname
        {
            get { return _Ortsname; }
            set { _Ortsname = value; }
        }

        private int _Id;
        public int id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private string _Sonstiges;
        public string sonstiges
        {
            get { return _Sonstiges; }
            set { _Sonstiges = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, so callers cannot tell "never set" from a
        /// real value without their own check.
        /// </summary>
        private DateTime _BezahltAm;
        public DateTime bezahltAm
        {
            get { return _BezahltAm; }
            set { _BezahltAm = value; }
        }

        private DateTime _DatumSpalte;
        public DateTime DatumSpalte
        {
            get { return _DatumSpalte; }
            set { _DatumSpalte = value; }
        }

        /// <summary>
        /// None of the decimal amounts is derived from another. Changing Basisbetrag or Umlage, for
        /// example, leaves AusstehenderBetrag and TrainerAnteilAusstehend as they were, and
        /// negative values are stored unchanged.
        /// </summary>
        private decimal _TrainerAnteilAusstehend;
        public decimal TrainerAnteilAusstehend
        {
            get { return _TrainerAnteilAusstehend; }
            set { _TrainerAnteilAusstehend = value; }
        }

        private decimal _AusstehenderBetrag;
        public decimal AusstehenderBetrag
        {
            get { return _AusstehenderBetrag; }
            set { _AusstehenderBetrag = value; }
        }

        private string _TrainernameAllgemein;
        public string TrainernameAllgemein
        {
            get { return _TrainernameAllgemein; }
            set { _TrainernameAllgemein = value; }
        }

        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _TrainernameAnwesend;
        public string TrainernameAnwesend
        {
            get { return _TrainernameAnwesend; }
            set { _TrainernameAnwesend = value; }
        }

        private decimal _TraineranteilAnwesend;
        public decimal TraineranteilAnwesend
        {
            get { return _TraineranteilAnwesend; }
            set { _TraineranteilAnwesend = value; }
        }

        /// <summary>
        /// Not tied to TrainernameAnwesend or TraineranteilAnwesend. Setting this flag to false
        /// does not clear those two values, and callers must keep the three consistent themselves.
        /// </summary>
        private bool _TrainerAnwesend;
        public bool trainerAnwesend
        {
            get { return _TrainerAnwesend; }
            set { _TrainerAnwesend = value; }
        }

        private decimal _Traineranteil;
        public decimal Traineranteil
        {
            get { return _Traineranteil; }
            set { _Traineranteil = value; }
        }

        /// <summary>
        /// The int numbers default to 0 when unset, which is indistinguishable from an explicit 0.
        /// </summary>
        private int _Rechnungsnummer;
        public int Rechnungsnummer
        {
            get { return _Rechnungsnummer; }
            set { _Rechnungsnummer = value; }
        }

        private int _VertragsnummerVomLAden;
        public int VertragsnummerVomLAden
        {
            get { return _VertragsnummerVomLAden; }
            set { _VertragsnummerVomLAden = value; }
        }

        /// <summary>
        /// Independent of bezahltAm. Marking a record paid does not set the payment date, and
        /// clearing the flag does not reset it.
        /// </summary>
        private bool _Bezahlt;
        public bool bezahlt
        {
            get { return _Bezahlt; }
            set { _Bezahlt = value; }
        }

        private decimal _Umlage;
        public decimal Umlage
        {
            get { return _Umlage; }
            set { _Umlage = value; }
        }

        private decimal _Basisbetrag;
        public decimal Basisbetrag
        {
            get { return _Basisbetrag; }
            set { _Basisbetrag = value; }
        }

        private string _Trainername;
        public string Trainername
        {
            get { return _Trainername; }
            set { _Trainername = value; }
        }

        private int _Vertragsnummer;
        public int Vertragsnummer
        {
            get { return _Vertragsnummer; }
            set { _Vertragsnummer = value; }
        }

        private bool _VertragliegtVor;
        public bool vertragliegtVor
        {
            get { return _VertragliegtVor; }
            set { _VertragliegtVor = value; }
        }

        private string _Kursname;
        public string Kursname
        {
            get { return _Kursname; }
            set { _Kursname = value; }
        }

        /// <summary>
        /// Kept as a string, unlike the int contract numbers, so any text, including an empty
        /// string, is accepted without parsing.
        /// </summary>
        private string _Kursnummer;
        public string Kursnummer
        {
            get { return _Kursnummer; }
            set { _Kursnummer = value; }
        }

        /// <summary>
        /// Stored as a raw string. No GUID parsing or format check happens here, so malformed
        /// values pass through unchanged.
        /// </summary>
        private string _GuidKursID;
        public string guidKursID
        {
            get { return _GuidKursID; }
            set { _GuidKursID = value; }
        }

        private DateTime _Tag;
        public DateTime Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        private string _Teilnehmername;
        public string Teilnehmername
        {
            get { return _Teilnehmername; }
            set { _Teilnehmername = value; }
        }

        /// <summary>
        /// Returns immediately without releasing anything or changing state. Repeated calls are
        /// harmless, and the object stays fully usable afterwards.
        /// </summary>
        public void Dispose()
        {
            return;
        }
    
    }

}
