/*
 * Declares three nested enums on the partial control; belegart is public, while CamtVersion and
 * refreshDAta stay private.
 */
namespace MITETOR.Modules;

public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware {
    private enum CamtVersion {
        c52,
        c53,
        c54
    }

    /// <summary>
    /// Like the other two enums, members take implicit values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum belegart {
        Rechnung,
        Gutschrift,
        Mahnung
    }

    private enum refreshDAta {
        OposList,
        Gutschriften,
        anderes
    }
}
