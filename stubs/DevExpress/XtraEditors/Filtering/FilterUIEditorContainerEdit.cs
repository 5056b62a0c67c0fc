// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Filtering), written from the program's
// calls: the editor of one field in a filter panel, a text box whose value (bound to the
// filtering context) filters that field.
using DevExpress.Utils.Filtering;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Filtering
{
    public class FilterUIEditorContainerEdit : TextEdit
    {
        public new RepositoryItemFilterUIEditorContainerEdit Properties => (RepositoryItemFilterUIEditorContainerEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemFilterUIEditorContainerEdit();
        }
    }

    public class RepositoryItemFilterUIEditorContainerEdit : RepositoryItemTextEdit
    {
        public LookupUIEditorType LookupUIEditorType { get; set; }
        public LookupUIEditorType UserUIEditorType { get; set; }
        public RangeUIEditorType RangeUIEditorType { get; set; }
        public DateTimeRangeUIEditorType DateTimeRangeUIEditorType { get; set; }
        public BooleanUIEditorType BooleanUIEditorType { get; set; }
        public bool UseFlags { get; set; }
    }
}
