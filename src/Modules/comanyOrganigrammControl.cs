/*
 * Shows the persons that share the chosen participant's group key as an org chart and lets the
 * user edit one person's department and superior. loadCompany fills dataCompanyObjects, which
 * feeds the chart controller and both lookups, so it must run before the edit buttons have
 * anything to resolve. selectedTeilnehmer is the shared edit target: it is set by loadCompany,
 * chart selection, the select button and save, and it is the root for the two filter checkboxes.
 * Saving writes the person, then refreshes, re-lays out and reselects the chart. Each filter
 * checkbox replaces the chart source with a subset, and checking one unchecks the other.
 */
using DevExpress.XtraDiagram;
using K3Daten;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data = K3Daten.Data;

namespace MITETOR.Modules {
    public partial class comanyOrganigrammControl : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Holds the org chart controller, so Dispose releases it with the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DiagramControl diagramControl1;
        private DiagramOrgChartController diagramOrgChartController1;
        private System.Windows.Forms.Panel panelBearbeitung;
        private DevExpress.XtraEditors.LabelControl labelControlBearbeitungvon;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBearbeitungvon;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControlAbteilung;
        private DevExpress.XtraEditors.TextEdit textEdit_Abteilung;
        private DevExpress.XtraEditors.LabelControl labelControluebergeordnet;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdituebergeordnet;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private System.Windows.Forms.CheckBox checkBox_nurVorgesetzte;
        private System.Windows.Forms.CheckBox checkBox_nurMitarbeiterstab;

        /// <summary>The persons of the shown company; the chart and both lookups show this list.</summary>
        private List<tblTeilnehmer> dataCompanyObjects = new List<tblTeilnehmer>();
        /// <summary>
        /// Can be null before loadCompany, or after loadCompany is called with null.
        /// </summary>
        private tblTeilnehmer selectedTeilnehmer;

