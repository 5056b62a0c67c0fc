/*
 * A dialog that shows notes of type tblNotizen as cards in a carousel, chosen by which screen
 * opened it and by a record key. Each constructor sets the caller and key and then calls loadForm.
 * loadForm puts a temporary filter on the shared CashLoaders notes collection, copies the matching
 * notes into a local collection, and restores the previous filter. The extended constructor also
 * loads notes with their dependencies from centralTempDataStore, fills three nav bar groups (own,
 * parent, child) and rebinds the grid to that list. The user can mark notes done, toggle the done
 * filter, sort by time and open an editor; a double-click returns the note's record id and source
 * with DialogResult OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MITETOR;
using MITETOR.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;

namespace MITETOR.Modules
{
    public class centralNotizen : XtraForm
    {
        /// <summary>
        /// Read only by the centralKursliste branch of loadForm, which passes it as a criteria
        /// parameter and turns null into an empty string.
        /// </summary>
        private string _DatensatzGuid;
        /// <summary>
        /// Backing field for showAllNotizen; while false, loadForm adds a column filter that hides
        /// notes already marked done.
        /// </summary>
        private bool _ShowAllNotizen;
        /// <summary>
        /// Filled from notizQuelle of the double-clicked note, so the caller can read it after
        /// DialogResult OK.
        /// </summary>
        private K3Daten.tblNotizen.notizGrund _DatensatzArt;
        /// <summary>
        /// Filled from datensatzID of the double-clicked note and read by the caller after the
        /// dialog closes.
        /// </summary>
        private int _DatensatzRueckgabe;

        /// <summary>
        /// Record id put into the Participants and Kalender filters; the extended constructor also
        /// uses it to load dependencies and to pick the first focused card.
        /// </summary>
        private int _DatenSatz;

        /// <summary>
        /// Chooses the filter branch in loadForm and the note reason in the extended constructor,
        /// so it must be set before loadForm runs.
        /// </summary>
        private aufrufendeMaske _AufrufendeMaske;

        /// <summary>
        /// Filled only by the extended constructor, one entry per collected note, and then used as
        /// the grid's data source in place of xpNo.
        /// </summary>
        List<K3Daten.tblNotizen> dataSource = new List<K3Daten.tblNotizen>();

        /// <summary>
        /// Shared store whose NotizList is filled by loadNotizenMitAbhaenigkeiten and then read
        /// right away in the extended constructor.
        /// </summary>
        K3Daten.Data.centralTempDataStore data = K3Daten.Data.centralTempDataStore.Instance();

        /// <summary>
        /// Invoice ids for the IN filter of the centralOffenePostenBuchen branch; only the list
        /// constructor fills it before loadForm runs.
        /// </summary>
        public List<int> rechnungsIDs = new List<int>();

        /// <summary>
        /// Does not call loadForm, so the grid stays bound to the designer collection xpNotizen,
        /// which has loading turned off.
        /// </summary>
        public centralNotizen()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// DatenSatz stays 0 and DatensatzGuid stays null, so the callers whose filters use those
        /// values match only notes with those empty keys.
        /// </summary>
        public centralNotizen(aufrufendeMaske Aufrufer)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            // The nav bar stays disabled and empty in this constructor, so its pane is collapsed
            // to leave space for the cards.
            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;

            this.AufrufendeMaske = Aufrufer;
            loadForm();
        }

        public centralNotizen(aufrufendeMaske Aufrufer, string datensatzGuid1 = null)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;

            this.AufrufendeMaske = Aufrufer;
            this.DatensatzGuid = datensatzGuid1;
            loadForm();
        }

        public enum aufrufendeMaske
        {
            metroMain,
            centralKursliste,
            centralOffenePostenBuchen,
            Participants,
            BookingVertrag,
            Kalender,
            Booking
        }

        public centralNotizen(aufrufendeMaske Aufrufer, int datensatz = 0)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
            this.AufrufendeMaske = Aufrufer;
            this.DatenSatz = datensatz;
            loadForm();
        }

        /// <summary>
        /// The ids are added before loadForm because the centralOffenePostenBuchen branch builds
        /// its IN filter from rechnungsIDs while it runs.
        /// </summary>
        public centralNotizen(aufrufendeMaske Aufrufer, bool alleNotizen, List<int> datensaetze = null)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);

            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Collapsed;
            showAllNotizen = alleNotizen;
            this.AufrufendeMaske = Aufrufer;
            if (datensaetze != null)
                rechnungsIDs.AddRange(datensaetze);
            DatenSatz = 0;
            loadForm();
        }

        /// <summary>
        /// The only constructor that fills and enables the nav bar of own, parent and child notes,
        /// and that focuses the card for the given record.
        /// </summary>
        public centralNotizen(aufrufendeMaske Aufrufer, bool alleNotizen, int datensatz = 0, bool extendedLayout = false)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Expanded;
            showAllNotizen = alleNotizen;
            this.AufrufendeMaske = Aufrufer;
            this.DatenSatz = datensatz;
            loadForm();
            // Expanded is set again after loadForm, which runs between the two assignments.
            navBarControlAbhaengigeNotizen.OptionsNavPane.NavPaneState = NavPaneState.Expanded;

            // Starts as participants, so callers without a case below (Kalender, Booking,
            // metroMain, centralKursliste) load dependencies under the participants reason.
            K3Daten.tblNotizen.notizGrund notizen = K3Daten.tblNotizen.notizGrund.participants;
            switch (Aufrufer)
            {
                case aufrufendeMaske.Participants:
                    notizen = K3Daten.tblNotizen.notizGrund.participants;
                    break;
                case aufrufendeMaske.BookingVertrag:
                    notizen = K3Daten.tblNotizen.notizGrund.vertrag;
                    break;
                case aufrufendeMaske.centralOffenePostenBuchen:
                    notizen = K3Daten.tblNotizen.notizGrund.offenPostenBuchen;
                    break;
            }

            data.loadNotizenMitAbhaenigkeiten(notizen, DatenSatz);

            // Clears the designer groups first, so each group holds only the links added in the
            // loop below.
            navBarGroupSelf.ItemLinks.Clear();
            navBarGroupParent.ItemLinks.Clear();
            navBarGroupChildren.ItemLinks.Clear();

            // Each collected entry becomes one grid row in dataSource and one nav item.
            foreach (K3Daten.Data.NotizCollector nc in data.NotizList)
            {
                dataSource.Add(nc.Datensatz);
                string caption = String.Empty;
                NavBarItem navItem = new NavBarItem();
                caption = nc.Headline;
                // Notes that are not the record's own get the related name appended; for example,
                // headline "Anruf" with DisplayName "X" becomes the caption "Anruf(X)".
                if (nc.AbhaengigkeitMarker != K3Daten.Data.NotizCollector.Abhaengigkeit.Eigenständig)
                    caption = caption + "(" + nc.DisplayName + ")";
                // The Tag holds the note object itself; B_LinkClicked casts it back to find the
                // matching card.
                navItem.Tag = nc.Datensatz;
                navItem.Caption = caption;
                // Reasons other than these three leave the item without an SVG image.
                switch (nc.NotizGrund)
                {
                    case K3Daten.tblNotizen.notizGrund.offenPostenBuchen:
                        navItem.ImageOptions.SvgImage = MITETOR.Properties.Resources.business_eurocircled;
                        break;
                    case K3Daten.tblNotizen.notizGrund.vertrag:
                        navItem.ImageOptions.SvgImage = MITETOR.Properties.Resources.bo_price;
                        break;
                    case K3Daten.tblNotizen.notizGrund.participants:
                        navItem.ImageOptions.SvgImage = MITETOR.Properties.Resources.actions_user;
                        break;
                }
                navItem.LargeImage = MITETOR.Properties.Resources.Arrow24;
                navItem.LinkClicked += B_LinkClicked;
                navItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                navItem.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;

                // A marker outside these three cases produces an item that is added to no group
                // and so is never shown.
                switch (nc.AbhaengigkeitMarker)
                {
                    case K3Daten.Data.NotizCollector.Abhaengigkeit.Eigenständig:
                        navBarGroupSelf.ItemLinks.Add(navItem);
                        break;
                    case K3Daten.Data.NotizCollector.Abhaengigkeit.Parent:
                        navBarGroupParent.ItemLinks.Add(navItem);
                        break;
                    case K3Daten.Data.NotizCollector.Abhaengigkeit.Children:
                        navBarGroupChildren.ItemLinks.Add(navItem);
                        break;
                }
            }
            // Replaces the xpNo binding made by loadForm, so in this constructor the cards come
            // from the dependency list and not from the filtered shared collection.
            this.gridControl1.DataSource = dataSource;
            // Focuses the first card whose datensatzID equals the requested record; if none
            // matches, the focus stays where the grid put it.
            for (int i = 0; i < layoutView1.RowCount; i++)
            {
                var nc = (K3Daten.tblNotizen)layoutView1.GetRow(i);
                if (nc.datensatzID == datensatz)
                {
                    layoutView1.FocusedRowHandle = i;
                    break;
                }
            }
            // The designer sets the nav bar to disabled, and this line is the only place that
            // enables it.
            navBarControlAbhaengigeNotizen.Enabled = true;
        }

        /// <summary>
        /// Moves focus to the card whose note ID matches the clicked item's Tag, stopping at the
        /// first match; if the card is hidden by a filter, nothing is focused.
        /// </summary>
        private void B_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            string fallback = e.Link.Item.Tag.ToString();
            K3Daten.tblNotizen selectedNotiz = (K3Daten.tblNotizen)e.Link.Item.Tag;
            for (int i = 0; i < layoutView1.RowCount; i++)
            {
                var nc = (K3Daten.tblNotizen)layoutView1.GetRow(i);
                if (nc.ID == selectedNotiz.ID)
                {
                    layoutView1.FocusedRowHandle = i;
                    return;
                }
            }
        }


        public string DatensatzGuid
        {
            get => _DatensatzGuid;
            set => _DatensatzGuid = value;
        }

        public int DatensatzRueckgabe
        {
            get => _DatensatzRueckgabe;
            set => _DatensatzRueckgabe = value;
        }

        public int DatenSatz
        {
            get => _DatenSatz;
            set => _DatenSatz = value;
        }


        public aufrufendeMaske AufrufendeMaske
        {
            get => _AufrufendeMaske;
            set => _AufrufendeMaske = value;
        }

        /// <summary>
        /// Binds the grid to a local collection holding the notes for the current caller, then
        /// applies the open-only filter unless showAllNotizen is true.
        /// </summary>
        private void loadForm()
        {
            // Fills the source combo with every notizGrund value so that notizQuelle shows as the
            // enum name.
            repositoryItemComboBox1.Items.AddRange(Enum.GetValues(typeof(K3Daten.tblNotizen.notizGrund)));
            if (this.xpNo == null)
            {
                this.xpNo = new DevExpress.Xpo.XPCollection<K3Daten.tblNotizen>();
            }
            // With loading turned off, xpNo holds only the objects added below and does not query
            // the session by itself.
            this.xpNo.LoadingEnabled = false;
            // The shared collection's current filter is saved here and put back after the copy, so
            // other screens that use xpNotizen keep their filter; the try/catch keeps the default
            // if reading it throws.
            var backupCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(string.Empty);
            try
            {
                if (K3Daten.Data.CashLoaders.Instance().xpNotizen.Filter != null)
                {
                    backupCriteria = K3Daten.Data.CashLoaders.Instance().xpNotizen.Filter;
                }
            }
            catch { }

            var filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(string.Empty);
            // Holds the notizQuelle code as an int, which is joined into the criteria text as a
            // number.
            var showAll = 0;
            // metroMain and BookingVertrag keep the empty filter, and Booking has no case, so for
            // these callers the filter built here adds no condition.
            switch (AufrufendeMaske)
            {
                case aufrufendeMaske.metroMain:
                    break;
                case aufrufendeMaske.centralKursliste:
                    showAll = (int)K3Daten.tblNotizen.notizGrund.kurs;
                    // The guid goes in as a bound parameter, while the source code is joined into
                    // the text.
                    filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("datensatzGuid = ? AND notizQuelle = " + showAll, DatensatzGuid ?? string.Empty);
                    break;
                case aufrufendeMaske.centralOffenePostenBuchen:
                    {
                        showAll = (int)K3Daten.tblNotizen.notizGrund.offenPostenBuchen;
                        // The IN criteria is turned to text and parsed again with the source
                        // condition added; for ids 4 and 7 this gives an IN test on datensatzID
                        // over 4 and 7, ANDed with notizQuelle equal to the offenPostenBuchen
                        // code.
                        var inOperator = new DevExpress.Data.Filtering.InOperator("datensatzID", rechnungsIDs);
                        filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(inOperator.ToString() + " AND notizQuelle = " + showAll);
                    }
                    break;
                case aufrufendeMaske.Participants:
                    showAll = (int)K3Daten.tblNotizen.notizGrund.participants;
                    filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("datensatzID = " + DatenSatz + " AND notizQuelle = " + showAll);
                    break;
                case aufrufendeMaske.BookingVertrag:
                    break;
                case aufrufendeMaske.Kalender:
                    showAll = (int)K3Daten.tblNotizen.notizGrund.appointments;
                    filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("datensatzID = " + DatenSatz + " AND notizQuelle = " + showAll);
                    break;
            }
            // The shared collection is filtered only while the copy runs and is restored a few
            // lines below.
            K3Daten.Data.CashLoaders.Instance().xpNotizen.Filter = filter;
            xpNo.AddRange(K3Daten.Data.CashLoaders.Instance().xpNotizen);
            // If nothing matched, the notes are reloaded and copied again while the same filter is
            // still set.
            if (xpNo.Count == 0)
            {
                K3Daten.Data.CashLoaders.Instance().loadNotizen();
                xpNo.AddRange(K3Daten.Data.CashLoaders.Instance().xpNotizen);
            }
            K3Daten.Data.CashLoaders.Instance().xpNotizen.Filter = backupCriteria;

            gridControl1.DataSource = this.xpNo;
            this.layoutView1.Appearance.ViewBackground.BackColor = Color.Transparent;
            this.layoutView1.Appearance.ViewBackground.BackColor2 = Color.Transparent;

            this.StartPosition = FormStartPosition.CenterParent;


            // The extended and list constructors set showAllNotizen before calling loadForm; the
            // other constructors leave it false, so done notes are hidden at first.
            if (!showAllNotizen)
            {
                DevExpress.Data.Filtering.CriteriaOperator filter1 = DevExpress.Data.Filtering.CriteriaOperator.Parse("notizErledigt = false");
                DevExpress.XtraGrid.Columns.ColumnFilterInfo filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter1);
                colnotizErledigt.FilterInfo = filterInfo;
            }
        }



        /// <summary>
        /// Runs for the focused card and assumes it is the card whose check box changed. Checking
        /// stores the current time and the logged-in user; unchecking resets the time to
        /// DateTime.MinValue and the user to an empty string. Both cases save right away.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            K3Daten.tblNotizen nc = (K3Daten.tblNotizen)layoutView1.GetRow(layoutView1.FocusedRowHandle);
            CheckEdit edit = (CheckEdit)sender;
            if (edit.Checked == true)
            {
                nc.notizErledigt = true;
                nc.notizErledigtAm = DateTime.Now;
                nc.notizErledigtVon = Datenbank.Login.frm_login.Instance().User;
                nc.Save();
            }
            else
            {
                nc.notizErledigt = false;
                nc.notizErledigtAm = DateTime.MinValue;
                nc.notizErledigtVon = string.Empty;
                nc.Save();
            }

            // Redraws the card and reloads the grid from its source, so the card shows the new
            // time and user at once.
            layoutView1.RefreshRow(layoutView1.FocusedRowHandle);
            gridControl1.RefreshDataSource();
        }

        public K3Daten.tblNotizen.notizGrund DatensatzArt
        {
            get => _DatensatzArt;
            set => _DatensatzArt = value;
        }

        /// <summary>
        /// An empty focus (no card) returns without closing; otherwise the id and source are stored
        /// before DialogResult is set.
        /// </summary>
        private void layoutView1_DoubleClick(object sender, EventArgs e)
        {
            K3Daten.tblNotizen nc = (K3Daten.tblNotizen)layoutView1.GetRow(layoutView1.FocusedRowHandle);
            if (nc == null)
                return;
            DatensatzRueckgabe = nc.datensatzID;
            DatensatzArt = nc.notizQuelle;
            // Setting DialogResult on a form shown with ShowDialog closes it, so the return values
            // must already be set above.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Switches the done column filter: with no current filter it shows only open notes,
        /// otherwise it removes the filter and shows every note.
        /// </summary>
        private void lblFilterAktive_Click(object sender, EventArgs e)
        {
            string filterText = String.Empty;
            // Any exception while reading the filter leaves filterText empty, so the handler falls
            // into the open-only branch.
            try
            {
                filterText = colnotizErledigt.FilterInfo.FilterCriteria.LegacyToString();

            }
            catch { }
            // Falls der Filter leer ist, wird nur unerledigte angezeigt.
            if (string.IsNullOrEmpty(filterText))
            {
                DevExpress.Data.Filtering.CriteriaOperator filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("notizErledigt = false");
                DevExpress.XtraGrid.Columns.ColumnFilterInfo filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter);
                colnotizErledigt.FilterInfo = filterInfo;
            }
            else
            {
                // An empty criteria clears the column filter, which also shows done notes again.
                DevExpress.Data.Filtering.CriteriaOperator filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("");
                DevExpress.XtraGrid.Columns.ColumnFilterInfo filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter);
                colnotizErledigt.FilterInfo = filterInfo;
            }
        }

        public bool showAllNotizen
        {
            get => _ShowAllNotizen;
            set => _ShowAllNotizen = value;
        }

        /// <summary>
        /// After sorting by note time, the focus goes to the first card so the carousel starts at
        /// the new beginning; with no cards the focus is not changed.
        /// </summary>
        private void lblSortAsc_Click(object sender, EventArgs e)
        {
            colnotizZeit.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            if (layoutView1.RowCount > 0)
                layoutView1.FocusedRowHandle = 0;
        }

        private void lblSortDESC_Click(object sender, EventArgs e)
        {
            colnotizZeit.SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            if (layoutView1.RowCount > 0)
                layoutView1.FocusedRowHandle = 0;
        }


        /// <summary>
        /// Opens the editor modally for the focused note; this handler does not reload the grid
        /// after the editor closes.
        /// </summary>
        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            K3Daten.tblNotizen notiz = (K3Daten.tblNotizen)layoutView1.GetRow(layoutView1.FocusedRowHandle);
            if (notiz == null)
                return;
            var x = new centralNotizenAdd(notiz);
            x.ShowDialog(this);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components holds only the parts created with the container in InitializeComponent, such
        /// as the context menu, xpNotizen and the blending component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The carousel card view gets its columns and field editors here. The
        /// nav bar starts disabled, the filter and sort labels get their click handlers, and the
        /// context menu is wired to open the editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(centralNotizen));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xpNotizen = new DevExpress.Xpo.XPCollection(this.components);
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.colID = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colID = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colHeadline = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutViewField_colHeadline = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizQuelle = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutViewField_colnotizQuelle = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colwichtigkeit = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.layoutViewField_colwichtigkeit = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizZeit = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutViewField_colnotizZeit = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigtAm = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizErledigtAm = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizAufgenommenVon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizAufgenommenVon = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigtVon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_colnotizErledigtVon = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colNotiz = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_colNotiz = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.coldeadLineDate = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_coldeadLineDate = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.colnotizErledigt = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutViewField_colnotizErledigt = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnStartseite = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutViewField_layoutViewColumnStartseite = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnZugeordnet = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumnZugeordnet = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.xtraGridBlending1 = new DevExpress.XtraGrid.Blending.XtraGridBlending(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.navBarControlAbhaengigeNotizen = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupSelf = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupChildren = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupParent = new DevExpress.XtraNavBar.NavBarGroup();
            this.lblSortDESC = new DevExpress.XtraEditors.LabelControl();
            this.lblSortAsc = new DevExpress.XtraEditors.LabelControl();
            this.lblFilterAktive = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcigridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFilter = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcilblFilterAktive = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSortAsc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilblSortDESC = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcinavBarControlAbhaengigeNotizen = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHeadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizQuelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colwichtigkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizZeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtAm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizAufgenommenVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldeadLineDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnStartseite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnZugeordnet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAbhaengigeNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblFilterAktive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSortAsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSortDESC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControlAbhaengigeNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.xpNotizen;
            this.gridControl1.Location = new System.Drawing.Point(214, 111);
            this.gridControl1.MainView = this.layoutView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(542, 440);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bearbeitenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 28);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(150, 24);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // xpNotizen
            // 
            this.xpNotizen.LoadingEnabled = false;
            this.xpNotizen.ObjectType = typeof(K3Daten.tblNotizen);
            // 
            // layoutView1
            // 
            this.layoutView1.Appearance.Card.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.Card.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.Card.Options.UseBackColor = true;
            this.layoutView1.Appearance.Card.Options.UseImage = true;
            this.layoutView1.Appearance.CardCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.CardCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.CardCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldEditingValue.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldEditingValue.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldEditingValue.Options.UseBackColor = true;
            this.layoutView1.Appearance.FieldValue.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FieldValue.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.FocusedCardCaption.Options.UseBackColor = true;
            this.layoutView1.Appearance.SelectionFrame.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.SelectionFrame.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.SelectionFrame.Options.UseBackColor = true;
            this.layoutView1.Appearance.ViewBackground.BackColor = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.ViewBackground.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutView1.Appearance.ViewBackground.Options.UseBackColor = true;
            this.layoutView1.CardMinSize = new System.Drawing.Size(349, 330);
            this.layoutView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colID,
            this.colHeadline,
            this.colnotizQuelle,
            this.colwichtigkeit,
            this.colnotizZeit,
            this.colnotizErledigtAm,
            this.colnotizAufgenommenVon,
            this.colnotizErledigtVon,
            this.colNotiz,
            this.coldeadLineDate,
            this.colnotizErledigt,
            this.layoutViewColumn1,
            this.layoutViewColumn2,
            this.layoutViewColumnStartseite,
            this.layoutViewColumnZugeordnet});
            this.layoutView1.GridControl = this.gridControl1;
            this.layoutView1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colID,
            this.layoutViewField_colnotizErledigtAm});
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.layoutView1.OptionsFilter.AllowMRUFilterList = false;
            this.layoutView1.OptionsFind.AlwaysVisible = true;
            this.layoutView1.OptionsHeaderPanel.EnableCarouselModeButton = false;
            this.layoutView1.OptionsHeaderPanel.EnableColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.EnableCustomizeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowCarouselModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowCustomizeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowMultiColumnModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowMultiRowModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutView1.OptionsHeaderPanel.ShowSingleModeButton = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Carousel;
            this.layoutView1.TemplateCard = this.layoutViewCard1;
            this.layoutView1.DoubleClick += new System.EventHandler(this.layoutView1_DoubleClick);
            // 
            // colID
            // 
            this.colID.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.colID.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.colID.AppearanceCell.Options.UseBackColor = true;
            this.colID.FieldName = "ID";
            this.colID.LayoutViewField = this.layoutViewField_colID;
            this.colID.Name = "colID";
            // 
            // layoutViewField_colID
            // 
            this.layoutViewField_colID.EditorPreferredWidth = 178;
            this.layoutViewField_colID.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colID.Name = "layoutViewField_colID";
            this.layoutViewField_colID.Size = new System.Drawing.Size(365, 222);
            this.layoutViewField_colID.TextSize = new System.Drawing.Size(120, 13);
            // 
            // colHeadline
            // 
            this.colHeadline.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.colHeadline.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.colHeadline.AppearanceCell.Options.UseBackColor = true;
            this.colHeadline.AppearanceCell.Options.UseFont = true;
            this.colHeadline.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colHeadline.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHeadline.AppearanceHeader.Options.UseBackColor = true;
            this.colHeadline.AppearanceHeader.Options.UseFont = true;
            this.colHeadline.Caption = "Betreff";
            this.colHeadline.ColumnEdit = this.repositoryItemTextEdit1;
            this.colHeadline.CustomizationCaption = "Betreff:";
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.LayoutViewField = this.layoutViewField_colHeadline;
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.OptionsColumn.AllowEdit = false;
            this.colHeadline.OptionsColumn.AllowFocus = false;
            this.colHeadline.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // layoutViewField_colHeadline
            // 
            this.layoutViewField_colHeadline.AllowHtmlStringInCaption = true;
            this.layoutViewField_colHeadline.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colHeadline.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colHeadline.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colHeadline.EditorPreferredWidth = 295;
            this.layoutViewField_colHeadline.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colHeadline.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutViewField_colHeadline.MinSize = new System.Drawing.Size(90, 40);
            this.layoutViewField_colHeadline.Name = "layoutViewField_colHeadline";
            this.layoutViewField_colHeadline.Size = new System.Drawing.Size(365, 40);
            this.layoutViewField_colHeadline.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colHeadline.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizQuelle
            // 
            this.colnotizQuelle.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizQuelle.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizQuelle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizQuelle.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizQuelle.AppearanceHeader.Options.UseFont = true;
            this.colnotizQuelle.Caption = "Quelle";
            this.colnotizQuelle.ColumnEdit = this.repositoryItemComboBox1;
            this.colnotizQuelle.FieldName = "notizQuelle";
            this.colnotizQuelle.LayoutViewField = this.layoutViewField_colnotizQuelle;
            this.colnotizQuelle.Name = "colnotizQuelle";
            this.colnotizQuelle.OptionsColumn.AllowEdit = false;
            this.colnotizQuelle.OptionsColumn.AllowFocus = false;
            this.colnotizQuelle.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // layoutViewField_colnotizQuelle
            // 
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizQuelle.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizQuelle.EditorPreferredWidth = 295;
            this.layoutViewField_colnotizQuelle.Location = new System.Drawing.Point(0, 64);
            this.layoutViewField_colnotizQuelle.Name = "layoutViewField_colnotizQuelle";
            this.layoutViewField_colnotizQuelle.Size = new System.Drawing.Size(365, 24);
            this.layoutViewField_colnotizQuelle.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colwichtigkeit
            // 
            this.colwichtigkeit.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colwichtigkeit.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colwichtigkeit.AppearanceHeader.Options.UseBackColor = true;
            this.colwichtigkeit.Caption = "!";
            this.colwichtigkeit.ColumnEdit = this.repositoryItemComboBox2;
            this.colwichtigkeit.FieldName = "wichtigkeit";
            this.colwichtigkeit.LayoutViewField = this.layoutViewField_colwichtigkeit;
            this.colwichtigkeit.Name = "colwichtigkeit";
            this.colwichtigkeit.OptionsColumn.AllowEdit = false;
            this.colwichtigkeit.OptionsColumn.AllowFocus = false;
            this.colwichtigkeit.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Items.AddRange(new object[] {
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // layoutViewField_colwichtigkeit
            // 
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colwichtigkeit.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colwichtigkeit.EditorPreferredWidth = 20;
            this.layoutViewField_colwichtigkeit.Location = new System.Drawing.Point(275, 88);
            this.layoutViewField_colwichtigkeit.MaxSize = new System.Drawing.Size(0, 20);
            this.layoutViewField_colwichtigkeit.MinSize = new System.Drawing.Size(80, 20);
            this.layoutViewField_colwichtigkeit.Name = "layoutViewField_colwichtigkeit";
            this.layoutViewField_colwichtigkeit.Size = new System.Drawing.Size(90, 24);
            this.layoutViewField_colwichtigkeit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_colwichtigkeit.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizZeit
            // 
            this.colnotizZeit.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizZeit.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizZeit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizZeit.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizZeit.AppearanceHeader.Options.UseFont = true;
            this.colnotizZeit.Caption = "Vom";
            this.colnotizZeit.ColumnEdit = this.repositoryItemDateEdit1;
            this.colnotizZeit.FieldName = "notizZeit";
            this.colnotizZeit.LayoutViewField = this.layoutViewField_colnotizZeit;
            this.colnotizZeit.Name = "colnotizZeit";
            this.colnotizZeit.OptionsColumn.AllowEdit = false;
            this.colnotizZeit.OptionsColumn.AllowFocus = false;
            this.colnotizZeit.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // layoutViewField_colnotizZeit
            // 
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizZeit.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizZeit.EditorPreferredWidth = 205;
            this.layoutViewField_colnotizZeit.Location = new System.Drawing.Point(0, 88);
            this.layoutViewField_colnotizZeit.Name = "layoutViewField_colnotizZeit";
            this.layoutViewField_colnotizZeit.Size = new System.Drawing.Size(275, 24);
            this.layoutViewField_colnotizZeit.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigtAm
            // 
            this.colnotizErledigtAm.FieldName = "notizErledigtAm";
            this.colnotizErledigtAm.LayoutViewField = this.layoutViewField_colnotizErledigtAm;
            this.colnotizErledigtAm.Name = "colnotizErledigtAm";
            // 
            // layoutViewField_colnotizErledigtAm
            // 
            this.layoutViewField_colnotizErledigtAm.EditorPreferredWidth = 178;
            this.layoutViewField_colnotizErledigtAm.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colnotizErledigtAm.Name = "layoutViewField_colnotizErledigtAm";
            this.layoutViewField_colnotizErledigtAm.Size = new System.Drawing.Size(365, 222);
            this.layoutViewField_colnotizErledigtAm.TextSize = new System.Drawing.Size(120, 13);
            // 
            // colnotizAufgenommenVon
            // 
            this.colnotizAufgenommenVon.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizAufgenommenVon.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizAufgenommenVon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.colnotizAufgenommenVon.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizAufgenommenVon.AppearanceHeader.Options.UseFont = true;
            this.colnotizAufgenommenVon.Caption = "Ersteller";
            this.colnotizAufgenommenVon.FieldName = "notizAufgenommenVon";
            this.colnotizAufgenommenVon.LayoutViewField = this.layoutViewField_colnotizAufgenommenVon;
            this.colnotizAufgenommenVon.Name = "colnotizAufgenommenVon";
            this.colnotizAufgenommenVon.OptionsColumn.AllowEdit = false;
            this.colnotizAufgenommenVon.OptionsColumn.AllowFocus = false;
            this.colnotizAufgenommenVon.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colnotizAufgenommenVon
            // 
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizAufgenommenVon.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizAufgenommenVon.EditorPreferredWidth = 194;
            this.layoutViewField_colnotizAufgenommenVon.Location = new System.Drawing.Point(101, 157);
            this.layoutViewField_colnotizAufgenommenVon.Name = "layoutViewField_colnotizAufgenommenVon";
            this.layoutViewField_colnotizAufgenommenVon.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_colnotizAufgenommenVon.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigtVon
            // 
            this.colnotizErledigtVon.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizErledigtVon.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizErledigtVon.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.colnotizErledigtVon.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizErledigtVon.AppearanceHeader.Options.UseFont = true;
            this.colnotizErledigtVon.Caption = "Erledigt von";
            this.colnotizErledigtVon.FieldName = "notizErledigtVon";
            this.colnotizErledigtVon.LayoutViewField = this.layoutViewField_colnotizErledigtVon;
            this.colnotizErledigtVon.Name = "colnotizErledigtVon";
            this.colnotizErledigtVon.OptionsColumn.AllowEdit = false;
            this.colnotizErledigtVon.OptionsColumn.AllowFocus = false;
            this.colnotizErledigtVon.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_colnotizErledigtVon
            // 
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigtVon.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizErledigtVon.EditorPreferredWidth = 194;
            this.layoutViewField_colnotizErledigtVon.Location = new System.Drawing.Point(101, 181);
            this.layoutViewField_colnotizErledigtVon.Name = "layoutViewField_colnotizErledigtVon";
            this.layoutViewField_colnotizErledigtVon.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_colnotizErledigtVon.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colNotiz
            // 
            this.colNotiz.Caption = "Inhalt";
            this.colNotiz.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colNotiz.FieldName = "Notiz";
            this.colNotiz.LayoutViewField = this.layoutViewField_colNotiz;
            this.colNotiz.Name = "colNotiz";
            this.colNotiz.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // layoutViewField_colNotiz
            // 
            this.layoutViewField_colNotiz.EditorPreferredWidth = 361;
            this.layoutViewField_colNotiz.Location = new System.Drawing.Point(0, 112);
            this.layoutViewField_colNotiz.Name = "layoutViewField_colNotiz";
            this.layoutViewField_colNotiz.Size = new System.Drawing.Size(365, 21);
            this.layoutViewField_colNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_colNotiz.TextVisible = false;
            // 
            // coldeadLineDate
            // 
            this.coldeadLineDate.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.coldeadLineDate.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.coldeadLineDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.coldeadLineDate.AppearanceHeader.Options.UseBackColor = true;
            this.coldeadLineDate.AppearanceHeader.Options.UseFont = true;
            this.coldeadLineDate.Caption = "Deadline";
            this.coldeadLineDate.FieldName = "deadLineDate";
            this.coldeadLineDate.LayoutViewField = this.layoutViewField_coldeadLineDate;
            this.coldeadLineDate.Name = "coldeadLineDate";
            // 
            // layoutViewField_coldeadLineDate
            // 
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_coldeadLineDate.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_coldeadLineDate.EditorPreferredWidth = 194;
            this.layoutViewField_coldeadLineDate.Location = new System.Drawing.Point(101, 133);
            this.layoutViewField_coldeadLineDate.Name = "layoutViewField_coldeadLineDate";
            this.layoutViewField_coldeadLineDate.Size = new System.Drawing.Size(264, 24);
            this.layoutViewField_coldeadLineDate.TextSize = new System.Drawing.Size(76, 19);
            // 
            // colnotizErledigt
            // 
            this.colnotizErledigt.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.colnotizErledigt.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.colnotizErledigt.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnotizErledigt.AppearanceHeader.Options.UseBackColor = true;
            this.colnotizErledigt.AppearanceHeader.Options.UseFont = true;
            this.colnotizErledigt.AppearanceHeader.Options.UseTextOptions = true;
            this.colnotizErledigt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colnotizErledigt.Caption = "Erledigt";
            this.colnotizErledigt.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colnotizErledigt.FieldName = "notizErledigt";
            this.colnotizErledigt.LayoutViewField = this.layoutViewField_colnotizErledigt;
            this.colnotizErledigt.Name = "colnotizErledigt";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "Erledigt";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "Offen";
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // layoutViewField_colnotizErledigt
            // 
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_colnotizErledigt.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_colnotizErledigt.EditorPreferredWidth = 97;
            this.layoutViewField_colnotizErledigt.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.layoutViewField_colnotizErledigt.Location = new System.Drawing.Point(0, 133);
            this.layoutViewField_colnotizErledigt.Name = "layoutViewField_colnotizErledigt";
            this.layoutViewField_colnotizErledigt.Size = new System.Drawing.Size(101, 95);
            this.layoutViewField_colnotizErledigt.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutViewField_colnotizErledigt.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutViewColumn1.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumn1.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumn1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutViewColumn1.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumn1.AppearanceHeader.Options.UseBackColor = true;
            this.layoutViewColumn1.Caption = " ";
            this.layoutViewColumn1.FieldName = "getBeschriftung";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsColumn.AllowEdit = false;
            this.layoutViewColumn1.OptionsColumn.AllowFocus = false;
            this.layoutViewColumn1.OptionsColumn.ReadOnly = true;
            this.layoutViewColumn1.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 361;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 40);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(365, 20);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewColumn2
            // 
            this.layoutViewColumn2.Caption = "layoutViewColumn2";
            this.layoutViewColumn2.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumn2.Name = "layoutViewColumn2";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 361;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 228);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(365, 24);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn2.TextVisible = false;
            // 
            // layoutViewColumnStartseite
            // 
            this.layoutViewColumnStartseite.Caption = "Startseite";
            this.layoutViewColumnStartseite.ColumnEdit = this.repositoryItemCheckEdit2;
            this.layoutViewColumnStartseite.FieldName = "IsStartseitenEintrag";
            this.layoutViewColumnStartseite.LayoutViewField = this.layoutViewField_layoutViewColumnStartseite;
            this.layoutViewColumnStartseite.Name = "layoutViewColumnStartseite";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // layoutViewField_layoutViewColumnStartseite
            // 
            this.layoutViewField_layoutViewColumnStartseite.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumnStartseite.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumnStartseite.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_layoutViewColumnStartseite.EditorPreferredWidth = 194;
            this.layoutViewField_layoutViewColumnStartseite.Location = new System.Drawing.Point(101, 205);
            this.layoutViewField_layoutViewColumnStartseite.Name = "layoutViewField_layoutViewColumnStartseite";
            this.layoutViewField_layoutViewColumnStartseite.Size = new System.Drawing.Size(264, 23);
            this.layoutViewField_layoutViewColumnStartseite.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewColumnZugeordnet
            // 
            this.layoutViewColumnZugeordnet.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceCell.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseBackColor = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnZugeordnet.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.layoutViewColumnZugeordnet.AppearanceHeader.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceHeader.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewColumnZugeordnet.AppearanceHeader.Options.UseBackColor = true;
            this.layoutViewColumnZugeordnet.Caption = "Zugeordnet";
            this.layoutViewColumnZugeordnet.FieldName = "assignedTo";
            this.layoutViewColumnZugeordnet.LayoutViewField = this.layoutViewField_layoutViewColumnZugeordnet;
            this.layoutViewColumnZugeordnet.Name = "layoutViewColumnZugeordnet";
            this.layoutViewColumnZugeordnet.OptionsColumn.AllowEdit = false;
            this.layoutViewColumnZugeordnet.OptionsColumn.AllowFocus = false;
            this.layoutViewColumnZugeordnet.OptionsColumn.ReadOnly = true;
            this.layoutViewColumnZugeordnet.OptionsColumn.ShowCaption = false;
            // 
            // layoutViewField_layoutViewColumnZugeordnet
            // 
            this.layoutViewField_layoutViewColumnZugeordnet.AppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumnZugeordnet.AppearanceItemCaption.BackColor2 = System.Drawing.Color.Transparent;
            this.layoutViewField_layoutViewColumnZugeordnet.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutViewField_layoutViewColumnZugeordnet.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumnZugeordnet.Location = new System.Drawing.Point(0, 252);
            this.layoutViewField_layoutViewColumnZugeordnet.Name = "layoutViewField_layoutViewColumnZugeordnet";
            this.layoutViewField_layoutViewColumnZugeordnet.Size = new System.Drawing.Size(365, 23);
            this.layoutViewField_layoutViewColumnZugeordnet.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colHeadline,
            this.layoutViewField_colnotizQuelle,
            this.layoutViewField_colnotizZeit,
            this.layoutViewField_colNotiz,
            this.layoutViewField_colnotizErledigt,
            this.layoutViewField_colnotizErledigtVon,
            this.layoutViewField_colnotizAufgenommenVon,
            this.layoutViewField_colwichtigkeit,
            this.layoutViewField_coldeadLineDate,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumnStartseite,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumnZugeordnet});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 25, 15, 22);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // xtraGridBlending1
            // 
            this.xtraGridBlending1.GridControl = this.gridControl1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.navBarControlAbhaengigeNotizen);
            this.layoutControl1.Controls.Add(this.lblSortDESC);
            this.layoutControl1.Controls.Add(this.lblSortAsc);
            this.layoutControl1.Controls.Add(this.lblFilterAktive);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(572, 410, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(768, 563);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // navBarControlAbhaengigeNotizen
            // 
            this.navBarControlAbhaengigeNotizen.ActiveGroup = this.navBarGroupSelf;
            this.navBarControlAbhaengigeNotizen.Appearance.Item.Options.UseTextOptions = true;
            this.navBarControlAbhaengigeNotizen.Appearance.Item.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.navBarControlAbhaengigeNotizen.Appearance.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.navBarControlAbhaengigeNotizen.Enabled = false;
            this.navBarControlAbhaengigeNotizen.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupSelf,
            this.navBarGroupChildren,
            this.navBarGroupParent});
            this.navBarControlAbhaengigeNotizen.Location = new System.Drawing.Point(12, 12);
            this.navBarControlAbhaengigeNotizen.Name = "navBarControlAbhaengigeNotizen";
            this.navBarControlAbhaengigeNotizen.OptionsNavPane.ExpandedWidth = 189;
            this.navBarControlAbhaengigeNotizen.Size = new System.Drawing.Size(189, 539);
            this.navBarControlAbhaengigeNotizen.TabIndex = 41;
            this.navBarControlAbhaengigeNotizen.Text = "navBarControl1";
            this.navBarControlAbhaengigeNotizen.View = new DevExpress.XtraNavBar.ViewInfo.SkinExplorerBarViewInfoRegistrator();
            // 
            // navBarGroupSelf
            // 
            this.navBarGroupSelf.Caption = "Eigene Einträge";
            this.navBarGroupSelf.Name = "navBarGroupSelf";
            // 
            // navBarGroupChildren
            // 
            this.navBarGroupChildren.Caption = "Andere Einträge";
            this.navBarGroupChildren.Name = "navBarGroupChildren";
            // 
            // navBarGroupParent
            // 
            this.navBarGroupParent.Caption = "Übergeordnete Einträge";
            this.navBarGroupParent.Name = "navBarGroupParent";
            // 
            // lblSortDESC
            // 
            this.lblSortDESC.AllowHtmlString = true;
            this.lblSortDESC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSortDESC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSortDESC.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSortDESC.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSortDESC.ImageOptions.SvgImage")));
            this.lblSortDESC.Location = new System.Drawing.Point(685, 51);
            this.lblSortDESC.Name = "lblSortDESC";
            this.lblSortDESC.Size = new System.Drawing.Size(59, 44);
            this.lblSortDESC.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Sortierung";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "sortiert nach Erstellungsdatum";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblSortDESC.SuperTip = superToolTip1;
            this.lblSortDESC.TabIndex = 39;
            this.lblSortDESC.Click += new System.EventHandler(this.lblSortDESC_Click);
            // 
            // lblSortAsc
            // 
            this.lblSortAsc.AllowHtmlString = true;
            this.lblSortAsc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSortAsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSortAsc.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSortAsc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSortAsc.ImageOptions.SvgImage")));
            this.lblSortAsc.Location = new System.Drawing.Point(622, 51);
            this.lblSortAsc.Name = "lblSortAsc";
            this.lblSortAsc.Size = new System.Drawing.Size(59, 44);
            this.lblSortAsc.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Sortierung";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "sortiert nach Erstellungsdatum";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblSortAsc.SuperTip = superToolTip2;
            this.lblSortAsc.TabIndex = 38;
            this.lblSortAsc.Click += new System.EventHandler(this.lblSortAsc_Click);
            // 
            // lblFilterAktive
            // 
            this.lblFilterAktive.AllowHtmlString = true;
            this.lblFilterAktive.Appearance.Image = MITETOR.Properties.Resources.ActiveStar;
            this.lblFilterAktive.Appearance.Options.UseImage = true;
            this.lblFilterAktive.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFilterAktive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblFilterAktive.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblFilterAktive.Location = new System.Drawing.Point(226, 51);
            this.lblFilterAktive.Name = "lblFilterAktive";
            this.lblFilterAktive.Size = new System.Drawing.Size(392, 26);
            this.lblFilterAktive.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Filter - erledigt";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "filtert die Notizen nach erledigt und allen. ";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblFilterAktive.SuperTip = superToolTip3;
            this.lblFilterAktive.TabIndex = 37;
            this.lblFilterAktive.Click += new System.EventHandler(this.lblFilterAktive_Click);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcigridControl1,
            this.layoutControlGroupFilter,
            this.lcinavBarControlAbhaengigeNotizen,
            this.splitterItem1});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(768, 563);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.CustomizationFormText = "layoutControlItem1";
            this.lcigridControl1.Location = new System.Drawing.Point(202, 99);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new System.Drawing.Size(546, 444);
            this.lcigridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // layoutControlGroupFilter
            // 
            this.layoutControlGroupFilter.CustomizationFormText = "Filter";
            this.layoutControlGroupFilter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilblFilterAktive,
            this.lcilblSortAsc,
            this.lcilblSortDESC});
            this.layoutControlGroupFilter.Location = new System.Drawing.Point(202, 0);
            this.layoutControlGroupFilter.Name = "layoutControlGroupFilter";
            this.layoutControlGroupFilter.Size = new System.Drawing.Size(546, 99);
            this.layoutControlGroupFilter.Text = "Filter";
            // 
            // lcilblFilterAktive
            // 
            this.lcilblFilterAktive.Control = this.lblFilterAktive;
            this.lcilblFilterAktive.CustomizationFormText = "layoutControlItem2";
            this.lcilblFilterAktive.Location = new System.Drawing.Point(0, 0);
            this.lcilblFilterAktive.Name = "lcilblFilterAktive";
            this.lcilblFilterAktive.Size = new System.Drawing.Size(396, 48);
            this.lcilblFilterAktive.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblFilterAktive.TextVisible = false;
            // 
            // lcilblSortAsc
            // 
            this.lcilblSortAsc.Control = this.lblSortAsc;
            this.lcilblSortAsc.CustomizationFormText = "layoutControlItem3";
            this.lcilblSortAsc.Location = new System.Drawing.Point(396, 0);
            this.lcilblSortAsc.Name = "lcilblSortAsc";
            this.lcilblSortAsc.Size = new System.Drawing.Size(63, 48);
            this.lcilblSortAsc.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSortAsc.TextVisible = false;
            // 
            // lcilblSortDESC
            // 
            this.lcilblSortDESC.Control = this.lblSortDESC;
            this.lcilblSortDESC.CustomizationFormText = "layoutControlItem4";
            this.lcilblSortDESC.Location = new System.Drawing.Point(459, 0);
            this.lcilblSortDESC.Name = "lcilblSortDESC";
            this.lcilblSortDESC.Size = new System.Drawing.Size(63, 48);
            this.lcilblSortDESC.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSortDESC.TextVisible = false;
            // 
            // lcinavBarControlAbhaengigeNotizen
            // 
            this.lcinavBarControlAbhaengigeNotizen.Control = this.navBarControlAbhaengigeNotizen;
            this.lcinavBarControlAbhaengigeNotizen.CustomizationFormText = "layoutControlItem5";
            this.lcinavBarControlAbhaengigeNotizen.Location = new System.Drawing.Point(0, 0);
            this.lcinavBarControlAbhaengigeNotizen.Name = "lcinavBarControlAbhaengigeNotizen";
            this.lcinavBarControlAbhaengigeNotizen.Size = new System.Drawing.Size(193, 543);
            this.lcinavBarControlAbhaengigeNotizen.TextSize = new System.Drawing.Size(0, 0);
            this.lcinavBarControlAbhaengigeNotizen.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(193, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(9, 543);
            // 
            // centralNotizen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(768, 563);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "centralNotizen";
            this.Text = "Notizen";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colHeadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizQuelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colwichtigkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizZeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtAm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizAufgenommenVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigtVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_coldeadLineDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colnotizErledigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnStartseite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnZugeordnet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAbhaengigeNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblFilterAktive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSortAsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSortDESC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControlAbhaengigeNotizen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Local typed collection created by loadForm when it is null; it receives copies from the
        /// shared notes collection and is the grid's source unless the extended constructor rebinds
        /// it.
        /// </summary>
        private DevExpress.Xpo.XPCollection<K3Daten.tblNotizen> xpNo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// The grid's designer data source, with loading turned off; loadForm replaces it with
        /// xpNo.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpNotizen;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colID;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colHeadline;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizQuelle;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colwichtigkeit;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizZeit;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigtAm;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizAufgenommenVon;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigtVon;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colNotiz;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn coldeadLineDate;
        /// <summary>
        /// Its FilterInfo holds the open-only filter that loadForm sets and lblFilterAktive_Click
        /// switches on and off.
        /// </summary>
        private DevExpress.XtraGrid.Columns.LayoutViewColumn colnotizErledigt;
        private DevExpress.XtraGrid.Blending.XtraGridBlending xtraGridBlending1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraEditors.LabelControl lblFilterAktive;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFilter;
        private DevExpress.XtraLayout.LayoutControlItem lcilblFilterAktive;
        private DevExpress.XtraEditors.LabelControl lblSortDESC;
        private DevExpress.XtraEditors.LabelControl lblSortAsc;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSortAsc;
        private DevExpress.XtraLayout.LayoutControlItem lcilblSortDESC;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnStartseite;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colID;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colHeadline;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizQuelle;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colwichtigkeit;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizZeit;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigtAm;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizAufgenommenVon;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigtVon;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colNotiz;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_coldeadLineDate;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colnotizErledigt;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnStartseite;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        /// <summary>
        /// Disabled by the designer and enabled only by the extended constructor after its three
        /// groups are filled.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarControl navBarControlAbhaengigeNotizen;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupSelf;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupChildren;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupParent;
        private DevExpress.XtraLayout.LayoutControlItem lcinavBarControlAbhaengigeNotizen;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumnZugeordnet;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumnZugeordnet;
    }
}
