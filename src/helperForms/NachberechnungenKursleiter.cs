/*
 * Shows course number, name, date and participant in a grid. The constructor binds the grid to the
 * Kursleiter data, and loadData later rebinds it to the Gebietsleiter data or to a set passed in
 * by the caller.
 */
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    public partial class NachberechnungenKursleiter : XtraForm
    {
        public dataToShow ShowData
        {
            get
            {
                return _ShowData;
            }
            set
            {
                _ShowData = value;
            }
        }
        public enum dataToShow { Kursleiterdaten, Gebietsleiterdaten }
        public NachberechnungenKursleiter()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            dGVOrte.DataSource = procHelper.nachberechnungen.Data;
        }
        public void loadData(dataToShow show)
        {
            // Any value other than Kursleiterdaten, including Gebietsleiterdaten, selects the
            // Gebietsleiter list.
            if (show == dataToShow.Kursleiterdaten)
                dGVOrte.DataSource = procHelper.nachberechnungen.Data;
            else
                dGVOrte.DataSource = procHelper.nachberechnungenGebietsleiter.Data;
        }
        public void loadData(CAbrechnungsdatenJeTermin data)
        {
            dGVOrte.DataSource = data.Data;
        }
    }
}
