// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Blending), written from the program's calls:
// the see-through painting of a grid; the stand-in's grid paints plainly, so it only keeps its grid.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Blending
{
    public class XtraGridBlending : Component
    {
        public XtraGridBlending(IContainer container)
        {
            container?.Add(this);
        }

        public GridControl GridControl { get; set; }
    }
}
