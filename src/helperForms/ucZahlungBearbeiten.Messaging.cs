/*
 * Holds the German message and confirmation texts for a user control that deals with invoice
 * recipients, bank data, ESR codes and amounts, along with an enumeration that tells an original
 * from a copy.
 */
using System.ComponentModel;
using System.Windows.Forms;
using KursOrganizer;
using DevExpress.XtraEditors.Controls;
using System.Linq.Expressions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Runtime.Remoting.Messaging;
using DevExpress.Xpo;
using Subsembly.Sepa;
using DevExpress.XtraScheduler;
using CLokalisierung;
using System.Net.Mail;
using DevExpress.Xpo.DB;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraEditors.Repository;

namespace MITETOR.helperForms
{
    public partial class ucZahlungBearbeiten : DevExpress.XtraEditors.XtraUserControl
    {

        #region tooltipstrings
        /// <summary>
        /// These fields are static but not readonly, so every instance of the control shares one
        /// value and any code in the class can reassign it.
        /// </summary>
        private static string TLS_Rechnungsempfaengerwaehlen = "Bitte wählen Sie einen Rechnungsempfänger aus!";
        private static string TLS_Veraenderungenuebernehmen = "Möchten Sie die Veränderungen wirklich übernehmen?";
        /// <summary>
        /// Gives an alphanumeric customer number as the most likely reason that saving the ESR
        /// codes failed.
        /// </summary>
        private static string TLS_ESRCodespeichernFehler = "Das Speichern der ESR Codes hat leider nicht geklappt. Am wahrscheinlichsten ist es, dass die Kundennummer alphanummerisch ist. Dies ist nicht erlaubt!";
        private static string TLS_NegativeWertenichtgestattet = "Negative Werte sind nicht gestattet";
        private static string TLS_Bankverbindunghinterlegen = "Möchten Sie die neue Bankverbindung generell zu dem Kontakt hinterlegen?";
        private static string TLS_Bankdatenuebernehmen = "Möchten Sie die veränderten Bankdaten bei dem Kunden übernehmen?";
        private static string TLS_Empfaengerwaehlen = "Bitte wählen Sie erst einen Empfänger aus, bevor Sie den Betrag neu kalkulieren";
        #endregion tooltipstrings

        #region Enumerations
        /// <summary>
        /// Because no values are given explicitly, Original is 0 and Kopie is 1.
        /// </summary>
        public enum callKopie { Original, Kopie }
        #endregion Enumerations
    }
}
