/*
 * Holds one record as a flat set of string, whole-number, decimal-amount, date and flag fields,
 * each exposed through a public property whose getter returns its backing field and whose setter
 * stores the value unchanged. No member reads or changes another, so nothing is derived and
 * properties can be set in any order. Any relation between the amounts, names or flags has to be
 * kept by the code that fills the object. IDisposable is implemented with an empty Dispose, so an
 * instance can sit in a using block without anything being released.
 */
using System;

namespace MITETOR
{
    internal class fehlbeträge : IDisposable
    {
        /// <summary>
        /// Every field keeps its type default until its setter runs: 0 for the int fields, null for
        /// the strings, false for the flags, 0m for the amounts and DateTime.MinValue for the
        /// dates.
        /// </summary>
        private int _Id;

        private string _Sonstiges;

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null,
        /// and it cannot be told apart from one explicitly set to that value.
        /// </summary>
        private DateTime _BezahltAm;

        private DateTime _DatumSpalte;

        /// <summary>
        /// Amounts are decimal, so a value such as 12.50m is stored exactly, with its scale, and is
        /// not rounded.
        /// </summary>
        private decimal _TrainerAnteilAusstehend;

        private decimal _AusstehenderBetrag;

        private string _TrainernameAllgemein;

        private string _Status;

        private string _TrainernameAnwesend;

        private decimal _TraineranteilAnwesend;

        private bool _TrainerAnwesend;

        private int _Rechnungsnummer;

        private decimal _Traineranteil;

        private int _VertragsnummerVomLAden;

        private bool _Bezahlt;

        private decimal _Umlage;

        private decimal _Basisbetrag;

        private string _Trainername;

        private int _Vertragsnummer;

        private bool _VertragliegtVor;

        private string _Kursname;

        private string _Kursnummer;

        /// <summary>
        /// The course id is kept as a plain string, not a Guid, so its format is never checked and
        /// any text or null is accepted.
        /// </summary>
        private string _GuidKursID;

        private DateTime _Tag;

        private string _Teilnehmername;

        /// <summary>
        /// Like every property below, id stores whatever it is given, so negative or repeated ids
        /// are kept as passed.
        /// </summary>
        public int id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        public string sonstiges
        {
            get
            {
                return _Sonstiges;
            }
            set
            {
                _Sonstiges = value;
            }
        }

        public DateTime bezahltAm
        {
            get
            {
                return _BezahltAm;
            }
            set
            {
                _BezahltAm = value;
            }
        }

        /// <summary>
        /// Date setters store the DateTime as passed, including its Kind, with no conversion to UTC
        /// or local time.
        /// </summary>
        public DateTime DatumSpalte
        {
            get
            {
                return _DatumSpalte;
            }
            set
            {
                _DatumSpalte = value;
            }
        }

        /// <summary>
        /// The decimal setters accept negative values and any scale, and no property below sums or
        /// compares the amounts.
        /// </summary>
        public decimal TrainerAnteilAusstehend
        {
            get
            {
                return _TrainerAnteilAusstehend;
            }
            set
            {
                _TrainerAnteilAusstehend = value;
            }
        }

        public decimal AusstehenderBetrag
        {
            get
            {
                return _AusstehenderBetrag;
            }
            set
            {
                _AusstehenderBetrag = value;
            }
        }

        public string TrainernameAllgemein
        {
            get
            {
                return _TrainernameAllgemein;
            }
            set
            {
                _TrainernameAllgemein = value;
            }
        }

        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                _Status = value;
            }
        }

        public string TrainernameAnwesend
        {
            get
            {
                return _TrainernameAnwesend;
            }
            set
            {
                _TrainernameAnwesend = value;
            }
        }

        public decimal TraineranteilAnwesend
        {
            get
            {
                return _TraineranteilAnwesend;
            }
            set
            {
                _TraineranteilAnwesend = value;
            }
        }

        /// <summary>
        /// C# is case-sensitive, so code must use the property names exactly as written here, for
        /// example trainerAnwesend with a lower-case t.
        /// </summary>
        public bool trainerAnwesend
        {
            get
            {
                return _TrainerAnwesend;
            }
            set
            {
                _TrainerAnwesend = value;
            }
        }

        public decimal Traineranteil
        {
            get
            {
                return _Traineranteil;
            }
            set
            {
                _Traineranteil = value;
            }
        }

        public int Rechnungsnummer
        {
            get
            {
                return _Rechnungsnummer;
            }
            set
            {
                _Rechnungsnummer = value;
            }
        }

        /// <summary>
        /// This number is held apart from Vertragsnummer, and nothing in the class links or
        /// compares the two.
        /// </summary>
        public int VertragsnummerVomLAden
        {
            get
            {
                return _VertragsnummerVomLAden;
            }
            set
            {
                _VertragsnummerVomLAden = value;
            }
        }

        public bool bezahlt
        {
            get
            {
                return _Bezahlt;
            }
            set
            {
                _Bezahlt = value;
            }
        }

        public decimal Umlage
        {
            get
            {
                return _Umlage;
            }
            set
            {
                _Umlage = value;
            }
        }

        public decimal Basisbetrag
        {
            get
            {
                return _Basisbetrag;
            }
            set
            {
                _Basisbetrag = value;
            }
        }

        public string Trainername
        {
            get
            {
                return _Trainername;
            }
            set
            {
                _Trainername = value;
            }
        }

        public int Vertragsnummer
        {
            get
            {
                return _Vertragsnummer;
            }
            set
            {
                _Vertragsnummer = value;
            }
        }

        public bool vertragliegtVor
        {
            get
            {
                return _VertragliegtVor;
            }
            set
            {
                _VertragliegtVor = value;
            }
        }

        public string Kursname
        {
            get
            {
                return _Kursname;
            }
            set
            {
                _Kursname = value;
            }
        }

        public string Kursnummer
        {
            get
            {
                return _Kursnummer;
            }
            set
            {
                _Kursnummer = value;
            }
        }

        /// <summary>
        /// A null or empty value is stored as is, because the setter runs no check.
        /// </summary>
        public string guidKursID
        {
            get
            {
                return _GuidKursID;
            }
            set
            {
                _GuidKursID = value;
            }
        }

        /// <summary>
        /// Tag is independent of DatumSpalte and bezahltAm, and setting one never changes the
        /// others.
        /// </summary>
        public DateTime Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                _Tag = value;
            }
        }

        public string Teilnehmername
        {
            get
            {
                return _Teilnehmername;
            }
            set
            {
                _Teilnehmername = value;
            }
        }

        /// <summary>
        /// The body is empty, so calling Dispose any number of times has no effect, and the object
        /// keeps its values and stays usable afterwards.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
