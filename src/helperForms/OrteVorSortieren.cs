/*
 * Lists locations in a grid whose only editable column sets each tblKursortDetails row's
 * Reihenfolge value.
 */
using DevExpress.XtraEditors;
using K3Daten;
using DevExpress.Xpo;

namespace MITETOR.helperForms
{
    public partial class OrteVorSortieren : XtraForm
    {
        public OrteVorSortieren()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            dGVOrte.DataSource = data;
        }
    }
}
