// Stand-in for DevExpress WinForms (DevExpress.XtraFilterEditor), written from the program's calls:
// the filter editor of a grid, the text-box filter editor of XtraEditors with the appearance
// colours the designers set.
using System.Drawing;

namespace DevExpress.XtraFilterEditor
{
    public class FilterEditorControl : DevExpress.XtraEditors.FilterControl
    {
        public Color AppearanceEmptyValueColor { get; set; }
        public Color AppearanceFieldNameColor { get; set; }
        public Color AppearanceGroupOperatorColor { get; set; }
        public Color AppearanceOperatorColor { get; set; }
        public Color AppearanceValueColor { get; set; }
        public bool UseMenuForOperandsAndOperators { get; set; }
    }
}
