// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Controls), written from the program's
// calls: the border styles of editors and panels.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }
}
