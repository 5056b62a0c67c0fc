// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the filter editor, a text box holding the filter string; ApplyFilter hands it to the source
// control's view (its ActiveFilterString).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public enum ShowActionButtonMode { Default, None, Hide, Always }

    public enum FilterEditorViewMode { Visual, Text, VisualAndText, TextAndVisual }

    public class FilterControl : BaseControl
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };

        public FilterControl()
        {
            Controls.Add(box);
        }

        /// <summary>The grid control (or view) the filter is applied to.</summary>
        public object SourceControl { get; set; }
        public ShowActionButtonMode ShowActionButtonMode { get; set; }
        public FilterEditorViewMode ViewMode { get; set; }
        public int NodeSeparatorHeight { get; set; }

        public string FilterString
        {
            get => box.Text;
            set => box.Text = value ?? "";
        }

        public void ApplyFilter()
        {
            object view = SourceControl;
            if (view == null)
                return;
            var mainView = TypeDescriptor.GetProperties(view)["MainView"];
            if (mainView != null)
                view = mainView.GetValue(view);
            if (view != null)
                TypeDescriptor.GetProperties(view)["ActiveFilterString"]?.SetValue(view, FilterString);
        }
    }
}