        public comanyOrganigrammControl() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.diagramControl1 = new DiagramControl();
            this.diagramOrgChartController1 = new DiagramOrgChartController();
            this.panelBearbeitung = new System.Windows.Forms.Panel();
            this.labelControlBearbeitungvon = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditBearbeitungvon = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlAbteilung = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_Abteilung = new DevExpress.XtraEditors.TextEdit();
            this.labelControluebergeordnet = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdituebergeordnet = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.checkBox_nurVorgesetzte = new System.Windows.Forms.CheckBox();
            this.checkBox_nurMitarbeiterstab = new System.Windows.Forms.CheckBox();
            this.panelBearbeitung.SuspendLayout();
            this.SuspendLayout();
            // 
            // diagramControl1
            // 
            this.diagramControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diagramControl1.Name = "diagramControl1";
            this.diagramControl1.SelectionChanged += new EventHandler<DiagramSelectionChangedEventArgs>(this.diagramControl1_SelectionChanged);
            // 
            // diagramOrgChartController1
            // 
            this.components.Add(this.diagramOrgChartController1);
            this.diagramOrgChartController1.Diagram = this.diagramControl1;
            // 
            // panelBearbeitung
            // 
            this.panelBearbeitung.Controls.Add(this.labelControlBearbeitungvon);
            this.panelBearbeitung.Controls.Add(this.lookUpEditBearbeitungvon);
            this.panelBearbeitung.Controls.Add(this.simpleButton1);
            this.panelBearbeitung.Controls.Add(this.labelControlAbteilung);
            this.panelBearbeitung.Controls.Add(this.textEdit_Abteilung);
            this.panelBearbeitung.Controls.Add(this.labelControluebergeordnet);
            this.panelBearbeitung.Controls.Add(this.lookUpEdituebergeordnet);
            this.panelBearbeitung.Controls.Add(this.simpleButton2);
            this.panelBearbeitung.Controls.Add(this.checkBox_nurVorgesetzte);
            this.panelBearbeitung.Controls.Add(this.checkBox_nurMitarbeiterstab);
            this.panelBearbeitung.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBearbeitung.Name = "panelBearbeitung";
            this.panelBearbeitung.Size = new System.Drawing.Size(760, 64);
            // 
            // labelControlBearbeitungvon
            // 
            this.labelControlBearbeitungvon.Location = new System.Drawing.Point(8, 11);
            this.labelControlBearbeitungvon.Name = "labelControlBearbeitungvon";
            this.labelControlBearbeitungvon.Text = "Bearbeitung von";
            // 
            // lookUpEditBearbeitungvon
            // 
            this.lookUpEditBearbeitungvon.Location = new System.Drawing.Point(100, 8);
            this.lookUpEditBearbeitungvon.Name = "lookUpEditBearbeitungvon";
            this.lookUpEditBearbeitungvon.Properties.DisplayMember = "DisplayName";
            this.lookUpEditBearbeitungvon.Properties.ValueMember = "TNID";
            this.lookUpEditBearbeitungvon.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(305, 7);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 22);
            this.simpleButton1.Text = "Auswählen";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // labelControlAbteilung
            // 
            this.labelControlAbteilung.Location = new System.Drawing.Point(410, 11);
            this.labelControlAbteilung.Name = "labelControlAbteilung";
            this.labelControlAbteilung.Text = "Abteilung";
            // 
            // textEdit_Abteilung
            // 
            this.textEdit_Abteilung.Location = new System.Drawing.Point(490, 8);
            this.textEdit_Abteilung.Name = "textEdit_Abteilung";
            this.textEdit_Abteilung.Size = new System.Drawing.Size(200, 20);
            // 
            // labelControluebergeordnet
            // 
            this.labelControluebergeordnet.Location = new System.Drawing.Point(8, 39);
            this.labelControluebergeordnet.Name = "labelControluebergeordnet";
            this.labelControluebergeordnet.Text = "übergeordnet";
            // 
            // lookUpEdituebergeordnet
            // 
            this.lookUpEdituebergeordnet.Location = new System.Drawing.Point(100, 36);
            this.lookUpEdituebergeordnet.Name = "lookUpEdituebergeordnet";
            this.lookUpEdituebergeordnet.Properties.DisplayMember = "DisplayName";
            this.lookUpEdituebergeordnet.Properties.ValueMember = "TNID";
            this.lookUpEdituebergeordnet.Size = new System.Drawing.Size(200, 20);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(305, 35);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(90, 22);
            this.simpleButton2.Text = "Speichern";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // checkBox_nurVorgesetzte
            // 
            this.checkBox_nurVorgesetzte.Location = new System.Drawing.Point(410, 36);
            this.checkBox_nurVorgesetzte.Name = "checkBox_nurVorgesetzte";
            this.checkBox_nurVorgesetzte.Size = new System.Drawing.Size(130, 20);
            this.checkBox_nurVorgesetzte.Text = "nur Vorgesetzte";
            this.checkBox_nurVorgesetzte.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox_nurMitarbeiterstab
            // 
            this.checkBox_nurMitarbeiterstab.Location = new System.Drawing.Point(550, 36);
            this.checkBox_nurMitarbeiterstab.Name = "checkBox_nurMitarbeiterstab";
            this.checkBox_nurMitarbeiterstab.Size = new System.Drawing.Size(140, 20);
            this.checkBox_nurMitarbeiterstab.Text = "nur Mitarbeiterstab";
            this.checkBox_nurMitarbeiterstab.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // comanyOrganigrammControl
            // 
            this.Controls.Add(this.diagramControl1);
            this.Controls.Add(this.panelBearbeitung);
            this.Name = "comanyOrganigrammControl";
            this.Size = new System.Drawing.Size(760, 480);
            this.panelBearbeitung.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The field is assigned before the guard, so an early return on a null participant or
        /// blank group key still replaces it but leaves the previous list, chart and lookups as
        /// they were.
        /// </summary>
        public void loadCompany(K3Daten.tblTeilnehmer selectedParticipant) {
            selectedTeilnehmer = selectedParticipant;
            if (selectedTeilnehmer == null || string.IsNullOrWhiteSpace(selectedTeilnehmer.GroupIndexRepGuid))
                return;

            // Keeps persons with the same non-empty GroupIndexRepGuid and drops rows flagged as
            // company entries, so the company record itself never becomes a chart node.
            var participants = from x in Data.centralTempDataStore.Instance().xpTeilnehmerIntern where !string.IsNullOrEmpty(x.GroupIndexRepGuid) && x.GroupIndexRepGuid.Equals(selectedTeilnehmer.GroupIndexRepGuid) && x.isFirmenEintrag == false select x;

            // The same list instance is cleared and refilled, so the chart and both lookups are
            // handed this one object on every load.
            dataCompanyObjects.Clear();
            if (participants != null) {
                dataCompanyObjects.AddRange(participants.ToList());
            }            
            

            // Assigning the source makes the controller generate the chart items. The loop then
            // selects the container whose bound person has the same TNID. Any exception in that
            // search is swallowed, and the edit fields below are still filled.
            this.diagramOrgChartController1.DataSource = dataCompanyObjects;
            try {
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
            this.lookUpEditBearbeitungvon.EditValue = selectedTeilnehmer.TNID;
            this.lookUpEdituebergeordnet.Properties.DataSource = dataCompanyObjects;
            // The cast to object lets both branches share a type. A person without a superior
            // clears the lookup.
            this.lookUpEdituebergeordnet.EditValue = selectedTeilnehmer.ParentInOrganisation != null ? (object)selectedTeilnehmer.ParentInOrganisation.TNID : null;
        }
        private void simpleButton2_Click(object sender, EventArgs e) {
            // The person to save is taken from the lookup's TNID, not from the chart selection.
            selectedTeilnehmer = lookUpEditBearbeitungvon.Properties.GetDataSourceRowByKeyValue(lookUpEditBearbeitungvon.EditValue) as K3Daten.tblTeilnehmer;
            selectedTeilnehmer.Abteilung = textEdit_Abteilung.Text;

            K3Daten.tblTeilnehmer parentSelect = lookUpEdituebergeordnet.Properties.GetDataSourceRowByKeyValue(lookUpEdituebergeordnet.EditValue) as K3Daten.tblTeilnehmer;
            // An empty superior lookup resolves to no row, so the person is saved without a
            // superior.
            selectedTeilnehmer.ParentInOrganisation = parentSelect;
            selectedTeilnehmer.Save();
            this.diagramOrgChartController1.Refresh();
            this.diagramOrgChartController1.Diagram = diagramControl1;
            // Re-applying the top-to-bottom tree layout after the refresh places the edited node
            // under its new superior.
            this.diagramControl1.ApplyTreeLayout(LayoutDirection.TopToBottom);
            this.diagramControl1.Update();

            // The match uses reference equality on DataContext, so it only finds the node when
            // chart items are bound to the same objects the lookup returns.
            foreach (DiagramItem item in this.diagramControl1.Items) {
                if (item.DataContext == selectedTeilnehmer) {
                    this.diagramControl1.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the chosen person into the edit fields without saving. Selecting the matching node
        /// also raises SelectionChanged, which writes the same values again.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            selectedTeilnehmer = lookUpEditBearbeitungvon.Properties.GetDataSourceRowByKeyValue(lookUpEditBearbeitungvon.EditValue) as K3Daten.tblTeilnehmer;
            this.textEdit_Abteilung.Text = selectedTeilnehmer.Abteilung;
            this.lookUpEdituebergeordnet.EditValue = selectedTeilnehmer.ParentInOrganisation != null ? (object)selectedTeilnehmer.ParentInOrganisation.TNID : null;

            foreach (DiagramItem item in this.diagramControl1.Items) {
                if (item.DataContext == selectedTeilnehmer) {
                    this.diagramControl1.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                    break;
                }
            }
        }

        /// <summary>
        /// Only the first selected item counts, and only when it is a container with a bound
        /// object, so other selected items leave the fields unchanged.
        /// </summary>
        private void diagramControl1_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e) {
            if (this.diagramControl1.SelectedItems.Count == 0)
                return;
            var containerItem = this.diagramControl1.SelectedItems[0] as DiagramContainer;
            if (containerItem != null && containerItem.DataContext != null) {
                selectedTeilnehmer = containerItem.DataContext as K3Daten.tblTeilnehmer;
                // The lookups are set by TNID here as in loadCompany and
                // simpleButton1_Click; the key is resolved through GetDataSourceRowByKeyValue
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
        /// Handles "nur Vorgesetzte". Unchecking restores the full company list. Checking first
        /// clears the other box, whose handler resets the source to the full list, and then
        /// replaces it with the bosses of selectedTeilnehmer. A null result shows an empty chart.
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
                this.diagramOrgChartController1.DataSource = vors == null ? new List<tblTeilnehmer>() : vors;
                this.diagramControl1.Update();
                this.diagramOrgChartController1.Refresh();
            }

        }

        /// <summary>
        /// Handles "nur Mitarbeiterstab" and mirrors the other filter: the subordinates of
        /// selectedTeilnehmer replace the source, and a null result gives an empty chart.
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

        /// <summary>
        /// Releases the chart controller through components before the base control disposes its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
