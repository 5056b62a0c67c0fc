/*
 * Holds one participant's final accounting values as plain get/set properties with no checks:
 * names, day counts, the candidate per-lesson and total price lists, the chosen entry, and the
 * calculated and actual sums. The gross one-time fee is the only derived value. It is recomputed
 * on every read from the two one-time fee inputs, so callers set those inputs first.
 */
using System.Collections.Generic;

namespace MITETOR.helperForms
{
    public class finalAccountingHelper
    {
        private decimal _OneTimeFeeBrutto;
        private decimal _OneTimeFeeVATFromCourseBasics;
        private decimal _OneTimeFeeFromCourseBasics;
        private List<K3Daten.priceDetails> _AmountPerLesson;
        private decimal _CalculatedAmount;
        private int _TatsächlicheTageNachSchriftsichtung;
        private int _GesamtTage;
        private int _ParticipantWasThere;
        private K3Daten.priceDetails _ChoosenAmountFromCalculatedSums;
        private List<K3Daten.priceDetails> _CalculatedTotalAmounts;
        private decimal _ActualAmount;
        private K3Daten.tblTarifeTeilnehmer _TblTarifeTeilnehmerItem;
        private string _RechnungsempfängerName;
        private string _TeilnehmerName;

        public string TeilnehmerName
        {
            get { return _TeilnehmerName; }
            set { _TeilnehmerName = value; }
        }

        public string RechnungsempfängerName
        {
            get { return _RechnungsempfängerName; }
            set { _RechnungsempfängerName = value; }
        }

        public K3Daten.tblTarifeTeilnehmer tblTarifeTeilnehmerItem
        {
            get { return _TblTarifeTeilnehmerItem; }
            set { _TblTarifeTeilnehmerItem = value; }
        }

        public decimal actualAmount
        {
            get { return _ActualAmount; }
            set { _ActualAmount = value; }
        }

        /// <summary>
        /// The class does not check that this entry comes from CalculatedTotalAmounts, so callers
        /// must keep the two consistent.
        /// </summary>
        public K3Daten.priceDetails choosenAmountFromCalculatedSums
        {
            get { return _ChoosenAmountFromCalculatedSums; }
            set { _ChoosenAmountFromCalculatedSums = value; }
        }

        public List<K3Daten.priceDetails> CalculatedTotalAmounts
        {
            get { return _CalculatedTotalAmounts; }
            set { _CalculatedTotalAmounts = value; }
        }

        /// <summary>
        /// Backed by _AmountPerLesson, so the property name and the field name differ for the same
        /// list.
        /// </summary>
        public List<K3Daten.priceDetails> PossibleAmountsPerLesson
        {
            get { return _AmountPerLesson; }
            set { _AmountPerLesson = value; }
        }

        public int participantWasThere
        {
            get { return _ParticipantWasThere; }
            set { _ParticipantWasThere = value; }
        }

        public int GesamtTage
        {
            get { return _GesamtTage; }
            set { _GesamtTage = value; }
        }

        public int TatsächlicheTageNachSchriftsichtung
        {
            get { return _TatsächlicheTageNachSchriftsichtung; }
            set { _TatsächlicheTageNachSchriftsichtung = value; }
        }

        public decimal calculatedAmount
        {
            get { return _CalculatedAmount; }
            set { _CalculatedAmount = value; }
        }

        /// <summary>
        /// Starts true and changes only when a caller sets it to false.
        /// </summary>
        private bool _UseThisData = true;
        public bool useThisData
        {
            get { return _UseThisData; }
            set { _UseThisData = value; }
        }

        public decimal oneTimeFeeFromCourseBasics
        {
            get { return _OneTimeFeeFromCourseBasics; }
            set { _OneTimeFeeFromCourseBasics = value; }
        }

        public decimal oneTimeFeeVATFromCourseBasics
        {
            get { return _OneTimeFeeVATFromCourseBasics; }
            set { _OneTimeFeeVATFromCourseBasics = value; }
        }

        /// <summary>
        /// Read-only and not cached. Each read passes the current net fee, its VAT value and the
        /// publicProperties singleton's settings to BruttoNetto.getCalculatedBruttoValue, so a
        /// change to any of these shows up on the next read.
        /// </summary>
        public decimal oneTimeFeeBrutto
        {
            get { return KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(oneTimeFeeFromCourseBasics, oneTimeFeeVATFromCourseBasics, MITETOR.classes.publicProperties.Instance().PropertiesClass); }
        }

        /// <summary>
        /// Leaves every other field at its default: decimals and counts are zero, and strings,
        /// lists and the chosen entry are null until assigned.
        /// </summary>
        public finalAccountingHelper()
        {

        }
    }
}
