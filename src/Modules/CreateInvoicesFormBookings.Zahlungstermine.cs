/*
 * Computes the booking's payment dates from a copy of the legacy Zahlungstermine table and stores
 * them in the shared BookingMethods.Teminliste.
 */
using System.Data;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.Modules;
public partial class CreateInvoicesFormBookings : XtraForm
{

    /// <summary>
    /// Reads main.StartTime and selectedZahlart, so both must be set before this runs.
    /// </summary>
    private void createZahlungstermine()
    {
        // create table with all Dates
        DataTable allDates = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Copy();
        // create empty table
        DataTable returnTable = K3Daten.globaleWerte.Instance().dsLegacy.Tables["Zahlungstermine"].Clone();

        // Only the month of the booking start is passed on; its day and year are not used here.
        int StartMonth = K3Daten.BookingMethods.main.StartTime.Month;
        int numberOfDates = returnTable.Rows.Count;
        int AnzahlZahlungen = K3Daten.BookingMethods.selectedZahlart.anzahlZahlungen;
        string TerminGroup = K3Daten.BookingMethods.selectedZahlart.TerminGroup.ToString();

        // call method for creating paymentdate
        K3Daten.BookingMethods.Teminliste = K3Daten.tarifHandling.createDate(StartMonth, AnzahlZahlungen, TerminGroup, allDates).Copy();
    }
}
