// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.ButtonsPanelControl), written from the
// program's calls: a header button of a group (caption, image, tag), shown by the group that
// holds it.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions : ImageOptions
    {
    }

    public class GroupBoxButton : IBaseButton, IButtonProperties
    {
        /// <summary>
        /// The style, group index, use-image flag and visible index are dropped here, while
        /// DevExpress keeps them as the button's properties.
        /// </summary>
        public GroupBoxButton(string caption, bool useCaption, ImageOptions imageOptions, ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex)
        {
            Caption = caption;
            UseCaption = useCaption;
            ImageOptions = imageOptions ?? new ImageOptions();
            ToolTip = toolTip;
            Enabled = enabled;
            SuperTip = superTip;
            Visible = visible;
            Checked = isChecked;
            Tag = tag;
        }

        public string Caption { get; set; }
        public bool UseCaption { get; set; }
        public ImageOptions ImageOptions { get; }
        public string ToolTip { get; set; }
        public bool Enabled { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
        public object Tag { get; set; }

        public IButtonProperties Properties => this;
    }
}
