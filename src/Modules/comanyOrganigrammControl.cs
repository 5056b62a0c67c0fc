using DevExpress.XtraDiagram;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Modules {
    public partial class comanyOrganigrammControl : DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// Shows the chart for the company of the given participant. The selection is stored before
        /// the guard, so a null or company-less participant still replaces the previous selection
        /// while the chart and editors stay as they were.
        /// </summary>
        public void loadCompany(K3Daten.tblTeilnehmer selectedParticipant) {
            selectedTeilnehmer = selectedParticipant;
            if (selectedTeilnehmer == null || string.IsNullOrWhiteSpace(selectedTeilnehmer.GroupIndexRepGuid))
                return;

            // Colleagues are those sharing the participant's GroupIndexRepGuid; the company's own
            // entry (isFirmenEintrag) is left out so it never appears as a person in the chart.
            var participants = from x in Data.centralTempDataStore.Instance().xpTeilnehmerIntern where !string.IsNullOrEmpty(x.GroupIndexRepGuid) && x.GroupIndexRepGuid.Equals(selectedTeilnehmer.GroupIndexRepGuid) && x.isFirmenEintrag == false select x;

            // The list is cleared and refilled in place rather than replaced, so the controller
            // and both lookups keep pointing at the same list instance.
            dataCompanyObjects.Clear();
            if (participants != null) {
                dataCompanyObjects.AddRange(participants.ToList());
            }            
            

            this.diagramOrgChartController1.DataSource = dataCompanyObjects;
            try {
                // Selecting the diagram item may fail while the items are still being generated
                // from the new data source; any exception is swallowed so loading still fills the
                // editors below.
                var containers = from x in this.diagramControl1.Items where x is DiagramContainer && x.DataContext is K3Daten.tblTeilnehmer select x;
                foreach (var item in containers) {
                    K3Daten.tblTeilnehmer loadTeilnehmer = item.DataContext as K3Daten.tblTeilnehmer;
                    if (loadTeilnehmer.TNID == selectedTeilnehmer.TNID) {
                        this.diagramControl1.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                    }
                }
            } catch { }
            this.diagramControl1.Update();
            this.diagramOrgChartController1.Diagram = diagramControl1;
            this.textEdit_Abteilung.Text = selectedTeilnehmer.Abteilung;
            this.lookUpEditBearbeitungvon.Properties.DataSource = dataCompanyObjects;
            this.lookUpEditBearbeitungvon.EditValue = selectedTeilnehmer;
            this.lookUpEdituebergeordnet.Properties.DataSource = dataCompanyObjects;
            this.lookUpEdituebergeordnet.EditValue = selectedTeilnehmer.ParentInOrganisation;
        }
        /// <summary>
        /// Saves department and superior for the person chosen in the lookup, then re-lays out the
        /// tree and reselects that person. Assumes both lookups resolve to a row; an unmatched key
        /// leaves selectedTeilnehmer null and the assignment throws.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            var source = diagramControl1.SelectedItems[0] as DiagramContainer;
            selectedTeilnehmer = lookUpEditBearbeitungvon.Properties.GetDataSourceRowByKeyValue(lookUpEditBearbeitungvon.EditValue) as K3Daten.tblTeilnehmer;
            selectedTeilnehmer.Abteilung = textEdit_Abteilung.Text;

            K3Daten.tblTeilnehmer parentSelect = lookUpEdituebergeordnet.Properties.GetDataSourceRowByKeyValue(lookUpEdituebergeordnet.EditValue) as K3Daten.tblTeilnehmer;
            // A null parent is kept as is, turning the person into a root of the tree.
            selectedTeilnehmer.ParentInOrganisation = parentSelect;
            selectedTeilnehmer.Save();
            this.diagramOrgChartController1.Refresh();
            this.diagramOrgChartController1.Diagram = diagramControl1;
            // Reattaching the diagram and applying the tree layout after Refresh places a changed
            // superior link in the hierarchy.
            this.diagramControl1.ApplyTreeLayout(LayoutDirection.TopToBottom);
            this.diagramControl1.Update();

            foreach (DiagramItem item in this.diagramControl1.Items) {
                // Matched by reference, so only the instance held in the data source is found.
                if (item.DataContext == selectedTeilnehmer) {
                    this.diagramControl1.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                    break;
                }
            }
        }

        /// <summary>
        /// Picks the person from the lookup into the editors and highlights them in the chart
        /// without saving.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            selectedTeilnehmer = lookUpEditBearbeitungvon.Properties.GetDataSourceRowByKeyValue(lookUpEditBearbeitungvon.EditValue) as K3Daten.tblTeilnehmer;
            this.textEdit_Abteilung.Text = selectedTeilnehmer.Abteilung;
            this.lookUpEdituebergeordnet.EditValue = selectedTeilnehmer.ParentInOrganisation;

            foreach (DiagramItem item in this.diagramControl1.Items) {
                if (item.DataContext == selectedTeilnehmer) {
                    this.diagramControl1.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                    break;
                }
            }
        }

        private void diagramControl1_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e) {
            if (this.diagramControl1.SelectedItems.Count == 0)
                return;
            var containerItem = this.diagramControl1.SelectedItems[0] as DiagramContainer;
            if (containerItem != null && containerItem.DataContext != null) {
                selectedTeilnehmer = containerItem.DataContext as K3Daten.tblTeilnehmer;
                // The lookups are set by TNID here but by object in loadCompany and
                // simpleButton1_Click; both forms are resolved through GetDataSourceRowByKeyValue
                // on save.
                this.lookUpEditBearbeitungvon.EditValue = selectedTeilnehmer.TNID;
                this.textEdit_Abteilung.Text = selectedTeilnehmer.Abteilung;
                if (selectedTeilnehmer.ParentInOrganisation != null)
                    this.lookUpEdituebergeordnet.EditValue = selectedTeilnehmer.ParentInOrganisation.TNID;
                else
                    this.lookUpEdituebergeordnet.EditValue = null;
            }
        }

        /// <summary>
        /// Shows only the selected person's superiors. Checking it unchecks the subordinates
        /// filter, whose own handler then restores the full list before this one replaces it.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e) {
            if(checkBox_nurVorgesetzte.Checked == false) {
                if (this.dataCompanyObjects == null)
                    return;
                this.diagramOrgChartController1.DataSource = dataCompanyObjects;
                this.diagramControl1.Update();
                this.diagramOrgChartController1.Refresh();
            }
            else {
                this.checkBox_nurMitarbeiterstab.Checked = false;
                var vors = HelperClassStreamHelper.Instance().GetAllBosses(selectedTeilnehmer);
                // A null result from the helper shows an empty chart instead of failing.
                this.diagramOrgChartController1.DataSource = vors == null ? new List<tblTeilnehmer>() : vors;
                this.diagramControl1.Update();
                this.diagramOrgChartController1.Refresh();
            }

        }

        /// <summary>
        /// Mirror of the superiors filter for subordinates; the two filters are kept mutually
        /// exclusive.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            if(checkBox_nurMitarbeiterstab.Checked == false) {
                if (this.dataCompanyObjects == null)
                    return;
                this.diagramOrgChartController1.DataSource = dataCompanyObjects;
                this.diagramControl1.Update();
                this.diagramOrgChartController1.Refresh();
            }
            else {
                this.checkBox_nurVorgesetzte.Checked = false;
                var subs = HelperClassStreamHelper.Instance().GetAllSubordinates(selectedTeilnehmer);
                this.diagramOrgChartController1.DataSource = subs == null ? new List<tblTeilnehmer>() : subs;
                this.diagramControl1.Update();
                this.diagramOrgChartController1.Refresh();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
