/*
 * Lets the user choose, per participant, which collected e-mail address is used for sending, and
 * stores the choice in the shared mailing list. The list constructor builds one row per
 * participant and collecting method that holds an address, preselects the configured standard
 * method and falls back to a participant's first row. The pivot grid shows participants as rows
 * and methods as columns. Ticking a cell, or applying a method from the combo box, re-marks the
 * rows in eMailBindingList. Taking the selection copies the selected rows into
 * centralTempDataStore and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using MITETOR.classes;
using DevExpress.XtraPivotGrid;
using K3Daten;
using KontactInterface;
using K3Daten.Data;

namespace MITETOR.Modules
{
    public partial class eMailSelector: DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shown when Apply is pressed while the combo box text is empty.
        /// </summary>
        private static string TLS_Auswahltreffen = "Bitte treffen Sie erst eine Auswahl!";
        /// <summary>
        /// Bound to the pivot grid and changed directly by every handler, which is why each change
        /// is followed by RefreshData.
        /// </summary>
        BindingList<eMailsDisplayItems> eMailBindingList = new BindingList<eMailsDisplayItems>();

        public eMailSelector()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// A participant that no global collector contains gets no row, so no address can be chosen
        /// for it.
        /// </summary>
        public eMailSelector(List<tblTeilnehmer> list)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);

            foreach (string eMailMethod in centralTempDataStore.Instance().eMailMethodames)
                comboBoxEdit1.Properties.Items.Add(eMailMethod);
            // Makes the first method name the default for Apply.
            comboBoxEdit1.SelectedIndex = 0;

            foreach (tblTeilnehmer Teilnehmer in list)
            {
                foreach (GlobalEMailCollector globMailCollect in GlobalEMailCollectorList.allEMailsList)
                {
                    if (globMailCollect.mailingList.ContainsKey(Teilnehmer))
                    {
                        string eaddressValue = globMailCollect.mailingList[Teilnehmer];
                        eMailsDisplayItems emailDisplayItem = new eMailsDisplayItems {
                            DisplayName = Teilnehmer.DisplayNameFullTitels,
                            eMailValue = eaddressValue,
                            MethodName = globMailCollect.CollectionNameOfEmailIdentifier,
                            TblTeilnehmerObject = Teilnehmer};
                        // Preselects only rows of the configured standard method. For example,
                        // with standard "Work" and rows Work and Private for one participant, only
                        // Work is marked.
                        if (publicProperties.Instance().PropertiesClass.StandardEMailMethodeFuerDenVersand == globMailCollect.CollectionNameOfEmailIdentifier)
                            emailDisplayItem.Selected = true;
                        eMailBindingList.Add(emailDisplayItem);
                    }
                }
            }

            //make a check if each person from list at least one email address was selected!
            foreach (tblTeilnehmer Teilnehmer in list)
            {
                // Fallback for participants without a standard-method row: their first row in list
                // order is marked, which follows the order of
                // GlobalEMailCollectorList.allEMailsList.
                var countOfSelecteds = eMailBindingList.Where(c => c.TblTeilnehmerObject == Teilnehmer && c.Selected).Count();
                if (countOfSelecteds==0)
                {
                    var FirstAvailable = eMailBindingList.Where(c => c.TblTeilnehmerObject == Teilnehmer).FirstOrDefault();
                    if (FirstAvailable != null) FirstAvailable.Selected = true;
                }
            }
            this.Text = "Auswahl der Versandadresse";
            // Replaces the binding source set as DataSource in the designer with the list built
            // above.
            pivotGridControl1.DataSource = eMailBindingList;
            pivotGridControl1.BestFit();
        }

        private void btnTakeSelection_Click(object sender, EventArgs e)
        {
            // Adds or overwrites the participant's entry, so if two rows of one participant were
            // selected, the later one in list order would win.
            var Selected = eMailBindingList.Where(c => c.Selected);
            foreach (var SelectedItem in Selected)
            {
                if (centralTempDataStore.Instance().mailingList.ContainsKey(SelectedItem.TblTeilnehmerObject))
                    centralTempDataStore.Instance().mailingList[SelectedItem.TblTeilnehmerObject] = SelectedItem.eMailValue;
                else
                    centralTempDataStore.Instance().mailingList.Add(SelectedItem.TblTeilnehmerObject, SelectedItem.eMailValue);
            }
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            string selected = comboBoxEdit1.Text;
            if (string.IsNullOrEmpty(selected))
                XtraMessageBox.Show(this, TLS_Auswahltreffen);
            else
            {
                foreach (var eMailObject in eMailBindingList)
                {
                    // Applying a method clears every other selection. Participants without a row
                    // of that method are handled by the fallback below.
                    if (eMailObject.MethodName==selected)
                        eMailObject.Selected = true;
                    else
                        eMailObject.Selected = false;
                }

                // Same fallback as in the constructor, run over the participants that actually
                // have rows.
                var allTblTeilnehmerInList = eMailBindingList.Select(x => x.TblTeilnehmerObject).Distinct();

                foreach (var item in allTblTeilnehmerInList)
                {
                    var countOfSelecteds = eMailBindingList.Where(c => c.TblTeilnehmerObject == item && c.Selected).Count();
                    if (countOfSelecteds == 0)
                    {
                        var FirstAvailable = eMailBindingList.Where(c => c.TblTeilnehmerObject == item).FirstOrDefault();
                        if (FirstAvailable != null) FirstAvailable.Selected = true;
                    }
                }
                pivotGridControl1.RefreshData();
            }
        }
            
        /// <summary>
        /// Only a ticked box changes the rows. When a box is cleared, no row is changed here and
        /// only the grid is refreshed.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit currentCheckbox;
            currentCheckbox = (CheckEdit)sender;
            if (currentCheckbox.Checked)
            {
                // Drill-down on the focused cell yields the source rows behind that
                // participant/kind cell; column 0 is read as the participant and column 2 as the
                // kind, so this depends on the order of the properties of eMailsDisplayItems.
                PivotDrillDownDataSource ds = pivotGridControl1.Cells.GetFocusedCellInfo().CreateDrillDownDataSource();
                PivotDrillDownDataRow row = new PivotDrillDownDataRow(ds, 0);
                tblTeilnehmer td = (tblTeilnehmer)ds.GetValue(0, 0);
                var methodValue = ds.GetValue(0, 2);
                // The ticked method becomes the only selected row of that participant. For
                // example, ticking Private while Work is selected clears Work and marks Private.
                var whereFittingTblTeilnehmer = eMailBindingList.Where(c => c.TblTeilnehmerObject == td);
                foreach (var boundAddressItem in whereFittingTblTeilnehmer)
                {
                    if (boundAddressItem.MethodName != methodValue.ToString())
                    { 
                        boundAddressItem.Selected = false;
                    }
                    else
                        boundAddressItem.Selected = true;
                }   
            }
            // Re-reads the bound list so the grid shows the changed Selected values.
            pivotGridControl1.RefreshData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }


    /// <summary>
    /// One grid row: a participant, its display name, the collecting method and that method's
    /// address. The property order is read by index in the check-box handler. Dispose does nothing.
    /// </summary>
    public class eMailsDisplayItems : IDisposable
    {
      
        private tblTeilnehmer tblTeilnehmerObject;
        private string displayName;
        private string methodName;
        private string EMailValue;
        private bool selected;

        public void Dispose()
        {
            
        }

        public tblTeilnehmer TblTeilnehmerObject { get => tblTeilnehmerObject; set => tblTeilnehmerObject = value; }
        public string DisplayName { get => displayName; set => displayName = value; }
        public string MethodName { get => methodName; set => methodName = value; }
        public string eMailValue { get => EMailValue; set => EMailValue=value; }
        public bool Selected { get => selected; set => selected = value;}
    }
}
