/*
 * Sets positions, sizes and captions of the layout items, wires the context-menu click handlers,
 * then ends component initialization and resumes layout.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        #region vom Designer generierter Code

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Its EndInit and ResumeLayout calls pair with BeginInit and SuspendLayout calls that must
        /// already have run.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlMonatsAbrechnung)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlMonatsAbrechnung)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem1)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).CustomizationFormText = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Location = new System.Drawing.Point(405, 146);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Name = "emptySpaceItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).Size = new System.Drawing.Size(557, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem2)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).CustomizationFormText = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Location = new System.Drawing.Point(944, 36);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Name = "emptySpaceItem2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).Size = new System.Drawing.Size(18, 110);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem2)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblCreateAbrechnungFor.Control = this.lblCreateAbrechnungFor;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).CustomizationFormText = "layoutControlItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).Location = new System.Drawing.Point(76, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).MaxSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).MinSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).Name = "layoutControlItemlblCreateAbrechnungFor";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).Size = new System.Drawing.Size(40, 36);
            this.layoutControlItemlblCreateAbrechnungFor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblCreateAbrechnungFor)).TextVisible = false;
            this.layoutControlItemlblShowOffenePosten.Control = this.lblShowOffenePosten;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).CustomizationFormText = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).Location = new System.Drawing.Point(116, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).MaxSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).MinSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).Name = "layoutControlItemlblShowOffenePosten";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).Size = new System.Drawing.Size(40, 36);
            this.layoutControlItemlblShowOffenePosten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblShowOffenePosten)).TextVisible = false;
            this.layoutControlItemShowValideRestTermine.Control = this.lblShowRestbetraege;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).CustomizationFormText = "layoutControlItemShowValideRestTermine";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).Location = new System.Drawing.Point(36, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).MaxSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).MinSize = new System.Drawing.Size(40, 34);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).Name = "layoutControlItemShowValideRestTermine";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).Size = new System.Drawing.Size(40, 36);
            this.layoutControlItemShowValideRestTermine.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemShowValideRestTermine)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAbrechnungsperiode)).CustomizationFormText = "Abrechnungsperiode definieren";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroupAbrechnungsperiode.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEndAbrechnungsPeriode,
            this.layoutControlItemStartPeriode,
            this.layoutControlItembtnTakeDatesFromDateEdits});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAbrechnungsperiode)).Location = new System.Drawing.Point(329, 36);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAbrechnungsperiode)).Name = "layoutControlGroupAbrechnungsperiode";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAbrechnungsperiode)).Size = new System.Drawing.Size(615, 110);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupAbrechnungsperiode)).Text = "Abrechnungsperiode definieren";
            this.layoutControlItemEndAbrechnungsPeriode.Control = this.dateEditEndeDerPeriode;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).CustomizationFormText = "Ende der Abrechnungsperiode";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).Location = new System.Drawing.Point(294, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).Name = "layoutControlItemEndAbrechnungsPeriode";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).Size = new System.Drawing.Size(297, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).Text = "Ende der Abrechnungsperiode";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemEndAbrechnungsPeriode)).TextSize = new System.Drawing.Size(158, 13);
            this.layoutControlItemStartPeriode.Control = this.dateEditStartPeriode;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).CustomizationFormText = "Start der Abrechnung";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).Name = "layoutControlItemStartPeriode";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).Size = new System.Drawing.Size(294, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).Text = "Start der Abrechnung";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemStartPeriode)).TextSize = new System.Drawing.Size(158, 13);
            this.layoutControlItembtnTakeDatesFromDateEdits.Control = this.btnTakeDatesFromDateEdits;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).CustomizationFormText = "layoutControlItem24";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).Location = new System.Drawing.Point(0, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).Name = "layoutControlItembtnTakeDatesFromDateEdits";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).Size = new System.Drawing.Size(591, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItembtnTakeDatesFromDateEdits)).TextVisible = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupMonatsauswahl)).CustomizationFormText = "layoutControlGroupMonatsauswahl";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroupMonatsauswahl.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlookUpEditSelectMonat});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupMonatsauswahl)).Location = new System.Drawing.Point(0, 36);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupMonatsauswahl)).Name = "layoutControlGroupMonatsauswahl";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupMonatsauswahl)).Size = new System.Drawing.Size(329, 110);
            this.layoutControlItemlookUpEditSelectMonat.Control = this.lookUpEditSelectMonat;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).CustomizationFormText = "Auswahl Monat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).Name = "layoutControlItemlookUpEditSelectMonat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).Size = new System.Drawing.Size(305, 66);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).Text = "Auswahl Monat";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditSelectMonat)).TextSize = new System.Drawing.Size(158, 13);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem5)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Location = new System.Drawing.Point(156, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Name = "emptySpaceItem5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).Size = new System.Drawing.Size(806, 36);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem5)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupKursbezogen)).CustomizationFormText = "beendete Kurse";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.layoutControlGroupKursbezogen.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlookUpEditKurse,
            this.layoutControlItemlabelControl1,
            this.layoutControlItemgridControlKursAbrechnung,
            this.layoutControlItemlblAbrechnungKursErzeugen,
            this.layoutControlItemlblGotoFinanzenKursAbrechnung,
            this.emptySpaceItem3,
            this.layoutControlItemchkAuchBeendeteAnzeigen});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupKursbezogen)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupKursbezogen)).Name = "layoutControlGroupKursbezogen";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupKursbezogen)).Size = new System.Drawing.Size(962, 462);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlGroupKursbezogen)).Text = "Kurs bezogene Abrechnung";
            this.layoutControlItemlookUpEditKurse.Control = this.lookUpEditKurse;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).CustomizationFormText = "aktuelle Personenübersicht";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).Location = new System.Drawing.Point(0, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).Name = "layoutControlItemlookUpEditKurse";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).Size = new System.Drawing.Size(642, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).Text = "aktuelle Kursübersicht";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlookUpEditKurse)).TextSize = new System.Drawing.Size(158, 13);
            this.layoutControlItemlabelControl1.Control = this.labelControl1;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).CustomizationFormText = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).MaxSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).MinSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).Name = "layoutControlItemlabelControl1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlabelControl1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlabelControl1)).TextVisible = false;
            this.layoutControlItemgridControlKursAbrechnung.Control = this.gridControlKursAbrechnung;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).CustomizationFormText = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).Location = new System.Drawing.Point(0, 80);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).Name = "layoutControlItemgridControlKursAbrechnung";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).Size = new System.Drawing.Size(962, 382);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemgridControlKursAbrechnung)).TextVisible = false;
            this.layoutControlItemlblAbrechnungKursErzeugen.Control = this.lblAbrechnungKursErzeugen;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).CustomizationFormText = "layoutControlItem14";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).Location = new System.Drawing.Point(882, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).MaxSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).MinSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).Name = "layoutControlItemlblAbrechnungKursErzeugen";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblAbrechnungKursErzeugen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblAbrechnungKursErzeugen)).TextVisible = false;
            this.layoutControlItemlblGotoFinanzenKursAbrechnung.Control = this.lblGotoFinanzenKursAbrechnung;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).CustomizationFormText = "layoutControlItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).Location = new System.Drawing.Point(922, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).MaxSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).MinSize = new System.Drawing.Size(40, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).Name = "layoutControlItemlblGotoFinanzenKursAbrechnung";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblGotoFinanzenKursAbrechnung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).TextVisible = false;
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem3)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).CustomizationFormText = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Location = new System.Drawing.Point(40, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Name = "emptySpaceItem3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).Size = new System.Drawing.Size(842, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem3)).TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkAuchBeendeteAnzeigen.Control = this.chkAuchBeendeteAnzeigen;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).CustomizationFormText = "layoutControlItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).Location = new System.Drawing.Point(642, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).Name = "layoutControlItemchkAuchBeendeteAnzeigen";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).Size = new System.Drawing.Size(320, 40);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.layoutControlItemchkAuchBeendeteAnzeigen)).TextVisible = false;
            this.contextMenuStripKursAbrechungsGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripKursAbrechungsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.krankheitstagNachtragenToolStripMenuItem1,
            this.anderenTrainerNachtragenToolStripMenuItem1,
            this.anwesenheitVerändernToolStripMenuItem});
            this.contextMenuStripKursAbrechungsGrid.Name = "contextMenuStripKursAbrechungsGrid";
            this.contextMenuStripKursAbrechungsGrid.Size = new System.Drawing.Size(221, 70);
            // 
            // krankheitstagNachtragenToolStripMenuItem1
            // 
            this.krankheitstagNachtragenToolStripMenuItem1.Name = "krankheitstagNachtragenToolStripMenuItem1";
            this.krankheitstagNachtragenToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.krankheitstagNachtragenToolStripMenuItem1.Text = "Krankheitstag nachtragen";
            this.krankheitstagNachtragenToolStripMenuItem1.Click += new System.EventHandler(this.krankheitstagNachtragenToolStripMenuItem1_Click);
            // 
            // anderenTrainerNachtragenToolStripMenuItem1
            // 
            this.anderenTrainerNachtragenToolStripMenuItem1.Name = "anderenTrainerNachtragenToolStripMenuItem1";
            this.anderenTrainerNachtragenToolStripMenuItem1.Size = new System.Drawing.Size(220, 22);
            this.anderenTrainerNachtragenToolStripMenuItem1.Text = "Anderen Trainer nachtragen";
            this.anderenTrainerNachtragenToolStripMenuItem1.Click += new System.EventHandler(this.anderenTrainerNachtragenToolStripMenuItem1_Click);
            // 
            // anwesenheitVerändernToolStripMenuItem
            // 
            this.anwesenheitVerändernToolStripMenuItem.Name = "anwesenheitVerändernToolStripMenuItem";
            this.anwesenheitVerändernToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.anwesenheitVerändernToolStripMenuItem.Text = "Anwesenheit verändern";
            this.anwesenheitVerändernToolStripMenuItem.Click += new System.EventHandler(this.anwesenheitVerändernToolStripMenuItem_Click);
            // 
            // barTools
            // 
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 0;
            this.barTools.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools.Text = "Tools";
            // 
            // barTools2
            // 
            this.barTools2.BarName = "Tools";
            this.barTools2.DockCol = 0;
            this.barTools2.DockRow = 0;
            this.barTools2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTools2.Text = "Tools";
            // 
            // contextMenuStripMonatsAbrechung
            // 
            this.contextMenuStripMonatsAbrechung.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripMonatsAbrechung.Name = "contextMenuStripMonatsAbrechung";
            this.contextMenuStripMonatsAbrechung.Size = new System.Drawing.Size(61, 4);
            // 
            // teamleiterAbrechnung
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "teamleiterAbrechnung";
            this.Size = new System.Drawing.Size(1013, 668);
            this.VisibleChanged += new System.EventHandler(this.teamleiterAbrechnung_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dGVOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKrankheitsGruende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBezahlt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndeDerPeriode.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndeDerPeriode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartPeriode.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartPeriode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMonatGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGebietsleiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMonatGebietsleiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuchBeendeteAnzeigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKursAbrechnung)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKursAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMonatsAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMonatsAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditKrank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditKostenstellen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPersonenMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKurse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonatGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlookUpEditMonatGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlookUpEditGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVMonatGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblCreateGebietsleiterAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNachAbrechnungGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblGotoFinanzenGebietsleiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblPrintGebietsleiterList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemradioGroupBezahlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlistBoxControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemfilterControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSaveAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonatsUebersicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblPrintTNList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlMonatsAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblCreateAbrechnungFor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblShowOffenePosten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShowValideRestTermine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAbrechnungsperiode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndAbrechnungsPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnTakeDatesFromDateEdits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMonatsauswahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlookUpEditSelectMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKursbezogen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlookUpEditKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlabelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlKursAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAbrechnungKursErzeugen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblGotoFinanzenKursAbrechnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkAuchBeendeteAnzeigen)).EndInit();
            this.contextMenuStripKursAbrechungsGrid.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #endregion
    }
}
