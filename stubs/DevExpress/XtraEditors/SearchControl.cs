// Stand-in for DevExpress WinForms (DevExpress.XtraEditors), written from the program's calls:
// the search box of a grid: the typed text becomes the find text of its client's view.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchControl : ButtonEdit
    {
        public SearchControl()
        {
            EditValueChanged += (s, e) => ApplyFind();
            ButtonClick += (s, e) =>
            {
                if (e.Button is ClearButton)
                    EditValue = null;
            };
        }

        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;

        /// <summary>The grid control (or view) searched; the same as Properties.Client.</summary>
        public object Client
        {
            get => Properties.Client;
            set => Properties.Client = value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchControl();
        }

        void ApplyFind()
        {
            object view = Client;
            if (view == null)
                return;
            var mainView = TypeDescriptor.GetProperties(view)["MainView"];
            if (mainView != null)
                view = mainView.GetValue(view);
            if (view != null)
                TypeDescriptor.GetProperties(view)["FindFilterText"]?.SetValue(view, Text);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public object Client { get; set; }
    }

    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear)
        {
        }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search)
        {
        }
    }
}
