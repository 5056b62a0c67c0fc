// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Localization), written from the program's
// calls: the grid's string table; the program's localizers override GetLocalizedString and pick
// their texts by the id's number.
namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
    }

    public class GridLocalizer
    {
        /// <summary>The text for an id; the stand-in's own grid has no texts of its own but the id.</summary>
        public virtual string GetLocalizedString(GridStringId id)
        {
            return id.ToString();
        }
    }
}
