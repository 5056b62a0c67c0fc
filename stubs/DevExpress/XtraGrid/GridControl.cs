// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), written from the program's calls: the grid
// control hosts a DataGridView and shows its main view's columns over its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize, INavigatableControl
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid;
        private readonly Label footer;
        private readonly TextBox findBox;
        private bool settingFind;
        private bool useEmbeddedNavigator;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private IBindingList watched;
        private DevExpress.Xpo.XPBaseCollection watchedCollection;
        private int initCount;
        private DevExpress.Utils.ToolTipController toolTipController;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = System.Drawing.SystemColors.Window
            };
            Controls.Add(Grid);
            footer = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            Controls.Add(footer);
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            findBox.TextChanged += (s, e) =>
            {
                if (!settingFind)
                {
                    (mainView as ColumnView)?.ApplyFindFilter(findBox.Text);
                }
            };
            Controls.Add(findBox);
            EmbeddedNavigator = new ControlNavigator { Dock = DockStyle.Bottom, Visible = false, NavigatableControl = this };
            Controls.Add(EmbeddedNavigator);
            ViewCollection = new ViewRepository(this);
            LevelTree = new GridLevelTree();
            RepositoryItems = new List<RepositoryItem>();
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            Grid.GotFocus += (s, e) => OnGotFocus(e);
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                RefreshDataSource();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                RefreshDataSource();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                {
                    return;
                }
                mainView?.Detach();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                    {
                        ViewCollection.Add(value);
                    }
                    value.GridControl = this;
                }
                RefreshDataSource();
            }
        }

        public BaseView DefaultView => mainView;

        public BaseView FocusedView
        {
            get { return mainView; }
            // Setting the focused view does nothing in this stub, and the getter always gives the
            // main view. In DevExpress the setter moves the focus to the given view, such as an
            // open detail view.
            set { }
        }

        public ViewRepository ViewCollection { get; }

        /// <summary>
        /// The level nodes are only kept, because this stub shows no detail views. In DevExpress
        /// each node's LevelTemplate shows, under a master row, the rows of the relation named by
        /// its RelationName as a detail view.
        /// </summary>
        public GridLevelTree LevelTree { get; }

        public List<RepositoryItem> RepositoryItems { get; }

        public bool UseEmbeddedNavigator
        {
            get { return useEmbeddedNavigator; }
            set
            {
                useEmbeddedNavigator = value;
                EmbeddedNavigator.Visible = value;
            }
        }

        /// <summary>The record navigator under the rows, shown while UseEmbeddedNavigator is set.</summary>
        public ControlNavigator EmbeddedNavigator { get; }

        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        /// <summary>The tooltip controller asked, on each mouse move over the rows, for the tooltip of the hovered place.</summary>
        public DevExpress.Utils.ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set
            {
                toolTipController = value;
                value?.Attach(Grid);
            }
        }

        /// <summary>
        /// Kept only: this stub has no detail views, so the value changes nothing. In DevExpress it
        /// limits the details shown to those that have a node in LevelTree.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }

        internal bool Initializing => initCount > 0;

        /// <summary>The rows of the data source (and data member) as a list, or null.</summary>
        internal IList GetList()
        {
            if (dataSource == null)
            {
                return null;
            }
            object list = ListBindingHelper.GetList(dataSource, dataMember);
            if (list is IList || !(list is IEnumerable rows) || list is string)
            {
                return list as IList;
            }
            // A query (the program binds LINQ results) is read into a list of its item type.
            Type item = ListBindingHelper.GetListItemType(list);
            IList copy = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(item));
            foreach (object row in rows)
            {
                copy.Add(row);
            }
            return copy;
        }

        public void RefreshDataSource()
        {
            if (Initializing)
            {
                return;
            }
            IBindingList list = GetList() as IBindingList;
            if (list != watched)
            {
                if (watched != null)
                {
                    watched.ListChanged -= OnListChanged;
                }
                watched = list;
                if (watched != null)
                {
                    watched.ListChanged += OnListChanged;
                }
            }
            var collection = GetList() as DevExpress.Xpo.XPBaseCollection;
            if (collection != watchedCollection)
            {
                if (watchedCollection != null)
                {
                    watchedCollection.Changed -= OnCollectionChanged;
                }
                watchedCollection = collection;
                if (watchedCollection != null)
                {
                    watchedCollection.Changed += OnCollectionChanged;
                }
            }
            (mainView as ColumnView)?.RefreshData();
        }

        private void OnCollectionChanged(object sender, EventArgs e)
        {
            (mainView as ColumnView)?.RefreshData();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null)
            {
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Grid.Invalidate();
            }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                && e.ListChangedType != ListChangedType.PropertyDescriptorChanged
                && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted)
            {
                view.RefreshData();
            }
        }

        internal void SetFooter(string text)
        {
            footer.Text = text ?? "";
            footer.Visible = !string.IsNullOrEmpty(text);
        }

        /// <summary>Shows the find box above the rows (with the view's find text) or hides it.</summary>
        internal void SetFindPanel(bool visible, string text)
        {
            findBox.Visible = visible;
            if (findBox.Text != text)
            {
                settingFind = true;
                findBox.Text = text;
                settingFind = false;
            }
        }

        /// <summary>Carries out a navigator button on the main view's rows.</summary>
        public void DoAction(NavigatorButtonType type)
        {
            ColumnView view = mainView as ColumnView;
            if (view == null)
            {
                return;
            }
            int page = Math.Max(1, Grid.DisplayedRowCount(false));
            int last = view.DataRowCount - 1;
            switch (type)
            {
                case NavigatorButtonType.First:
                    view.FocusedRowHandle = 0;
                    break;
                case NavigatorButtonType.PrevPage:
                    view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - page);
                    break;
                case NavigatorButtonType.Prev:
                    view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - 1);
                    break;
                case NavigatorButtonType.Next:
                    view.FocusedRowHandle = Math.Min(last, view.FocusedRowHandle + 1);
                    break;
                case NavigatorButtonType.NextPage:
                    view.FocusedRowHandle = Math.Min(last, view.FocusedRowHandle + page);
                    break;
                case NavigatorButtonType.Last:
                    view.FocusedRowHandle = last;
                    break;
                case NavigatorButtonType.Append:
                    view.AddNewRow();
                    break;
                case NavigatorButtonType.Remove:
                    view.DeleteSelectedRows();
                    break;
                case NavigatorButtonType.Edit:
                    Grid.BeginEdit(true);
                    break;
                case NavigatorButtonType.EndEdit:
                    view.UpdateCurrentRow();
                    break;
                case NavigatorButtonType.CancelEdit:
                    Grid.CancelEdit();
                    break;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            (mainView as ColumnView)?.RaiseFirstFocus();
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                RefreshDataSource();
            }
        }

        public void BeginUpdate()
        {
            mainView?.BeginUpdate();
        }

        public void EndUpdate()
        {
            mainView?.EndUpdate();
        }

        public void ForceInitialize()
        {
            RefreshDataSource();
        }

        public void ExportToXlsx(string filePath)
        {
            (mainView as ColumnView)?.ExportToXlsx(filePath);
        }

        public void ExportToXls(string filePath)
        {
            (mainView as ColumnView)?.ExportToXls(filePath);
        }

        public void ExportToPdf(string filePath)
        {
            (mainView as ColumnView)?.ExportToPdf(filePath);
        }

        public void ExportToCsv(string filePath)
        {
            (mainView as ColumnView)?.ExportToCsv(filePath);
        }

        public void ShowPrintPreview()
        {
            mainView?.ShowPrintPreview();
        }

        public void Print()
        {
            mainView?.Print();
        }
    }

    /// <summary>The views of a grid control.</summary>
    public class ViewRepository : RangeCollection<BaseView>
    {
        private readonly GridControl owner;

        internal ViewRepository(GridControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null)
            {
                item.GridControl = owner;
            }
        }
    }

    public class GridLevelTree
    {
        public RangeCollection<GridLevelNode> Nodes { get; } = new RangeCollection<GridLevelNode>();
    }

    public class GridLevelNode
    {
        public string RelationName { get; set; }

        public BaseView LevelTemplate { get; set; }

        public RangeCollection<GridLevelNode> Nodes { get; } = new RangeCollection<GridLevelNode>();
    }
}
