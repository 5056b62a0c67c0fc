namespace MITETOR
{
    partial class frmMitgliedschaft
    {
        private void InitializeComponentPart26()
        {
            this.layoutControlGroup108.Name = "Root";
            this.layoutControlGroup108.Size = new System.Drawing.Size(1160, 642);
            this.layoutControlGroup108.TextVisible = false;
            // 
            // layoutControlItem413
            // 
            this.layoutControlItem413.Control = this.gridControl17;
            this.layoutControlItem413.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem413.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem413.Name = "layoutControlItem1";
            this.layoutControlItem413.Size = new System.Drawing.Size(221, 559);
            this.layoutControlItem413.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem413.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem4";
            this.splitterItem3.Location = new System.Drawing.Point(221, 34);
            this.splitterItem3.Name = "splitterItem4";
            this.splitterItem3.Size = new System.Drawing.Size(7, 588);
            this.layoutControlGroup109.CustomizationFormText = "Grunddaten";
            this.layoutControlGroup109.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem414,
            this.layoutControlGroup110,
            this.layoutControlItem420,
            this.layoutControlItem421,
            this.layoutControlGroup111,
            this.layoutControlGroup112,
            this.layoutControlItem428,
            this.layoutControlItem429,
            this.layoutControlItem430});
            this.layoutControlGroup109.Location = new System.Drawing.Point(228, 0);
            this.layoutControlGroup109.Name = "layoutControlGroupMain";
            this.layoutControlGroup109.Size = new System.Drawing.Size(912, 352);
            this.layoutControlGroup109.Text = "Grunddaten";
            // 
            // layoutControlItem414
            // 
            this.layoutControlItem414.Control = this.textEdit38;
            this.layoutControlItem414.CustomizationFormText = "Bezeichnung der Mitgliedschaft, des Tarifs oder des Abonnements";
            this.layoutControlItem414.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem414.Name = "layoutControlItemTarifBezeichnung";
            this.layoutControlItem414.Size = new System.Drawing.Size(345, 47);
            this.layoutControlItem414.Text = "Bezeichnung der Mitgliedschaft, des Tarifs oder des Abonnements";
            this.layoutControlItem414.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem414.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlGroup110
            // 
            this.layoutControlGroup110.CustomizationFormText = "Laufzeit und Gültigkeit";
            this.layoutControlGroup110.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem415,
            this.layoutControlItem416,
            this.layoutControlItem417,
            this.layoutControlItem418,
            this.layoutControlItem419});
            this.layoutControlGroup110.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup110.Name = "layoutControlGroup3";
            this.layoutControlGroup110.Size = new System.Drawing.Size(888, 164);
            this.layoutControlGroup110.Text = "Laufzeit und Gültigkeit";
            // 
            // layoutControlItem415
            // 
            this.layoutControlItem415.Control = this.spinEdit24;
            this.layoutControlItem415.CustomizationFormText = "Anzahl Kurseinheiten";
            this.layoutControlItem415.Location = new System.Drawing.Point(451, 40);
            this.layoutControlItem415.Name = "layoutControlItem28";
            this.layoutControlItem415.Size = new System.Drawing.Size(413, 40);
            this.layoutControlItem415.Text = "Anzahl Kurseinheiten";
            this.layoutControlItem415.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem415.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem416
            // 
            this.layoutControlItem416.Control = this.spinEdit27;
            this.layoutControlItem416.CustomizationFormText = "Anzahl Abo Tage";
            this.layoutControlItem416.Location = new System.Drawing.Point(451, 0);
            this.layoutControlItem416.Name = "layoutControlItem27";
            this.layoutControlItem416.Size = new System.Drawing.Size(413, 40);
            this.layoutControlItem416.Text = "Anzahl Abo Tage";
            this.layoutControlItem416.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem416.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem417
            // 
            this.layoutControlItem417.Control = this.radioGroup2;
            this.layoutControlItem417.CustomizationFormText = "Abrech";
            this.layoutControlItem417.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem417.Name = "layoutControlItem26";
            this.layoutControlItem417.Size = new System.Drawing.Size(451, 97);
            this.layoutControlItem417.Text = "Abrech";
            this.layoutControlItem417.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem417.TextVisible = false;
            // 
            // layoutControlItem418
            // 
            this.layoutControlItem418.Control = this.checkEdit64;
            this.layoutControlItem418.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem418.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem418.Name = "layoutControlItem5";
            this.layoutControlItem418.Size = new System.Drawing.Size(451, 23);
            this.layoutControlItem418.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem418.TextVisible = false;
            // 
            // layoutControlItem419
            // 
            this.layoutControlItem419.Control = this.spinEdit28;
            this.layoutControlItem419.CustomizationFormText = "Anzahl Gültigkeitstage";
            this.layoutControlItem419.Location = new System.Drawing.Point(451, 80);
            this.layoutControlItem419.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem419.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem419.Name = "layoutControlItem6";
            this.layoutControlItem419.Size = new System.Drawing.Size(413, 40);
            this.layoutControlItem419.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem419.Text = "Anzahl Gültigkeitstage";
            this.layoutControlItem419.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem419.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem420
            // 
            this.layoutControlItem420.Control = this.checkEdit45;
            this.layoutControlItem420.ControlAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.layoutControlItem420.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem420.FillControlToClientArea = false;
            this.layoutControlItem420.Location = new System.Drawing.Point(795, 0);
            this.layoutControlItem420.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem420.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem420.Name = "layoutControlItem51";
            this.layoutControlItem420.Size = new System.Drawing.Size(93, 24);
            this.layoutControlItem420.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem420.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem420.TextVisible = false;
            // 
            // layoutControlItem421
            // 
            this.layoutControlItem421.Control = this.comboBoxEdit30;
            this.layoutControlItem421.CustomizationFormText = "Gruppierung";
            this.layoutControlItem421.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItem421.MaxSize = new System.Drawing.Size(300, 40);
            this.layoutControlItem421.MinSize = new System.Drawing.Size(200, 40);
            this.layoutControlItem421.Name = "layoutControlItemTarifgruppen";
            this.layoutControlItem421.Size = new System.Drawing.Size(200, 47);
            this.layoutControlItem421.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem421.Text = "Gruppierung";
            this.layoutControlItem421.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem421.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlGroup111
            // 
            this.layoutControlGroup111.CustomizationFormText = "Spezial Definitionen";
            this.layoutControlGroup111.ExpandButtonVisible = true;
            this.layoutControlGroup111.Expanded = false;
            this.layoutControlGroup111.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem422,
            this.layoutControlItem423,
            this.layoutControlItem424,
            this.layoutControlItem425,
            this.layoutControlItem426});
            this.layoutControlGroup111.Location = new System.Drawing.Point(0, 115);
            this.layoutControlGroup111.Name = "layoutControlGroupTarifDefinitionenAlt";
            this.layoutControlGroup111.Size = new System.Drawing.Size(888, 29);
            this.layoutControlGroup111.Text = "Spezial Definitionen Alt";
            // 
            // layoutControlItem422
            // 
            this.layoutControlItem422.Control = this.checkEdit63;
            this.layoutControlItem422.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem422.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem422.Name = "layoutControlItemDurchKursdaten";
            this.layoutControlItem422.Size = new System.Drawing.Size(187, 23);
            this.layoutControlItem422.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem422.TextVisible = false;
            // 
            // layoutControlItem423
            // 
            this.layoutControlItem423.Control = this.checkEdit44;
            this.layoutControlItem423.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem423.Location = new System.Drawing.Point(388, 0);
            this.layoutControlItem423.Name = "layoutControlItemPersonalAbrechnung";
            this.layoutControlItem423.Size = new System.Drawing.Size(225, 23);
            this.layoutControlItem423.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem423.TextVisible = false;
            // 
            // layoutControlItem424
            // 
            this.layoutControlItem424.Control = this.checkEdit43;
            this.layoutControlItem424.CustomizationFormText = "layoutControlItemRueckwirkendeAbrechnung";
            this.layoutControlItem424.Location = new System.Drawing.Point(187, 0);
            this.layoutControlItem424.Name = "layoutControlItemRueckwirkendeAbrechnung";
            this.layoutControlItem424.Size = new System.Drawing.Size(201, 23);
            this.layoutControlItem424.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem424.TextVisible = false;
            // 
            // layoutControlItem425
            // 
            this.layoutControlItem425.Control = this.checkEdit42;
            this.layoutControlItem425.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem425.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem425.Name = "layoutControlItem3";
            this.layoutControlItem425.Size = new System.Drawing.Size(387, 23);
            this.layoutControlItem425.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem425.TextVisible = false;
            // 
            // layoutControlItem426
            // 
            this.layoutControlItem426.Control = this.checkEdit62;
            this.layoutControlItem426.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem426.Location = new System.Drawing.Point(387, 23);
            this.layoutControlItem426.Name = "layoutControlItemRabattKarte";
            this.layoutControlItem426.Size = new System.Drawing.Size(226, 23);
            this.layoutControlItem426.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem426.TextVisible = false;
            // 
            // layoutControlGroup112
            // 
            this.layoutControlGroup112.CustomizationFormText = "Tarif Definition Neu";
            this.layoutControlGroup112.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem427});
            this.layoutControlGroup112.Location = new System.Drawing.Point(0, 47);
            this.layoutControlGroup112.Name = "layoutControlGroup12";
            this.layoutControlGroup112.Size = new System.Drawing.Size(888, 68);
            this.layoutControlGroup112.Text = "Tarif Definition Neu";
            // 
            // layoutControlItem427
            // 
            this.layoutControlItem427.Control = this.comboBoxEdit29;
            this.layoutControlItem427.CustomizationFormText = "layoutControlItemTarifart";
            this.layoutControlItem427.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem427.Name = "layoutControlItem16";
            this.layoutControlItem427.Size = new System.Drawing.Size(864, 24);
            this.layoutControlItem427.Text = "Tarif Definition wählen";
            this.layoutControlItem427.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem428
            // 
            this.layoutControlItem428.Control = this.comboBoxEdit15;
            this.layoutControlItem428.Location = new System.Drawing.Point(545, 0);
            this.layoutControlItem428.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem428.MinSize = new System.Drawing.Size(150, 40);
            this.layoutControlItem428.Name = "layoutControlItemTarifCategories";
            this.layoutControlItem428.Size = new System.Drawing.Size(150, 47);
            this.layoutControlItem428.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem428.Text = "Kategorie";
            this.layoutControlItem428.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem428.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem429
            // 
            this.layoutControlItem429.Control = this.comboBoxEdit36;
            this.layoutControlItem429.CustomizationFormText = "Sprache";
            this.layoutControlItem429.Location = new System.Drawing.Point(695, 0);
            this.layoutControlItem429.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem429.MinSize = new System.Drawing.Size(100, 40);
            this.layoutControlItem429.Name = "layoutControlItemLanguageChoise";
            this.layoutControlItem429.Size = new System.Drawing.Size(100, 47);
            this.layoutControlItem429.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem429.Text = "Sprache";
            this.layoutControlItem429.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem429.TextSize = new System.Drawing.Size(341, 13);
            // 
            // layoutControlItem430
            // 
            this.layoutControlItem430.Control = this.checkEdit41;
            this.layoutControlItem430.Location = new System.Drawing.Point(795, 24);
            this.layoutControlItem430.Name = "layoutControlItem2";
            this.layoutControlItem430.Size = new System.Drawing.Size(93, 23);
            this.layoutControlItem430.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem430.TextVisible = false;
            // 
            // layoutControlItem431
            // 
            this.layoutControlItem431.Control = this.xtraTabControl4;
            this.layoutControlItem431.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem431.Location = new System.Drawing.Point(228, 352);
            this.layoutControlItem431.Name = "layoutControlTabs";
            this.layoutControlItem431.Size = new System.Drawing.Size(912, 270);
            this.layoutControlItem431.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem431.TextVisible = false;
            // 
            // layoutControlGroup113
            // 
            this.layoutControlGroup113.CustomizationFormText = "spezial Rabattkarten";
            this.layoutControlGroup113.ExpandButtonVisible = true;
            this.layoutControlGroup113.Expanded = false;
            this.layoutControlGroup113.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem432,
            this.layoutControlItem433,
            this.layoutControlItem434,
            this.layoutControlGroup114});
            this.layoutControlGroup113.Location = new System.Drawing.Point(0, 593);
            this.layoutControlGroup113.Name = "layoutControlGroupSpezialkarten";
            this.layoutControlGroup113.OptionsToolTip.ToolTip = "Definieren Sie Rabattkarten mit denen automatisch der reduzierte Kurspreis bei de" +
    "r Buchung ausgewählt wird.";
            this.layoutControlGroup113.ShowTabPageCloseButton = true;
            this.layoutControlGroup113.Size = new System.Drawing.Size(221, 29);
            this.layoutControlGroup113.Text = "spezial Rabattkarten";
            // 
            // layoutControlItem432
            // 
            this.layoutControlItem432.Control = this.listBoxControl2;
            this.layoutControlItem432.CustomizationFormText = "layoutControlItem35";
            this.layoutControlItem432.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem432.MinSize = new System.Drawing.Size(54, 40);
            this.layoutControlItem432.Name = "layoutControlItem35";
            this.layoutControlItem432.Size = new System.Drawing.Size(300, 189);
            this.layoutControlItem432.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem432.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem432.TextVisible = false;
            // 
            // layoutControlItem433
            // 
            this.layoutControlItem433.Control = this.simpleButton44;
            this.layoutControlItem433.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem433.Location = new System.Drawing.Point(63, 189);
            this.layoutControlItem433.Name = "layoutControlItem36";
            this.layoutControlItem433.Size = new System.Drawing.Size(237, 26);
            this.layoutControlItem433.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem433.TextVisible = false;
            // 
            // layoutControlItem434
            // 
            this.layoutControlItem434.Control = this.simpleButton43;
            this.layoutControlItem434.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem434.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItem434.Name = "layoutControlItem37";
            this.layoutControlItem434.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem434.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem434.TextVisible = false;
            // 
            // layoutControlGroup114
            // 
            this.layoutControlGroup114.CustomizationFormText = "Rabattkarten für Schnelleintrag";
            this.layoutControlGroup114.ExpandButtonVisible = true;
            this.layoutControlGroup114.Expanded = false;
            this.layoutControlGroup114.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem435,
            this.layoutControlItem436,
            this.layoutControlItem437});
            this.layoutControlGroup114.Location = new System.Drawing.Point(0, 215);
            this.layoutControlGroup114.Name = "layoutControlGroupQuickRabattkarte";
            this.layoutControlGroup114.Size = new System.Drawing.Size(300, 28);
            this.layoutControlGroup114.Text = "Rabattkarten für Schnelleintrag";
            // 
            // layoutControlItem435
            // 
            this.layoutControlItem435.Control = this.simpleButton42;
            this.layoutControlItem435.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem435.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem435.Name = "layoutControlItem39";
            this.layoutControlItem435.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem435.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem435.TextVisible = false;
            // 
            // layoutControlItem436
            // 
            this.layoutControlItem436.Control = this.simpleButton41;
            this.layoutControlItem436.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem436.Location = new System.Drawing.Point(63, 90);
            this.layoutControlItem436.Name = "layoutControlItem40";
            this.layoutControlItem436.Size = new System.Drawing.Size(213, 26);
            this.layoutControlItem436.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem436.TextVisible = false;
            // 
            // layoutControlItem437
            // 
            this.layoutControlItem437.Control = this.listBoxControl1;
            this.layoutControlItem437.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem437.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem437.MaxSize = new System.Drawing.Size(0, 90);
            this.layoutControlItem437.MinSize = new System.Drawing.Size(54, 50);
            this.layoutControlItem437.Name = "layoutControlItem38";
            this.layoutControlItem437.Size = new System.Drawing.Size(276, 90);
            this.layoutControlItem437.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem437.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem437.TextVisible = false;
            // 
            // layoutControlItem438
            // 
            this.layoutControlItem438.Control = this.labelControl25;
            this.layoutControlItem438.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem438.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem438.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem438.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem438.Name = "layoutControlItem54";
            this.layoutControlItem438.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem438.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem438.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem438.TextVisible = false;
            // 
            // layoutControlItem439
            // 
            this.layoutControlItem439.Control = this.labelControl24;
            this.layoutControlItem439.CustomizationFormText = "layoutControlItem55";
            this.layoutControlItem439.Location = new System.Drawing.Point(34, 0);
            this.layoutControlItem439.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem439.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem439.Name = "layoutControlItem55";
            this.layoutControlItem439.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem439.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem439.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem439.TextVisible = false;
            // 
            // layoutControlItem440
            // 
            this.layoutControlItem440.Control = this.labelControl23;
            this.layoutControlItem440.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem440.Location = new System.Drawing.Point(68, 0);
            this.layoutControlItem440.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem440.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem440.Name = "layoutControlItem56";
            this.layoutControlItem440.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem440.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem440.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem440.TextVisible = false;
            // 
            // emptySpaceItem58
            // 
            this.emptySpaceItem58.AllowHotTrack = false;
            this.emptySpaceItem58.CustomizationFormText = "emptySpaceItem12";
            this.emptySpaceItem58.Location = new System.Drawing.Point(102, 0);
            this.emptySpaceItem58.Name = "emptySpaceItem12";
            this.emptySpaceItem58.Size = new System.Drawing.Size(92, 34);
            this.emptySpaceItem58.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem441
            // 
            this.layoutControlItem441.Control = this.labelControl22;
            this.layoutControlItem441.CustomizationFormText = "layoutControlItem57";
            this.layoutControlItem441.Location = new System.Drawing.Point(194, 0);
            this.layoutControlItem441.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem441.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItem441.Name = "layoutControlItem57";
            this.layoutControlItem441.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItem441.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem441.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem441.TextVisible = false;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(186, 266);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(91, 13);
            this.labelControl26.TabIndex = 64;
            this.labelControl26.Text = "Basis Preis (Brutto)";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(11, 395);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(32, 13);
            this.labelControl27.TabIndex = 19;
            this.labelControl27.Text = "Details";
            // 
            // memoEdit4
            // 
            this.memoEdit4.Location = new System.Drawing.Point(12, 413);
            this.memoEdit4.Name = "memoEdit4";
            this.memoEdit4.Size = new System.Drawing.Size(334, 68);
            this.memoEdit4.TabIndex = 18;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(184, 215);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(106, 13);
            this.labelControl28.TabIndex = 17;
            this.labelControl28.Text = "Anzahl Gültigkeitstage";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(13, 266);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(88, 13);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Text = "Basis Preis (Netto)";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(K3Daten.PreisDetailsOnTarifsAndProducts);
            // 
            // verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem
            // 
            this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem.Name = "verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem";
            this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem.Size = new System.Drawing.Size(411, 22);
            this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem.Text = "Verträge Reaktiviern für alle Kunden und Datum vereinheitlichen";
            this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem.Click += new System.EventHandler(this.verträgeReaktiviernFürAlleKundenUndDatumVereinheitlichenToolStripMenuItem_Click);
            // 
            // frmMitgliedschaft
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblBasePrice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl11);
            this.Controls.Add(this.barDockControl12);
            this.Controls.Add(this.barDockControl10);
            this.Controls.Add(this.barDockControl9);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControl15);
            this.Controls.Add(this.barDockControl16);
            this.Controls.Add(this.barDockControl14);
            this.Controls.Add(this.barDockControl13);
            this.Controls.Add(this.barDockControl19);
            this.Controls.Add(this.barDockControl20);
            this.Controls.Add(this.barDockControl18);
            this.Controls.Add(this.barDockControl17);
            this.Name = "frmMitgliedschaft";
            this.Size = new System.Drawing.Size(1403, 642);
            this.Load += new System.EventHandler(this.frmMitgliedschaft_Load);
            this.VisibleChanged += new System.EventHandler(this.frmMitgliedschaft_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dGVMitgliedschaften)).EndInit();
            this.contextMenuStripMainGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpAboBasics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditsprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdittarifArt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMindestlaufzeit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPredefienedStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPredefienedStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtendedInvoicing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCanPause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImWebVisible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTarifCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStornoTarif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRueckwirkendeAbrechnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPersonalAbrechnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTarifGruppe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAktiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAutomaticBookingEvents)).EndInit();
            this.xtraTabControlAutomaticBookingEvents.ResumeLayout(false);
            this.xtraTabPreisgestaltung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPreisgestaltung)).EndInit();
            this.layoutControlPreisgestaltung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditcourseCreditMeasurementUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalProductID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWxlkudiereVonBuchhaltungsschnittstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderkontierung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCustomValueOnGutschriftsTarif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentageOfThirdPartyAccountingOnRabattCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxAmountOfPercentageUsageThirdParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStornoPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsStronoInPercentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStrikteEinsZuEinsVerrechnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVEinzelPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAdditionalPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEinzelPreise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repNettoEinzelpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repEinzelPreisUST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzePreisSplitting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMehrfachBuchung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leVeranstalter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatevKostenstelleSonderbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatevErloesKontoSonderbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUSt3rdParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUstSonderBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUStReduzierterBasisPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUStBasisPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutze3rdParty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeSonderBeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderbeitragNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSonderBetragBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReduzierterPreisBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBasePriceNEtto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBruttoNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBruttoPreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReduzierterPreisNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabatt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBeschriebungSonderbeitrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3rdPartyPreisNetto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3rdPartyPreisBrutto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatevErloesKonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatevKostenstelleBasisbetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAscourseUnitCreditMesurement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourseUnitsForCredits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUSTDropDownBasisPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUstReduzierterBasisPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseCustomValueForGutschriftstarif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUstSonderBeitrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3rdParty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3rdPartyBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3rdPartyPreisNetto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUst3Party)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPreisSplitting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSonderfeldBuha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem389)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem464)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupVerantwortlicher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem442)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseUnitCreditAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem465)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.xtraTabPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZahlungen)).EndInit();
            this.layoutControlZahlungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVZahlungsplan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridZahlungsplan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repZahlMethode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupeditStandardAbrechnungsDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem444)).EndInit();
            this.xtraTabRabattkarten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRabattkarte)).EndInit();
            this.layoutControlRabattkarte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVoucherUseValidTill.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVoucherUseValidTill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVoucherValidFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVoucherValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommonVoucherCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGutscheinBoundToSpecificProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAsGutschein.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattMitProzentbetragNutzen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinRabattProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRabattFreiDefinieren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcRabattWaehrung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupeditVoucherUsageRules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRecurringCredits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRabattkartenDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGutscheinBoundToSpecificProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommonVoucherCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoucherUsageRules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVoucherDetailConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVoucherValidFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVoucherVAlidTill)).EndInit();
            this.xtraTabZielgruppen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZielgruppen)).EndInit();
            this.layoutControlZielgruppen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtShortURL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiSelectableItemsQuaternary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiSelectableItemsTertiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiSelectableItemsSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiSelectableItemsPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chklstZielgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupZielgruppen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultiPurpose1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem450)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultiPurposeSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem451)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultiPursposeTertiary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem452)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMultiPurposeQuatnary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem453)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShortURL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem59)).EndInit();
            this.xtraTabZertifikate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlZertifikate)).EndInit();
            this.layoutControlZertifikate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMonitorForCertificate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinZertifikatAnzahl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            this.xtraTabPageTexteUndBeschreibung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTexteUndBeschriftungMain)).EndInit();
            this.layoutControlTexteUndBeschriftungMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.xtraTabPageMoreText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlWeitereTexte)).EndInit();
            this.layoutControlWeitereTexte.ResumeLayout(false);
        }
    }
}
