// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls), written from the program's
// calls: the editors' localizer, which the program's own localizers override by id.
namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The ids of the editors' texts; the program names them by number only.</summary>
    public enum StringId
    {
    }

    public class Localizer
    {
        /// <summary>The stand-in editors have no built-in texts to give.</summary>
        public virtual string GetLocalizedString(StringId id)
        {
            return "";
        }
    }
}
