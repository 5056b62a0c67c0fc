/*
 * Lists the courses linked to one tariff: the constructor builds and localizes the form, then
 * loadForm queries the course-tariff link records through a new XPO unit of work and binds them to
 * the assigned-courses grid.
 */
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace MITETOR
{
    public partial class frmTarifDetailsWithKursITems : DevExpress.XtraEditors.XtraForm
    {
        public frmTarifDetailsWithKursITems()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        public void loadForm(int selectedTarif)
        {
            UnitOfWork TarifzuKurseUow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();

            XPCollection<K3Daten.tblNMKurseTarife> newKursTarif = new XPCollection<K3Daten.tblNMKurseTarife>(TarifzuKurseUow);
            // Limits the grid's columns to these two properties reached through the linked pool
            // course.
            newKursTarif.DisplayableProperties = "RefToKursPool.KursBezeichung;RefToKursPool.BemerkungLang";
            // The placeholder takes selectedTarif, and links whose pool course is inactive are
            // left out.
            newKursTarif.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("RefIDToTarif.AutoIDMitgliedschaft = ? AND RefToKursPool.Aktiv = true", selectedTarif);

            dGVAssigendKurse.DataSource = newKursTarif;

        }


    }
}
