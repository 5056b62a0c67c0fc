/*
 * Holds one record of ten string values, each stored and returned unchanged by a plain get/set
 * property with no validation, so every value starts as null and a caller fills the record field
 * by field.
 */
namespace MITETOR.classes
{
    public class GruenerExportBAD
    {
        #region Fields

        private string bAD_NR;
        private string adressnr;
        private string hauptbankverbindung;
        private string kontoinhaber;
        private string bankverbindung;
        private string iBAN;
        private string bIC;
        private string hAS_ID;
        /// <summary>
        /// Gültig_Von holds text, so any date format, or even a value that is not a date, passes
        /// unchanged; parsing and range checks fall to the caller.
        /// </summary>
        private string gültig_Von;
        private string gültig_Bis;

        #endregion

        #region Props

        public string BAD_NR
        {
            get { return bAD_NR; }
            set { bAD_NR = value; }
        }

        public string Adressnr
        {
            get { return adressnr; }
            set { adressnr = value; }
        }

        public string Hauptbankverbindung
        {
            get { return hauptbankverbindung; }
            set { hauptbankverbindung = value; }
        }

        public string Kontoinhaber
        {
            get { return kontoinhaber; }
            set { kontoinhaber = value; }
        }

        public string Bankverbindung
        {
            get { return bankverbindung; }
            set { bankverbindung = value; }
        }

        public string IBAN
        {
            get { return iBAN; }
            set { iBAN = value; }
        }

        public string BIC
        {
            get { return bIC; }
            set { bIC = value; }
        }

        public string HAS_ID
        {
            get { return hAS_ID; }
            set { hAS_ID = value; }
        }

        /// <summary>
        /// Exposes gültig_Von under a name that differs only in the case of its second part, so
        /// name-based mapping must use Gültig_von exactly.
        /// </summary>
        public string Gültig_von
        {
            get { return gültig_Von; }
            set { gültig_Von = value; }
        }

        public string Gültig_bis
        {
            get { return gültig_Bis; }
            set { gültig_Bis = value; }
        }

        #endregion
    }
}
