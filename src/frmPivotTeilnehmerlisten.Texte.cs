/*
 * Keeps German display texts for the participant-list pivot form as static strings that all
 * instances of the form share.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using MITETOR;
using K3Excel;
using Subsembly.Sepa;
using System.Windows.Forms;
namespace MITETOR
{
    public partial class frmPivotTeilnehmerlisten : XtraForm
    {
        /// <summary>
        /// Not readonly, so any code in this class can replace the text at runtime.
        /// </summary>
        private static string TLS_PivotGrid = "Pivot Grid - Daten setzen";
        private static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet";
        /// <summary>
        /// Repeats the line-16 text with an added clause about the map.
        /// </summary>
        private static string TLS_DatenwerdenaufbereitetKarte = "Daten werden aufbereitet - Die Karte wird virtualisiert";
        /// <summary>
        /// Phrased as a yes/no question about opening the document.
        /// </summary>
        private static string TLS_Dokumentoeffnen = "Möchten Sie das Dokument jetzt öffnen?";
    }
}
