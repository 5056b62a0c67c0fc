using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class verlaengerungsCheck : XtraUserControl, DevExpress.Metro.Navigation.IUpdateVertragsverwaltung
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(verlaengerungsCheck));
            //
            // lblNotizenVorhanden
            //
            this.lblNotizenVorhanden.Click += new System.EventHandler(this.lblNotizenVorhanden_Click);
            //
            // lblOpenPerson
            //
            this.lblOpenPerson.AllowHtmlString = true;
            this.lblOpenPerson.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOpenPerson.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenPerson.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblOpenPerson.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_user;
            this.lblOpenPerson.Location = new System.Drawing.Point(495, 12);
            this.lblOpenPerson.Name = "lblOpenPerson";
            this.lblOpenPerson.Size = new System.Drawing.Size(30, 30);
            this.lblOpenPerson.StyleController = this.layoutControl1;
            // 
            // superToolTip40
            // 
            DevExpress.Utils.SuperToolTip superToolTip40 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem39.Text = "Personendaten";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "öffnen Sie das Adressbuch, um die Personendaten, die mit dem ausgewählten Datensa" +
    "tz verknüpft sind einzusehen.";
            superToolTip40.Items.Add(toolTipTitleItem39);
            superToolTip40.Items.Add(toolTipItem40);
            this.lblOpenPerson.SuperTip = superToolTip40;
            this.lblOpenPerson.TabIndex = 37;
            this.lblOpenPerson.Click += new System.EventHandler(this.lblOpenPerson_Click);
            // 
            // lblShowFinanzen
            // 
            this.lblShowFinanzen.AllowHtmlString = true;
            this.lblShowFinanzen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShowFinanzen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowFinanzen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblShowFinanzen.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.business_eurocircled;
            this.lblShowFinanzen.Location = new System.Drawing.Point(563, 12);
            this.lblShowFinanzen.Name = "lblShowFinanzen";
            this.lblShowFinanzen.Size = new System.Drawing.Size(30, 30);
            this.lblShowFinanzen.StyleController = this.layoutControl1;
            // 
            // superToolTip39
            // 
            DevExpress.Utils.SuperToolTip superToolTip39 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem38.Text = "Vertragsfinanzen ";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Mit dieser Option können Sie alle Finanzdaten des Vertrages anzeigen lassen.";
            superToolTip39.Items.Add(toolTipTitleItem38);
            superToolTip39.Items.Add(toolTipItem39);
            this.lblShowFinanzen.SuperTip = superToolTip39;
            this.lblShowFinanzen.TabIndex = 84;
            this.lblShowFinanzen.Click += new System.EventHandler(this.lblShowFinanzen_Click);
            // 
            // lblKommunikation
            // 
            this.lblKommunikation.AllowHtmlString = true;
            this.lblKommunikation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKommunikation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKommunikation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblKommunikation.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.At_sign;
            this.lblKommunikation.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKommunikation.Location = new System.Drawing.Point(529, 12);
            this.lblKommunikation.Name = "lblKommunikation";
            this.lblKommunikation.Size = new System.Drawing.Size(30, 30);
            this.lblKommunikation.StyleController = this.layoutControl1;
            // 
            // superToolTip38
            // 
            DevExpress.Utils.SuperToolTip superToolTip38 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem37.Text = "Kommunikation";
            toolTipItem38.LeftIndent = 6;
            superToolTip38.Items.Add(toolTipTitleItem37);
            superToolTip38.Items.Add(toolTipItem38);
            this.lblKommunikation.SuperTip = superToolTip38;
            this.lblKommunikation.TabIndex = 83;
            this.lblKommunikation.Click += new System.EventHandler(this.lblKommunikation_Click);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcinavBarControl1,
            this.lcilblKommunikation,
            this.lcilblShowFinanzen,
            this.lcilblOpenPerson,
            this.lcilblNotizenVorhanden,
            this.lcilblAddNotiz,
            this.emptySpaceItem1,
            this.tabbedControlGroup1,
            this.splitterItem1,
            this.lcilblAnsichtenLaden});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1216, 647);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // lcinavBarControl1
            // 
            this.lcinavBarControl1.Control = this.navBarControl1;
            this.lcinavBarControl1.CustomizationFormText = "layoutControlItem2";
            this.lcinavBarControl1.Location = new System.Drawing.Point(0, 0);
            this.lcinavBarControl1.Name = "lcinavBarControl1";
            this.lcinavBarControl1.Size = new System.Drawing.Size(442, 627);
            this.lcinavBarControl1.TextSize = new System.Drawing.Size(0, 0);
            this.lcinavBarControl1.TextVisible = false;
            // 
            // lcilblKommunikation
            // 
            this.lcilblKommunikation.Control = this.lblKommunikation;
            this.lcilblKommunikation.CustomizationFormText = "layoutControlItem4";
            this.lcilblKommunikation.Location = new System.Drawing.Point(517, 0);
            this.lcilblKommunikation.MaxSize = new System.Drawing.Size(34, 34);
            this.lcilblKommunikation.MinSize = new System.Drawing.Size(34, 34);
            this.lcilblKommunikation.Name = "lcilblKommunikation";
            this.lcilblKommunikation.Size = new System.Drawing.Size(34, 40);
            this.lcilblKommunikation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblKommunikation.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblKommunikation.TextVisible = false;
            // 
            // lcilblShowFinanzen
            // 
            this.lcilblShowFinanzen.Control = this.lblShowFinanzen;
            this.lcilblShowFinanzen.CustomizationFormText = "layoutControlItem5";
            this.lcilblShowFinanzen.Location = new System.Drawing.Point(551, 0);
            this.lcilblShowFinanzen.MaxSize = new System.Drawing.Size(34, 34);
            this.lcilblShowFinanzen.MinSize = new System.Drawing.Size(34, 34);
            this.lcilblShowFinanzen.Name = "lcilblShowFinanzen";
            this.lcilblShowFinanzen.Size = new System.Drawing.Size(34, 40);
            this.lcilblShowFinanzen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblShowFinanzen.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblShowFinanzen.TextVisible = false;
            // 
            // lcilblOpenPerson
            // 
            this.lcilblOpenPerson.Control = this.lblOpenPerson;
            this.lcilblOpenPerson.CustomizationFormText = "layoutControlItem6";
            this.lcilblOpenPerson.Location = new System.Drawing.Point(483, 0);
            this.lcilblOpenPerson.MaxSize = new System.Drawing.Size(34, 34);
            this.lcilblOpenPerson.MinSize = new System.Drawing.Size(34, 34);
            this.lcilblOpenPerson.Name = "lcilblOpenPerson";
            this.lcilblOpenPerson.Size = new System.Drawing.Size(34, 40);
            this.lcilblOpenPerson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblOpenPerson.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblOpenPerson.TextVisible = false;
            // 
            // lcilblNotizenVorhanden
            // 
            this.lcilblNotizenVorhanden.Control = this.lblNotizenVorhanden;
            this.lcilblNotizenVorhanden.CustomizationFormText = "layoutControlItem7";
            this.lcilblNotizenVorhanden.Location = new System.Drawing.Point(1123, 0);
            this.lcilblNotizenVorhanden.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblNotizenVorhanden.MinSize = new System.Drawing.Size(32, 40);
            this.lcilblNotizenVorhanden.Name = "lcilblNotizenVorhanden";
            this.lcilblNotizenVorhanden.Size = new System.Drawing.Size(33, 40);
            this.lcilblNotizenVorhanden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblNotizenVorhanden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblNotizenVorhanden.TextVisible = false;
            // 
            // lcilblAddNotiz
            // 
            this.lcilblAddNotiz.Control = this.lblAddNotiz;
            this.lcilblAddNotiz.CustomizationFormText = "layoutControlItem8";
            this.lcilblAddNotiz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcilblAddNotiz.ImageOptions.SvgImage")));
            this.lcilblAddNotiz.Location = new System.Drawing.Point(1156, 0);
            this.lcilblAddNotiz.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.Name = "lcilblAddNotiz";
            this.lcilblAddNotiz.Size = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAddNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAddNotiz.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(585, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(538, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "zur Kündigung freigegeben";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(449, 40);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupLaufendeVertraege;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(747, 587);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupLaufendeVertraege,
            this.layoutControlGroupKuendigung,
            this.layoutControlGroupBeendet});
            this.tabbedControlGroup1.Text = "zur Kündigung freigegeben";
            // 
            // layoutControlGroupBeendet
            // 
            this.layoutControlGroupBeendet.CustomizationFormText = "Beendete Verträge (Archiv)";
            this.layoutControlGroupBeendet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGV_Beendet});
            this.layoutControlGroupBeendet.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBeendet.Name = "layoutControlGroupBeendet";
            this.layoutControlGroupBeendet.Size = new System.Drawing.Size(723, 542);
            this.layoutControlGroupBeendet.Text = "Beendete Verträge (Archiv)";
            // 
            // lcidGV_Beendet
            // 
            this.lcidGV_Beendet.Control = this.dGV_Beendet;
            this.lcidGV_Beendet.CustomizationFormText = "layoutControlItem10";
            this.lcidGV_Beendet.Location = new System.Drawing.Point(0, 0);
            this.lcidGV_Beendet.Name = "lcidGV_Beendet";
            this.lcidGV_Beendet.Size = new System.Drawing.Size(723, 542);
            this.lcidGV_Beendet.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGV_Beendet.TextVisible = false;
            // 
            // layoutControlGroupLaufendeVertraege
            // 
            this.layoutControlGroupLaufendeVertraege.CustomizationFormText = "laufende Verträge";
            this.layoutControlGroupLaufendeVertraege.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVVerlaengerung});
            this.layoutControlGroupLaufendeVertraege.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupLaufendeVertraege.Name = "layoutControlGroupLaufendeVertraege";
            this.layoutControlGroupLaufendeVertraege.Size = new System.Drawing.Size(723, 542);
            this.layoutControlGroupLaufendeVertraege.Text = "laufende Verträge";
            // 
            // lcidGVVerlaengerung
            // 
            this.lcidGVVerlaengerung.Control = this.dGVVerlaengerung;
            this.lcidGVVerlaengerung.CustomizationFormText = "layoutControlItem1";
            this.lcidGVVerlaengerung.Location = new System.Drawing.Point(0, 0);
            this.lcidGVVerlaengerung.Name = "lcidGVVerlaengerung";
            this.lcidGVVerlaengerung.Size = new System.Drawing.Size(723, 542);
            this.lcidGVVerlaengerung.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVVerlaengerung.TextVisible = false;
            // 
            // layoutControlGroupKuendigung
            // 
            this.layoutControlGroupKuendigung.CustomizationFormText = "zur Kündigung freigegeben";
            this.layoutControlGroupKuendigung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGV_Kuendigung});
            this.layoutControlGroupKuendigung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKuendigung.Name = "layoutControlGroupKuendigung";
            this.layoutControlGroupKuendigung.Size = new System.Drawing.Size(723, 542);
            this.layoutControlGroupKuendigung.Text = "zur Kündigung freigegeben";
            // 
            // lcidGV_Kuendigung
            // 
            this.lcidGV_Kuendigung.Control = this.dGV_Kuendigung;
            this.lcidGV_Kuendigung.CustomizationFormText = "layoutControlItem9";
            this.lcidGV_Kuendigung.Location = new System.Drawing.Point(0, 0);
            this.lcidGV_Kuendigung.Name = "lcidGV_Kuendigung";
            this.lcidGV_Kuendigung.Size = new System.Drawing.Size(723, 542);
            this.lcidGV_Kuendigung.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGV_Kuendigung.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(442, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 627);
            // 
            // lcilblAnsichtenLaden
            // 
            this.lcilblAnsichtenLaden.Control = this.lblAnsichtenLaden;
            this.lcilblAnsichtenLaden.Location = new System.Drawing.Point(449, 0);
            this.lcilblAnsichtenLaden.MaxSize = new System.Drawing.Size(34, 32);
            this.lcilblAnsichtenLaden.MinSize = new System.Drawing.Size(34, 32);
            this.lcilblAnsichtenLaden.Name = "lcilblAnsichtenLaden";
            this.lcilblAnsichtenLaden.Size = new System.Drawing.Size(34, 40);
            this.lcilblAnsichtenLaden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAnsichtenLaden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAnsichtenLaden.TextVisible = false;
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemTerminBereinigung,
            this.toolStripMenuItemVertragReaktivieren,
            this.toolStripMenuItemalleselektieren2,
            this.toolStripMenuItemalledeselektieren,
            this.toolStripMenuItemFinanzendesVertrages,
            this.toolStripMenuItemDetailsBeendeteVertraege,
            this.terminhistorieDesKundenToolStripMenuItem,
            this.vertragWiederaufnehmenToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip1";
            this.contextMenuStrip3.Size = new System.Drawing.Size(215, 180);
            // 
            // toolStripMenuItemTerminBereinigung
            // 
            this.toolStripMenuItemTerminBereinigung.Name = "toolStripMenuItemTerminBereinigung";
            this.toolStripMenuItemTerminBereinigung.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemTerminBereinigung.Text = "Termin Bereinigung";
            this.toolStripMenuItemTerminBereinigung.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItemVertragReaktivieren
            // 
            this.toolStripMenuItemVertragReaktivieren.Name = "toolStripMenuItemVertragReaktivieren";
            this.toolStripMenuItemVertragReaktivieren.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemVertragReaktivieren.Text = "Vertrag reaktivieren";
            this.toolStripMenuItemVertragReaktivieren.Click += new System.EventHandler(this.toolStripMenuItemVertragReaktivieren_Click);
            // 
            // toolStripMenuItemalleselektieren2
            // 
            this.toolStripMenuItemalleselektieren2.Name = "toolStripMenuItemalleselektieren2";
            this.toolStripMenuItemalleselektieren2.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemalleselektieren2.Text = "alle selektieren";
            this.toolStripMenuItemalleselektieren2.Visible = false;
            // 
            // toolStripMenuItemalledeselektieren
            // 
            this.toolStripMenuItemalledeselektieren.Name = "toolStripMenuItemalledeselektieren";
            this.toolStripMenuItemalledeselektieren.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemalledeselektieren.Text = "alle deselektieren";
            this.toolStripMenuItemalledeselektieren.Visible = false;
            // 
            // toolStripMenuItemFinanzendesVertrages
            // 
            this.toolStripMenuItemFinanzendesVertrages.Name = "toolStripMenuItemFinanzendesVertrages";
            this.toolStripMenuItemFinanzendesVertrages.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemFinanzendesVertrages.Text = "Finanzen des Vertrages";
            this.toolStripMenuItemFinanzendesVertrages.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItemDetailsBeendeteVertraege
            // 
            this.toolStripMenuItemDetailsBeendeteVertraege.Name = "toolStripMenuItemDetailsBeendeteVertraege";
            this.toolStripMenuItemDetailsBeendeteVertraege.Size = new System.Drawing.Size(214, 22);
            this.toolStripMenuItemDetailsBeendeteVertraege.Text = "Details anzeigen";
            this.toolStripMenuItemDetailsBeendeteVertraege.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // terminhistorieDesKundenToolStripMenuItem
            // 
            this.terminhistorieDesKundenToolStripMenuItem.Name = "terminhistorieDesKundenToolStripMenuItem";
            this.terminhistorieDesKundenToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.terminhistorieDesKundenToolStripMenuItem.Text = "Terminhistorie des Kunden";
            this.terminhistorieDesKundenToolStripMenuItem.Click += new System.EventHandler(this.terminhistorieDesKundenToolStripMenuItem_Click);
            // 
            // vertragWiederaufnehmenToolStripMenuItem
            // 
            this.vertragWiederaufnehmenToolStripMenuItem.Name = "vertragWiederaufnehmenToolStripMenuItem";
            this.vertragWiederaufnehmenToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.vertragWiederaufnehmenToolStripMenuItem.Text = "Vertrag Wiederaufnehmen";
            this.vertragWiederaufnehmenToolStripMenuItem.Click += new System.EventHandler(this.vertragWiederaufnehmenToolStripMenuItem_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1216, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 763);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1216, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 763);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1216, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 763);
            // 
            // verlaengerungsCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "verlaengerungsCheck";
            this.Size = new System.Drawing.Size(1216, 763);
            this.VisibleChanged += new System.EventHandler(this.verlaengerungsCheck_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dGVVerlaengerung)).EndInit();
            this.contextMenuStripLFDVertraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVerlaengerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGueltigBisLaufendeVertraege.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditGueltigBisLaufendeVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitContract)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repProlongue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repQuitDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditGuenstigerPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditAnzahlEintritt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragBestaetigt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit14.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit13.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit18.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repSpinDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainerWeiteres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTageBisEnde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcispinEditTageBisEnde)).EndInit();
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioFilterData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Beendet)).EndInit();
            this.contextMenuStripBeendet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBeendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditKündigungZumBeendeteListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorBeendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_Kuendigung)).EndInit();
            this.contextMenuStripGeKuendigt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit12.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelectedZurKuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditFinalFuerKuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditVertragLiegtVorKuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcinavBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKommunikation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowFinanzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblOpenPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhanden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBeendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGV_Beendet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupLaufendeVertraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGVVerlaengerung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidGV_Kuendigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtenLaden)).EndInit();
            this.contextMenuStrip3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
