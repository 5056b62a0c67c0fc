/*
 * Holds one record of twelve string values behind plain get/set properties that store and return
 * each value unchanged, so every value starts as null and no field checks its format.
 */
namespace MITETOR.classes
{
    public class GruenerMAN
    {
        #region Fields

        private string iD;
        private string mandatsreferenznummer;
        private string bezeichnung;
        private string bAD_NR;
        private string hAS_ID;
        private string bemerkung;
        private string mandat_Letzte_Nutzung;
        private string anderungsmitteilung;
        private string kommunikationsweg;
        /// <summary>
        /// Backs Mandat_gültig_von; the field and property names differ in the word after Gültig,
        /// so a search by either name alone misses the other.
        /// </summary>
        private string mandat_Gültig_Seit;
        private string mandat_Gültig_Bis;
        private string status;

        #endregion

        #region Props

        public string Mandatsreferenznummer
        {
            get { return mandatsreferenznummer; }
            set { mandatsreferenznummer = value; }
        }

        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }

        /// <summary>
        /// BAD_NR and HAS_ID carry the same names as properties of GruenerExportBAD, but nothing in
        /// this type links the two; matching records is left to the caller.
        /// </summary>
        public string BAD_NR
        {
            get { return bAD_NR; }
            set { bAD_NR = value; }
        }

        public string HAS_ID
        {
            get { return hAS_ID; }
            set { hAS_ID = value; }
        }

        public string Bemerkung
        {
            get { return bemerkung; }
            set { bemerkung = value; }
        }

        public string Mandat_letzte_Nutzung
        {
            get { return mandat_Letzte_Nutzung; }
            set { mandat_Letzte_Nutzung = value; }
        }

        public string Anderungsmitteilung
        {
            get { return anderungsmitteilung; }
            set { anderungsmitteilung = value; }
        }

        public string Kommunikationsweg
        {
            get { return kommunikationsweg; }
            set { kommunikationsweg = value; }
        }

        public string Mandat_gültig_von
        {
            get { return mandat_Gültig_Seit; }
            set { mandat_Gültig_Seit = value; }
        }

        public string Mandat_gültig_bis
        {
            get { return mandat_Gültig_Bis; }
            set { mandat_Gültig_Bis = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Declared with expression-bodied accessors after the other properties, yet it behaves
        /// like them and stores the value as given.
        /// </summary>
        public string ID { get => iD; set => iD = value; }
        #endregion
    }
}
