/*
 * Declares German message texts as private static strings on a partial form class, plus two enums.
 * Two of the texts have a {0} slot for string.Format-style filling, and one ends with ": " so text
 * can be appended.
 */
using DevExpress.XtraEditors;
using K3Daten;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The {0} slot must be filled by a formatting call; otherwise the braces show verbatim.
        /// </summary>
        private static string TLS_MehrereCashdatenstaetzegewaehlt = "Achtung: es wurden mehrere Cashdatensätze ausgewählt. Die Operation wird nur für den Datensatz: {0} durchgeführt";
        private static string TLS_NegativeEndbetraegenichterlaubt = "Negative Endbeträge sind nicht erlaubt - Bitte überprüfen Sie Ihre Eingaben";
        private static string TLS_Kontodatenhinterlegen = "Bitte hinterlegen Sie Kontodaten! Der Vorgang kann nicht durchgeführt werden!";
        private static string TLS_Produktwaehlen = "Bitte wählen Sie erst ein Produkt aus";
        private static string TLS_Zahlungsmethodeangeben = "Bitte geben Sie eine Zahlungsmethode an";
        private static string TLS_Vorgangabgebrochen = "Folgender Fehler ist aufgetreten: {0} Der Vorgang wird abgerochen";
        private static string TLS_Produktnochaktuell = "Dieses Produkt ist noch aktuell";
        /// <summary>
        /// Unlike TLS_Produktnochaktuell, this text ends in a colon and space, so it expects text
        /// concatenated after it.
        /// </summary>
        private static string TLS_Produktaktuellbei = "Dieses Produkt ist noch aktuell bei: ";
        private static string TLS_EmpfangGeldbestaetigen = "Möchten Sie direkt den Empfang des Geldes bestätigen?";
        private static string TLS_AktuellerVertragbesteht = "Es besteht ein aktueller Vertrag - möchten Sie einen zweiten buchen?";
        /// <summary>
        /// Every member has an explicit value from 0 to 7, so integers cast to this enum depend on
        /// these numbers staying fixed.
        /// </summary>
        public enum FilterTarifListe
        {
            alleAnzeigen = 0,
            Rabattkarten = 1,
            Verkaufstarife = 2,
            Buchungsmaske = 3,
            StornoTarife = 4,
            Gutschriftstarife = 5,
            SpecificIDFilter = 6,
            ProduktVerkauf = 7
        }

        /// <summary>
        /// The hex literals equal 1, 4 and 12, so renumbering changes the integer each name casts
        /// to.
        /// </summary>
        private enum zahlungstermine
        {
            year = 0x1,
            quarter = 0x4,
            month = 0xC,
        };
    }
}
