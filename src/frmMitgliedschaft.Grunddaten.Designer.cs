namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart10() {
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dGVMitgliedschaften;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 586);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Grunddaten";
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTarifBezeichnung,
            this.layoutControlGroup3,
            this.layoutControlItem51,
            this.layoutControlItemTarifgruppen,
            this.layoutControlGroupTarifDefinitionenAlt,
            this.layoutControlGroup12,
            this.layoutControlItemTarifCategories,
            this.layoutControlItem2,
            this.layoutControlItem454,
            this.layoutControlItemLanguageChoise});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(407, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(976, 392);
            this.layoutControlGroupMain.Text = "Grunddaten";
            // 
            // layoutControlItemTarifBezeichnung
            // 
            this.layoutControlItemTarifBezeichnung.Control = this.txtDescription;
            this.layoutControlItemTarifBezeichnung.CustomizationFormText = "Bezeichnung der Mitgliedschaft, des Tarifs oder des Abonnements";
            this.layoutControlItemTarifBezeichnung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTarifBezeichnung.Name = "layoutControlItemTarifBezeichnung";
            this.layoutControlItemTarifBezeichnung.Size = new System.Drawing.Size(345, 47);
            this.layoutControlItemTarifBezeichnung.Text = "Bezeichnung der Mitgliedschaft, des Tarifs oder des Abonnements";
            this.layoutControlItemTarifBezeichnung.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTarifBezeichnung.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Laufzeit und Gültigkeit";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem28,
            this.layoutControlItem27,
            this.layoutControlItem26,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem388,
            this.layoutControlItemVorgegebenesStartDatum,
            this.layoutControlItem460,
            this.layoutControlItem463});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(952, 204);
            this.layoutControlGroup3.Text = "Laufzeit und Gültigkeit";
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.spinCountEvents;
            this.layoutControlItem28.CustomizationFormText = "Anzahl Kurseinheiten";
            this.layoutControlItem28.Location = new System.Drawing.Point(452, 40);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(476, 40);
            this.layoutControlItem28.Text = "Anzahl Kurseinheiten";
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.spinTage;
            this.layoutControlItem27.CustomizationFormText = "Anzahl Abo Tage";
            this.layoutControlItem27.Location = new System.Drawing.Point(452, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(476, 40);
            this.layoutControlItem27.Text = "Anzahl Abo Tage";
            this.layoutControlItem27.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.radioGroup1;
            this.layoutControlItem26.CustomizationFormText = "Abrech";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(452, 111);
            this.layoutControlItem26.Text = "Abrech";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkAutomaticProlongue;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 137);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinExpireDays;
            this.layoutControlItem6.CustomizationFormText = "Anzahl Gültigkeitstage";
            this.layoutControlItem6.Location = new System.Drawing.Point(452, 80);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(476, 40);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Anzahl Gültigkeitstage";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem388
            // 
            this.layoutControlItem388.Control = this.chkCanPause;
            this.layoutControlItem388.Location = new System.Drawing.Point(254, 137);
            this.layoutControlItem388.Name = "layoutControlItem388";
            this.layoutControlItem388.Size = new System.Drawing.Size(198, 23);
            this.layoutControlItem388.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem388.TextVisible = false;
            // 
            // layoutControlItemVorgegebenesStartDatum
            // 
            this.layoutControlItemVorgegebenesStartDatum.Control = this.dateEditPredefienedStartDate;
            this.layoutControlItemVorgegebenesStartDatum.CustomizationFormText = "Vorgegebenes Startdatum";
            this.layoutControlItemVorgegebenesStartDatum.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItemVorgegebenesStartDatum.Name = "layoutControlItemVorgegebenesStartDatum";
            this.layoutControlItemVorgegebenesStartDatum.Size = new System.Drawing.Size(413, 26);
            this.layoutControlItemVorgegebenesStartDatum.Text = "Vorgegebenes Startdatum";
            this.layoutControlItemVorgegebenesStartDatum.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem460
            // 
            this.layoutControlItem460.Control = this.btnClearDefienedStartDate;
            this.layoutControlItem460.Location = new System.Drawing.Point(413, 111);
            this.layoutControlItem460.Name = "layoutControlItem460";
            this.layoutControlItem460.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem460.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem460.TextVisible = false;
            // 
            // layoutControlItem463
            // 
            this.layoutControlItem463.Control = this.txtMindestlaufzeit;
            this.layoutControlItem463.Location = new System.Drawing.Point(452, 120);
            this.layoutControlItem463.Name = "layoutControlItem463";
            this.layoutControlItem463.Size = new System.Drawing.Size(476, 40);
            this.layoutControlItem463.Text = "Mindestlaufzeit (Tage)";
            this.layoutControlItem463.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem463.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.chkAktiv;
            this.layoutControlItem51.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem51.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem51.FillControlToClientArea = false;
            this.layoutControlItem51.Location = new System.Drawing.Point(860, 0);
            this.layoutControlItem51.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem51.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(92, 24);
            this.layoutControlItem51.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItemTarifgruppen
            // 
            this.layoutControlItemTarifgruppen.Control = this.cboTarifGruppe;
            this.layoutControlItemTarifgruppen.CustomizationFormText = "Gruppierung";
            this.layoutControlItemTarifgruppen.Location = new System.Drawing.Point(470, 0);
            this.layoutControlItemTarifgruppen.MaxSize = new System.Drawing.Size(300, 40);
            this.layoutControlItemTarifgruppen.MinSize = new System.Drawing.Size(120, 40);
            this.layoutControlItemTarifgruppen.Name = "layoutControlItemTarifgruppen";
            this.layoutControlItemTarifgruppen.Size = new System.Drawing.Size(120, 47);
            this.layoutControlItemTarifgruppen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTarifgruppen.Text = "Gruppierung";
            this.layoutControlItemTarifgruppen.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTarifgruppen.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlGroupTarifDefinitionenAlt
            // 
            this.layoutControlGroupTarifDefinitionenAlt.CustomizationFormText = "Spezial Definitionen";
            this.layoutControlGroupTarifDefinitionenAlt.ExpandButtonVisible = true;
            this.layoutControlGroupTarifDefinitionenAlt.Expanded = false;
            this.layoutControlGroupTarifDefinitionenAlt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDurchKursdaten,
            this.layoutControlItemPersonalAbrechnung,
            this.layoutControlItemRueckwirkendeAbrechnung,
            this.layoutControlItem3,
            this.layoutControlItemRabattKarte,
            this.layoutControlItem390,
            this.emptySpaceItem63});
            this.layoutControlGroupTarifDefinitionenAlt.Location = new System.Drawing.Point(0, 115);
            this.layoutControlGroupTarifDefinitionenAlt.Name = "layoutControlGroupTarifDefinitionenAlt";
            this.layoutControlGroupTarifDefinitionenAlt.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupTarifDefinitionenAlt.Size = new System.Drawing.Size(952, 29);
            this.layoutControlGroupTarifDefinitionenAlt.Text = "Spezial Definitionen Alt";
            // 
            // layoutControlItemDurchKursdaten
            // 
            this.layoutControlItemDurchKursdaten.Control = this.chkBasedOnCourse;
            this.layoutControlItemDurchKursdaten.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemDurchKursdaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDurchKursdaten.Name = "layoutControlItemDurchKursdaten";
            this.layoutControlItemDurchKursdaten.Size = new System.Drawing.Size(187, 23);
            this.layoutControlItemDurchKursdaten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDurchKursdaten.TextVisible = false;
            // 
            // layoutControlItemPersonalAbrechnung
            // 
            this.layoutControlItemPersonalAbrechnung.Control = this.checkEditPersonalAbrechnung;
            this.layoutControlItemPersonalAbrechnung.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItemPersonalAbrechnung.Location = new System.Drawing.Point(421, 0);
            this.layoutControlItemPersonalAbrechnung.Name = "layoutControlItemPersonalAbrechnung";
            this.layoutControlItemPersonalAbrechnung.Size = new System.Drawing.Size(173, 23);
            this.layoutControlItemPersonalAbrechnung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPersonalAbrechnung.TextVisible = false;
            // 
            // layoutControlItemRueckwirkendeAbrechnung
            // 
            this.layoutControlItemRueckwirkendeAbrechnung.Control = this.chkRueckwirkendeAbrechnung;
            this.layoutControlItemRueckwirkendeAbrechnung.CustomizationFormText = "layoutControlItemRueckwirkendeAbrechnung";
            this.layoutControlItemRueckwirkendeAbrechnung.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItemRueckwirkendeAbrechnung.Name = "layoutControlItemRueckwirkendeAbrechnung";
            this.layoutControlItemRueckwirkendeAbrechnung.Size = new System.Drawing.Size(234, 23);
            this.layoutControlItemRueckwirkendeAbrechnung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRueckwirkendeAbrechnung.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkStornoTarif;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(187, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemRabattKarte
            // 
            this.layoutControlItemRabattKarte.Control = this.chkRabattkarte;
            this.layoutControlItemRabattKarte.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItemRabattKarte.Location = new System.Drawing.Point(421, 23);
            this.layoutControlItemRabattKarte.Name = "layoutControlItemRabattKarte";
            this.layoutControlItemRabattKarte.Size = new System.Drawing.Size(173, 23);
            this.layoutControlItemRabattKarte.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRabattKarte.TextVisible = false;
            // 
            // layoutControlItem390
            // 
            this.layoutControlItem390.Control = this.chkExtendedInvoicing;
            this.layoutControlItem390.Location = new System.Drawing.Point(187, 23);
            this.layoutControlItem390.Name = "layoutControlItem390";
            this.layoutControlItem390.Size = new System.Drawing.Size(234, 23);
            this.layoutControlItem390.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem390.TextVisible = false;
            // 
            // emptySpaceItem63
            // 
            this.emptySpaceItem63.AllowHotTrack = false;
            this.emptySpaceItem63.Location = new System.Drawing.Point(594, 0);
            this.emptySpaceItem63.Name = "emptySpaceItem63";
            this.emptySpaceItem63.Size = new System.Drawing.Size(655, 46);
            this.emptySpaceItem63.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.CustomizationFormText = "Tarif Definition Neu";
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.emptySpaceItem61});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 47);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(952, 68);
            this.layoutControlGroup12.Text = "Tarif Definition Neu";
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.lookUpEdittarifArt;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(644, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem16.Text = "Tarif Definition wählen";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(341, 13);
            // 
            // emptySpaceItem61
            // 
            this.emptySpaceItem61.AllowHotTrack = false;
            this.emptySpaceItem61.Location = new System.Drawing.Point(644, 0);
            this.emptySpaceItem61.Name = "emptySpaceItem61";
            this.emptySpaceItem61.Size = new System.Drawing.Size(284, 24);
            this.emptySpaceItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.emptySpaceItem61.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemTarifCategories
            // 
            this.layoutControlItemTarifCategories.Control = this.cbTarifCategories;
            this.layoutControlItemTarifCategories.Location = new System.Drawing.Point(590, 0);
            this.layoutControlItemTarifCategories.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemTarifCategories.MinSize = new System.Drawing.Size(150, 40);
            this.layoutControlItemTarifCategories.Name = "layoutControlItemTarifCategories";
            this.layoutControlItemTarifCategories.Size = new System.Drawing.Size(150, 47);
            this.layoutControlItemTarifCategories.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTarifCategories.Text = "Kategorie";
            this.layoutControlItemTarifCategories.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTarifCategories.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkImWebVisible;
            this.layoutControlItem2.Location = new System.Drawing.Point(860, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(92, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem454
            // 
            this.layoutControlItem454.Control = this.txtShortCode;
            this.layoutControlItem454.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItem454.MaxSize = new System.Drawing.Size(125, 40);
            this.layoutControlItem454.MinSize = new System.Drawing.Size(125, 40);
            this.layoutControlItem454.Name = "layoutControlItem454";
            this.layoutControlItem454.Size = new System.Drawing.Size(125, 47);
            this.layoutControlItem454.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem454.Text = "Kürzel | Produkt ID";
            this.layoutControlItem454.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem454.TextSize = new System.Drawing.Size(341, 13);
            this.layoutControlItem454.TrimClientAreaToControl = false;
            // 
            // layoutControlItemLanguageChoise
            // 
            this.layoutControlItemLanguageChoise.Control = this.lookUpEditsprache;
            this.layoutControlItemLanguageChoise.Location = new System.Drawing.Point(740, 0);
            this.layoutControlItemLanguageChoise.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItemLanguageChoise.MinSize = new System.Drawing.Size(120, 40);
            this.layoutControlItemLanguageChoise.Name = "layoutControlItemLanguageChoise";
            this.layoutControlItemLanguageChoise.Size = new System.Drawing.Size(120, 47);
            this.layoutControlItemLanguageChoise.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemLanguageChoise.Text = "Sprache";
            this.layoutControlItemLanguageChoise.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemLanguageChoise.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.lblNeuerDatensatz;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(34, 36);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.lblSave;
            this.layoutControlItem55.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem55.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(34, 36);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.lblDelete;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(34, 36);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem12.Location = new System.Drawing.Point(102, 0);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(228, 36);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.lblGruppenverwaltung;
            this.layoutControlItem57.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem57.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem57.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem57.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(34, 36);
            this.layoutControlItem57.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // layoutControlItem443
            // 
            this.layoutControlItem443.Control = this.lblOpenProducts;
            this.layoutControlItem443.Location = new System.Drawing.Point(330, 0);
            this.layoutControlItem443.MaxSize = new System.Drawing.Size(36, 36);
            this.layoutControlItem443.MinSize = new System.Drawing.Size(36, 36);
            this.layoutControlItem443.Name = "layoutControlItem443";
            this.layoutControlItem443.Size = new System.Drawing.Size(36, 36);
            this.layoutControlItem443.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem443.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem443.TextVisible = false;
            // 
            // layoutControlTabs
            // 
            this.layoutControlTabs.Control = this.xtraTabControlAutomaticBookingEvents;
            this.layoutControlTabs.CustomizationFormText = "layoutControlItem25";
            this.layoutControlTabs.Location = new System.Drawing.Point(407, 392);
            this.layoutControlTabs.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlTabs.Name = "layoutControlTabs";
            this.layoutControlTabs.Size = new System.Drawing.Size(976, 230);
            this.layoutControlTabs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlTabs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTabs.TextVisible = false;
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.CustomizationFormText = "splitterItem4";
            this.splitterItem4.Location = new System.Drawing.Point(400, 0);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(7, 622);
            // 
            // barManager3
            // 
            this.barManager3.DockControls.Add(this.barDockControl5);
            this.barManager3.DockControls.Add(this.barDockControl6);
            this.barManager3.DockControls.Add(this.barDockControl7);
            this.barManager3.DockControls.Add(this.barDockControl8);
            this.barManager3.Form = this;
            this.barManager3.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem3,
            this.barSubItem4,
            this.barButtonItem4});
            this.barManager3.MaxItemId = 3;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barManager3;
            this.barDockControl5.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 642);
            this.barDockControl6.Manager = this.barManager3;
            this.barDockControl6.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barManager3;
            this.barDockControl7.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1403, 0);
            this.barDockControl8.Manager = this.barManager3;
            this.barDockControl8.Size = new System.Drawing.Size(0, 642);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Kursgruppen editieren";
            this.barSubItem3.Id = 0;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Kurskategorien editieren";
            this.barSubItem4.Id = 1;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Kursgruppen Details";
            this.barButtonItem4.Id = 2;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // lblBasePrice
            // 
            this.lblBasePrice.Location = new System.Drawing.Point(13, 266);
            this.lblBasePrice.Name = "lblBasePrice";
            this.lblBasePrice.Size = new System.Drawing.Size(90, 13);
            this.lblBasePrice.TabIndex = 14;
            this.lblBasePrice.Text = "Basis Preis (Netto)";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(184, 215);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "Anzahl Gültigkeitstage";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(12, 413);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(334, 68);
            this.memoEdit1.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(11, 395);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 19;
            this.labelControl6.Text = "Details";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(186, 266);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(93, 13);
            this.labelControl7.TabIndex = 64;
            this.labelControl7.Text = "Basis Preis (Brutto)";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.labelControl30);
            this.layoutControl2.Controls.Add(this.comboBoxEdit1);
            this.layoutControl2.Controls.Add(this.comboBoxEdit2);
            this.layoutControl2.Controls.Add(this.searchControl1);
            this.layoutControl2.Controls.Add(this.lookUpEdit1);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.textEdit4);
            this.layoutControl2.Controls.Add(this.dateEdit1);
            this.layoutControl2.Controls.Add(this.dateEdit2);
            this.layoutControl2.Controls.Add(this.comboBoxEdit3);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.labelControl8);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.labelControl11);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.comboBoxEdit4);
            this.layoutControl2.Controls.Add(this.gridControl1);
            this.layoutControl2.Controls.Add(this.btnNeu);
            this.layoutControl2.Controls.Add(this.checkEdit1);
            this.layoutControl2.Controls.Add(this.textEdit5);
            this.layoutControl2.Controls.Add(this.xtraTabControl2);
            this.layoutControl2.Controls.Add(this.textEdit16);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem187});
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1142, 161, 250, 795);
            this.layoutControl2.Root = this.layoutControlGroup46;
            this.layoutControl2.Size = new System.Drawing.Size(1251, 719);
            this.layoutControl2.TabIndex = 75;
            this.layoutControl2.Text = "layoutControl1";
            // 
            // labelControl30
            // 
            this.labelControl30.AllowHtmlString = true;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl30.Location = new System.Drawing.Point(1189, 74);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(32, 13);
            this.labelControl30.StyleController = this.layoutControl2;
            this.labelControl30.TabIndex = 121;
            this.labelControl30.ToolTip = "Kopiert Textbausteine einer Schattenkopie";
            this.labelControl30.ToolTipController = this.toolTipController2;
            this.labelControl30.Visible = false;
            // 
            // toolTipController2
            // 
            this.toolTipController2.AutoPopDelay = 15000;
            this.toolTipController2.ReshowDelay = 50;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(1086, 89);
            this.comboBoxEdit1.MenuManager = this.barManager2;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit1.StyleController = this.layoutControl2;
            this.comboBoxEdit1.TabIndex = 120;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.Location = new System.Drawing.Point(764, 89);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit2.StyleController = this.layoutControl2;
            this.comboBoxEdit2.TabIndex = 119;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControl1;
            this.searchControl1.Location = new System.Drawing.Point(12, 46);
            this.searchControl1.MenuManager = this.barManager2;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControl1;
            this.searchControl1.Size = new System.Drawing.Size(246, 20);
            this.searchControl1.StyleController = this.layoutControl2;
            this.searchControl1.TabIndex = 118;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(12, 70);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControl1.Size = new System.Drawing.Size(246, 620);
            this.gridControl1.TabIndex = 30;
            this.gridControl1.TabStop = false;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNameKursBezeichung,
            this.gridColumnAktiv,
            this.gridColumnKursgruppe,
            this.gridColumnKursgruppenDetails,
            this.colKategorien});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNameKursBezeichung
            // 
            this.gridColumnNameKursBezeichung.Caption = "Name";
            this.gridColumnNameKursBezeichung.FieldName = "KursBezeichung";
            this.gridColumnNameKursBezeichung.Name = "gridColumnNameKursBezeichung";
            this.gridColumnNameKursBezeichung.OptionsColumn.AllowEdit = false;
            this.gridColumnNameKursBezeichung.OptionsColumn.ReadOnly = true;
            this.gridColumnNameKursBezeichung.Visible = true;
            this.gridColumnNameKursBezeichung.VisibleIndex = 0;
            this.gridColumnNameKursBezeichung.Width = 225;
            // 
            // gridColumnAktiv
            // 
            this.gridColumnAktiv.Caption = "Aktiv";
            this.gridColumnAktiv.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumnAktiv.FieldName = "Aktiv";
            this.gridColumnAktiv.Name = "gridColumnAktiv";
            this.gridColumnAktiv.Visible = true;
            this.gridColumnAktiv.VisibleIndex = 2;
            this.gridColumnAktiv.Width = 58;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Caption = "Check";
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumnKursgruppe
            // 
            this.gridColumnKursgruppe.Caption = "Kursgruppe";
            this.gridColumnKursgruppe.FieldName = "Kursgruppe";
            this.gridColumnKursgruppe.Name = "gridColumnKursgruppe";
            this.gridColumnKursgruppe.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppe.OptionsColumn.ReadOnly = true;
            this.gridColumnKursgruppe.Visible = true;
            this.gridColumnKursgruppe.VisibleIndex = 1;
            // 
            // gridColumnKursgruppenDetails
            // 
            this.gridColumnKursgruppenDetails.Caption = "Kursgruppen Details";
            this.gridColumnKursgruppenDetails.FieldName = "CourseGroupingDetail";
            this.gridColumnKursgruppenDetails.Name = "gridColumnKursgruppenDetails";
            this.gridColumnKursgruppenDetails.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgruppenDetails.OptionsColumn.ReadOnly = true;
            // 
            // colKategorien
            // 
            this.colKategorien.Caption = "Kategorien";
            this.colKategorien.FieldName = "CourseCategory";
            this.colKategorien.Name = "colKategorien";
            this.colKategorien.OptionsColumn.AllowEdit = false;
            this.colKategorien.OptionsColumn.ReadOnly = true;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(442, 44);
            this.lookUpEdit1.MenuManager = this.barManager2;
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kursname", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shadowDescription", "Kopie Beschreibung"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validFromDate", "vom", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("validToDate", "bis", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("isShadowItem", "is Shadow")});
            this.lookUpEdit1.Properties.DataSource = this.xpCollection1;
            this.lookUpEdit1.Properties.DisplayMember = "shadowDescription";
            this.lookUpEdit1.Properties.ValueMember = "IDKursPool";
            this.lookUpEdit1.Size = new System.Drawing.Size(743, 20);
            this.lookUpEdit1.StyleController = this.layoutControl2;
            this.lookUpEdit1.TabIndex = 113;
            this.lookUpEdit1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Location = new System.Drawing.Point(1189, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 26);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 117;
            this.labelControl2.ToolTip = "Erzeugt einen Schattenkopie";
            this.labelControl2.ToolTipController = this.toolTipController2;
            this.labelControl2.Visible = false;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(442, 68);
            this.textEdit4.MenuManager = this.barManager2;
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Size = new System.Drawing.Size(743, 20);
            this.textEdit4.StyleController = this.layoutControl2;
            this.textEdit4.TabIndex = 116;
            this.textEdit4.Visible = false;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new System.Drawing.Point(442, 116);
            this.dateEdit1.MenuManager = this.barManager2;
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Size = new System.Drawing.Size(743, 20);
            this.dateEdit1.StyleController = this.layoutControl2;
            this.dateEdit1.TabIndex = 115;
            this.dateEdit1.Visible = false;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new System.Drawing.Point(442, 92);
            this.dateEdit2.MenuManager = this.barManager2;
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Size = new System.Drawing.Size(743, 20);
            this.dateEdit2.StyleController = this.layoutControl2;
            this.dateEdit2.TabIndex = 114;
            this.dateEdit2.Visible = false;
            // 
            // comboBoxEdit3
            // 
            this.comboBoxEdit3.Location = new System.Drawing.Point(925, 89);
            this.comboBoxEdit3.Name = "comboBoxEdit3";
            this.comboBoxEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit3.Size = new System.Drawing.Size(157, 20);
            this.comboBoxEdit3.StyleController = this.layoutControl2;
            this.comboBoxEdit3.TabIndex = 112;
            // 
            // labelControl3
            // 
            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl3.Location = new System.Drawing.Point(148, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 30);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 111;
            this.labelControl3.ToolTip = "Aktualisiert die Daten in der Kursliste";
            this.labelControl3.ToolTipController = this.toolTipController2;
            this.labelControl3.Visible = false;
            // 
            // labelControl4
            // 
            this.labelControl4.AllowHtmlString = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl4.Location = new System.Drawing.Point(194, 12);
            this.labelControl4.Name = "labelControl4";
        }
    }
}
