/*
 * Places and captions the age, recommendation, section and publish-timing layout items, then
 * configures the pricing tab's editors, masks, tooltips, cost grid and event handlers.
 */
namespace MITETOR {
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Only assigns properties, so every control field used here must already be constructed.
        /// </summary>
        private void InitializeComponentPart6() {
            DevExpress.Utils.SuperToolTip superToolTip54 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem55 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem110 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem102 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem100 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem26 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem101 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlItem13.Control = this.spinEditUpperAgeRestriction;
            this.layoutControlItem13.Location = new System.Drawing.Point(265, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem13.Text = "Obere Altersgrenze";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItem14.Control = this.spinEditLowerAgeRestriction;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem14.Text = "Untere Altersgrenze";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItembtnAddPredecessor.Control = this.btnAddPredecessor;
            this.layoutControlItembtnAddPredecessor.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItembtnAddPredecessor.Name = "layoutControlItembtnAddPredecessor";
            this.layoutControlItembtnAddPredecessor.Size = new System.Drawing.Size(533, 26);
            this.layoutControlItembtnAddPredecessor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddPredecessor.TextVisible = false;
            this.layoutControlGroupKursempfehlungen.ExpandButtonVisible = true;
            this.layoutControlGroupKursempfehlungen.Expanded = false;
            this.layoutControlGroupKursempfehlungen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup3});
            this.layoutControlGroupKursempfehlungen.Location = new System.Drawing.Point(408, 432);
            this.layoutControlGroupKursempfehlungen.Name = "layoutControlGroupKursempfehlungen";
            this.layoutControlGroupKursempfehlungen.Size = new System.Drawing.Size(557, 29);
            this.layoutControlGroupKursempfehlungen.Text = "Empfehlungen";
            this.tabbedControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup3.Name = "tabbedControlGroup3";
            this.tabbedControlGroup3.SelectedTabPage = this.layoutControlGroupKursTabEmpfehlungen;
            this.tabbedControlGroup3.Size = new System.Drawing.Size(533, 129);
            this.tabbedControlGroup3.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupKursTabEmpfehlungen,
            this.layoutControlGroupProdukteWebresourcen});
            this.layoutControlGroupKursTabEmpfehlungen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices,
            this.layoutControlItemKursauswahlEmpfhelungen,
            this.layoutControlItembtnAddKursempfehlung});
            this.layoutControlGroupKursTabEmpfehlungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKursTabEmpfehlungen.Name = "layoutControlGroupKursTabEmpfehlungen";
            this.layoutControlGroupKursTabEmpfehlungen.Size = new System.Drawing.Size(509, 84);
            this.layoutControlGroupKursTabEmpfehlungen.Text = "Kurse";
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.Control = this.checkedListBoxControlKurseProductAdvices;
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.Name = "layoutControlItemcheckedListBoxControlKurseProductAdvices";
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.Size = new System.Drawing.Size(509, 58);
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckedListBoxControlKurseProductAdvices.TextVisible = false;
            this.layoutControlItemKursauswahlEmpfhelungen.Control = this.lookUpEditCourseAdvices;
            this.layoutControlItemKursauswahlEmpfhelungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKursauswahlEmpfhelungen.Name = "layoutControlItemKursauswahlEmpfhelungen";
            this.layoutControlItemKursauswahlEmpfhelungen.Size = new System.Drawing.Size(433, 26);
            this.layoutControlItemKursauswahlEmpfhelungen.Text = "Kurse";
            this.layoutControlItemKursauswahlEmpfhelungen.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItembtnAddKursempfehlung.Control = this.btnAddKursempfehlung;
            this.layoutControlItembtnAddKursempfehlung.Location = new System.Drawing.Point(433, 0);
            this.layoutControlItembtnAddKursempfehlung.Name = "layoutControlItembtnAddKursempfehlung";
            this.layoutControlItembtnAddKursempfehlung.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItembtnAddKursempfehlung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddKursempfehlung.TextVisible = false;
            this.layoutControlGroupProdukteWebresourcen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlookUpEditWebResourcesAdvices,
            this.layoutControlItembtnAddProductsTo,
            this.layoutControlItemcheckedListBoxControlProductsAdvices});
            this.layoutControlGroupProdukteWebresourcen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupProdukteWebresourcen.Name = "layoutControlGroupProdukteWebresourcen";
            this.layoutControlGroupProdukteWebresourcen.Size = new System.Drawing.Size(509, 84);
            this.layoutControlGroupProdukteWebresourcen.Text = "Produkte | Webresourcen";
            this.layoutControlItemlookUpEditWebResourcesAdvices.Control = this.lookUpEditWebResourcesAdvices;
            this.layoutControlItemlookUpEditWebResourcesAdvices.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlookUpEditWebResourcesAdvices.Name = "layoutControlItemlookUpEditWebResourcesAdvices";
            this.layoutControlItemlookUpEditWebResourcesAdvices.Size = new System.Drawing.Size(433, 26);
            this.layoutControlItemlookUpEditWebResourcesAdvices.Text = "Produkte | Webresource";
            this.layoutControlItemlookUpEditWebResourcesAdvices.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItembtnAddProductsTo.Control = this.btnAddProductsTo;
            this.layoutControlItembtnAddProductsTo.Location = new System.Drawing.Point(433, 0);
            this.layoutControlItembtnAddProductsTo.Name = "layoutControlItembtnAddProductsTo";
            this.layoutControlItembtnAddProductsTo.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItembtnAddProductsTo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddProductsTo.TextVisible = false;
            this.layoutControlItemcheckedListBoxControlProductsAdvices.Control = this.checkedListBoxControlProductsAdvices;
            this.layoutControlItemcheckedListBoxControlProductsAdvices.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemcheckedListBoxControlProductsAdvices.Name = "layoutControlItemcheckedListBoxControlProductsAdvices";
            this.layoutControlItemcheckedListBoxControlProductsAdvices.Size = new System.Drawing.Size(509, 58);
            this.layoutControlItemcheckedListBoxControlProductsAdvices.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcheckedListBoxControlProductsAdvices.TextVisible = false;
            this.layoutControlGroupCourseInnerGrouping.ExpandButtonVisible = true;
            this.layoutControlGroupCourseInnerGrouping.Expanded = false;
            this.layoutControlGroupCourseInnerGrouping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemInnerGroups,
            this.layoutControlItemCheckBoxInnerCourseGrouping});
            this.layoutControlGroupCourseInnerGrouping.Location = new System.Drawing.Point(408, 461);
            this.layoutControlGroupCourseInnerGrouping.Name = "layoutControlGroupCourseInnerGrouping";
            this.layoutControlGroupCourseInnerGrouping.Size = new System.Drawing.Size(557, 29);
            this.layoutControlGroupCourseInnerGrouping.Text = "Kursabschnitte (einfach)";
            this.layoutControlItemInnerGroups.Control = this.textEdit1;
            this.layoutControlItemInnerGroups.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemInnerGroups.Name = "layoutControlItemInnerGroups";
            this.layoutControlItemInnerGroups.Size = new System.Drawing.Size(533, 378);
            this.layoutControlItemInnerGroups.Text = "Kursabschnitte (Semikolon getrennt)";
            this.layoutControlItemInnerGroups.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItemCheckBoxInnerCourseGrouping.Control = this.chkInnerCourseGrouping;
            this.layoutControlItemCheckBoxInnerCourseGrouping.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCheckBoxInnerCourseGrouping.Name = "layoutControlItemCheckBoxInnerCourseGrouping";
            this.layoutControlItemCheckBoxInnerCourseGrouping.Size = new System.Drawing.Size(533, 23);
            this.layoutControlItemCheckBoxInnerCourseGrouping.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCheckBoxInnerCourseGrouping.TextVisible = false;
            this.layoutControlGroupPublishTimings.ExpandButtonVisible = true;
            this.layoutControlGroupPublishTimings.Expanded = false;
            this.layoutControlGroupPublishTimings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroupPublishTimings.Location = new System.Drawing.Point(408, 490);
            this.layoutControlGroupPublishTimings.Name = "layoutControlGroupPublishTimings";
            this.layoutControlGroupPublishTimings.Size = new System.Drawing.Size(557, 173);
            this.layoutControlGroupPublishTimings.Text = "Veröffentlichungstiming";
            this.layoutControlItem6.Control = this.spinEditPublishBeforeDates;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(532, 24);
            this.layoutControlItem6.Text = "Veröffentlichung in Tagen Vor 1. Termin";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItem7.Control = this.spinEditBookableBeforeDates;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(532, 24);
            this.layoutControlItem7.Text = "Buchbar in Tage Vor 1. Termin";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItem8.Control = this.spinEditBookableTillBeforeDateInMinutes;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(532, 24);
            this.layoutControlItem8.Text = "Buchbar bis in Minuten vor 1. Termin";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(207, 13);
            this.layoutControlItem9.Control = this.checkEditNutzePublishTimings;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(532, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.xtraTabPreisgestaltung.Controls.Add(this.layoutControlPreisgestaltung);
            this.xtraTabPreisgestaltung.Name = "xtraTabPreisgestaltung";
            this.xtraTabPreisgestaltung.Size = new System.Drawing.Size(1002, 636);
            // 
            // toolTipTitleItem55
            // 
            toolTipTitleItem55.Text = "Preisgestaltung";
            // 
            // toolTipItem110
            // 
            toolTipItem110.LeftIndent = 6;
            toolTipItem110.Text = "Definieren Sie hier die Preise für Ihre Kurse und die Umsatzsteuersätze.\r\n\r\nZusat" +
    "zbeträge und Kosten je Einzelstunde lassen sich abbilden\r\n\r\n\r\n";
            // 
            // superToolTip54
            // 
            superToolTip54.Items.Add(toolTipTitleItem55);
            superToolTip54.Items.Add(toolTipItem110);
            this.xtraTabPreisgestaltung.SuperTip = superToolTip54;
            this.xtraTabPreisgestaltung.Text = "Preisgestaltung";
            // 
            // layoutControlPreisgestaltung
            // 
            this.layoutControlPreisgestaltung.Controls.Add(this.btnCalculations);
            this.layoutControlPreisgestaltung.Controls.Add(this.btnPricesPerLocation);
            this.layoutControlPreisgestaltung.Controls.Add(this.calcPercentageToSplitUpTotalAmount);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkCanBeUsedForFinalAccounting);
            this.layoutControlPreisgestaltung.Controls.Add(this.btnEditAdditionalPrices);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtPostTicketTime);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtPreTicketTime);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtEWVProductID);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkExtendedTiketEWV);
            this.layoutControlPreisgestaltung.Controls.Add(this.btnPreisAnpassung);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkPsychologischerPreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevKostenstelleEinmalbetrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevErloeskonteEinmalbetrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.controlNavigator2);
            this.layoutControlPreisgestaltung.Controls.Add(this.dGVExtraKosten);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddSonderPreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.ddUStMain);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtZusatzbeitragBeschreibung);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkNutzeZusatzBeitrag);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtEinzelStundenReduziertPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtEinzelStundenReduziertPreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtReduzierterGesamtPreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtReduzierterGesamtPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtEinzelStundenPreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkRabatt);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtSonderbeitragBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtSonderBeitragNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtGesamtPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtGesamtpreisBrutto);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkBasiertAufEinzelpreis);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtEinzelStundenPreisNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.chkBruttoNetto);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevErloesKontoBasisGesamt);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevKostenstelleBasisGesamt);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevErloeskontoEinzel);
            this.layoutControlPreisgestaltung.Controls.Add(this.txtDatevKostenstelleEinzel);
            this.layoutControlPreisgestaltung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPreisgestaltung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPreisgestaltung.Name = "layoutControlPreisgestaltung";
            this.layoutControlPreisgestaltung.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1434, 304, 250, 350);
            this.layoutControlPreisgestaltung.Root = this.layoutControlGroupEinzelpreis;
            this.layoutControlPreisgestaltung.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlPreisgestaltung.TabIndex = 0;
            this.layoutControlPreisgestaltung.Text = "layoutControl2";
            // 
            // btnCalculations
            // 
            this.btnCalculations.Location = new System.Drawing.Point(12, 12);
            this.btnCalculations.Name = "btnCalculations";
            this.btnCalculations.Size = new System.Drawing.Size(978, 22);
            this.btnCalculations.StyleController = this.layoutControlPreisgestaltung;
            this.btnCalculations.TabIndex = 75;
            this.btnCalculations.Text = "Kalkulation";
            this.btnCalculations.Click += new System.EventHandler(this.btnCalculations_Click);
            // 
            // btnPricesPerLocation
            // 
            this.btnPricesPerLocation.Location = new System.Drawing.Point(793, 131);
            this.btnPricesPerLocation.Name = "btnPricesPerLocation";
            this.btnPricesPerLocation.Size = new System.Drawing.Size(197, 22);
            this.btnPricesPerLocation.StyleController = this.layoutControlPreisgestaltung;
            this.btnPricesPerLocation.TabIndex = 74;
            this.btnPricesPerLocation.Text = "Preise je Ort (Einzelpreis Kalkulation)";
            this.btnPricesPerLocation.Click += new System.EventHandler(this.btnPricesPerLocation_Click);
            // 
            // calcPercentageToSplitUpTotalAmount
            // 
            this.calcPercentageToSplitUpTotalAmount.Location = new System.Drawing.Point(756, 261);
            this.calcPercentageToSplitUpTotalAmount.MenuManager = this.barManager1;
            this.calcPercentageToSplitUpTotalAmount.Name = "calcPercentageToSplitUpTotalAmount";
            this.calcPercentageToSplitUpTotalAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcPercentageToSplitUpTotalAmount.Properties.Mask.EditMask = "P";
            this.calcPercentageToSplitUpTotalAmount.Size = new System.Drawing.Size(222, 20);
            this.calcPercentageToSplitUpTotalAmount.StyleController = this.layoutControlPreisgestaltung;
            this.calcPercentageToSplitUpTotalAmount.TabIndex = 73;
            // 
            // chkCanBeUsedForFinalAccounting
            // 
            this.chkCanBeUsedForFinalAccounting.Location = new System.Drawing.Point(483, 84);
            this.chkCanBeUsedForFinalAccounting.MenuManager = this.barManager1;
            this.chkCanBeUsedForFinalAccounting.Name = "chkCanBeUsedForFinalAccounting";
            this.chkCanBeUsedForFinalAccounting.Properties.Caption = "Endabrechnung dieses Kurstyps zulassen";
            this.chkCanBeUsedForFinalAccounting.Size = new System.Drawing.Size(507, 19);
            this.chkCanBeUsedForFinalAccounting.StyleController = this.layoutControlPreisgestaltung;
            this.chkCanBeUsedForFinalAccounting.SuperTip = superToolTip28;
            this.chkCanBeUsedForFinalAccounting.TabIndex = 72;
            // 
            // toolTipTitleItem27
            // 
            toolTipTitleItem27.Text = "erweiterte Abrechnungsmethode";
            // 
            // toolTipItem102
            // 
            toolTipItem102.LeftIndent = 6;
            // 
            // superToolTip28
            // 
            superToolTip28.Items.Add(toolTipTitleItem27);
            superToolTip28.Items.Add(toolTipItem102);
            // 
            // btnEditAdditionalPrices
            // 
            this.btnEditAdditionalPrices.Location = new System.Drawing.Point(12, 131);
            this.btnEditAdditionalPrices.Name = "btnEditAdditionalPrices";
            this.btnEditAdditionalPrices.Size = new System.Drawing.Size(777, 22);
            this.btnEditAdditionalPrices.StyleController = this.layoutControlPreisgestaltung;
            this.btnEditAdditionalPrices.TabIndex = 71;
            this.btnEditAdditionalPrices.Text = "Weitere Preise konfigurieren";
            this.btnEditAdditionalPrices.Click += new System.EventHandler(this.btnEditAdditionalPrices_Click);
            // 
            // txtPostTicketTime
            // 
            this.txtPostTicketTime.Location = new System.Drawing.Point(284, 261);
            this.txtPostTicketTime.Name = "txtPostTicketTime";
            this.txtPostTicketTime.Size = new System.Drawing.Size(694, 20);
            this.txtPostTicketTime.StyleController = this.layoutControlPreisgestaltung;
            this.txtPostTicketTime.TabIndex = 70;
            // 
            // txtPreTicketTime
            // 
            this.txtPreTicketTime.Location = new System.Drawing.Point(284, 237);
            this.txtPreTicketTime.Name = "txtPreTicketTime";
            this.txtPreTicketTime.Size = new System.Drawing.Size(694, 20);
            this.txtPreTicketTime.StyleController = this.layoutControlPreisgestaltung;
            this.txtPreTicketTime.TabIndex = 69;
            // 
            // txtEWVProductID
            // 
            this.txtEWVProductID.Location = new System.Drawing.Point(284, 213);
            this.txtEWVProductID.Name = "txtEWVProductID";
            this.txtEWVProductID.Size = new System.Drawing.Size(694, 20);
            this.txtEWVProductID.StyleController = this.layoutControlPreisgestaltung;
            this.txtEWVProductID.TabIndex = 68;
            // 
            // chkExtendedTiketEWV
            // 
            this.chkExtendedTiketEWV.Location = new System.Drawing.Point(24, 190);
            this.chkExtendedTiketEWV.Name = "chkExtendedTiketEWV";
            this.chkExtendedTiketEWV.Properties.Caption = "Erweiterte Ticketerstellung";
            this.chkExtendedTiketEWV.Size = new System.Drawing.Size(954, 19);
            this.chkExtendedTiketEWV.StyleController = this.layoutControlPreisgestaltung;
            this.chkExtendedTiketEWV.TabIndex = 67;
            // 
            // btnPreisAnpassung
            // 
            this.btnPreisAnpassung.Location = new System.Drawing.Point(24, 357);
            this.btnPreisAnpassung.Name = "btnPreisAnpassung";
            this.btnPreisAnpassung.Size = new System.Drawing.Size(468, 22);
            this.btnPreisAnpassung.StyleController = this.layoutControlPreisgestaltung;
            this.btnPreisAnpassung.SuperTip = superToolTip26;
            this.btnPreisAnpassung.TabIndex = 66;
            this.btnPreisAnpassung.Text = "Preisanpassung";
            this.btnPreisAnpassung.Click += new System.EventHandler(this.btnPreisAnpassung_Click);
            // 
            // toolTipTitleItem25
            // 
            toolTipTitleItem25.Text = "Preisanpassung";
            // 
            // toolTipItem100
            // 
            toolTipItem100.LeftIndent = 6;
            toolTipItem100.Text = "Die Preisanpassung kann nur für Kurse genutzt werden, die nach dem 01.06.2013 ang" +
    "elegt wurden.\r\nDie Preisanpassung ist nur wirksam bei rückwirkenden Vertragsabr" +
    "echnungen.\r\n";
            // 
            // superToolTip26
            // 
            superToolTip26.Items.Add(toolTipTitleItem25);
            superToolTip26.Items.Add(toolTipItem100);
            // 
            // chkPsychologischerPreis
            // 
            this.chkPsychologischerPreis.Location = new System.Drawing.Point(24, 286);
            this.chkPsychologischerPreis.Name = "chkPsychologischerPreis";
            this.chkPsychologischerPreis.Properties.Caption = "erlaube Psychologischen Preis";
            this.chkPsychologischerPreis.Size = new System.Drawing.Size(468, 19);
            this.chkPsychologischerPreis.StyleController = this.layoutControlPreisgestaltung;
            this.chkPsychologischerPreis.SuperTip = superToolTip27;
            this.chkPsychologischerPreis.TabIndex = 65;
            // 
            // toolTipTitleItem26
            // 
            toolTipTitleItem26.Text = "Psychologischer Preis";
            // 
            // toolTipItem101
            // 
            toolTipItem101.LeftIndent = 6;
            // 
            // superToolTip27
            // 
            superToolTip27.Items.Add(toolTipTitleItem26);
            superToolTip27.Items.Add(toolTipItem101);
            // 
            // txtDatevKostenstelleEinmalbetrag
            // 
            this.txtDatevKostenstelleEinmalbetrag.Location = new System.Drawing.Point(756, 237);
            this.txtDatevKostenstelleEinmalbetrag.Name = "txtDatevKostenstelleEinmalbetrag";
            this.txtDatevKostenstelleEinmalbetrag.Properties.Mask.EditMask = "\\d{4,6}";
            this.txtDatevKostenstelleEinmalbetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevKostenstelleEinmalbetrag.Properties.MaxLength = 6;
            this.txtDatevKostenstelleEinmalbetrag.Size = new System.Drawing.Size(222, 20);
            this.txtDatevKostenstelleEinmalbetrag.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevKostenstelleEinmalbetrag.TabIndex = 64;
            // 
            // txtDatevErloeskonteEinmalbetrag
            // 
            this.txtDatevErloeskonteEinmalbetrag.Location = new System.Drawing.Point(756, 213);
            this.txtDatevErloeskonteEinmalbetrag.Name = "txtDatevErloeskonteEinmalbetrag";
            this.txtDatevErloeskonteEinmalbetrag.Properties.Mask.EditMask = "\\d{4,5}";
            this.txtDatevErloeskonteEinmalbetrag.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevErloeskonteEinmalbetrag.Properties.MaxLength = 5;
            this.txtDatevErloeskonteEinmalbetrag.Size = new System.Drawing.Size(222, 20);
            this.txtDatevErloeskonteEinmalbetrag.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevErloeskonteEinmalbetrag.TabIndex = 63;
            // 
            // controlNavigator2
            // 
            this.controlNavigator2.Location = new System.Drawing.Point(24, 593);
            this.controlNavigator2.Name = "controlNavigator2";
            this.controlNavigator2.NavigatableControl = this.dGVExtraKosten;
            this.controlNavigator2.Size = new System.Drawing.Size(954, 19);
            this.controlNavigator2.StyleController = this.layoutControlPreisgestaltung;
            this.controlNavigator2.TabIndex = 58;
            this.controlNavigator2.Text = "controlNavigator2";
            this.controlNavigator2.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.controlNavigator2_ButtonClick);
            // 
            // dGVExtraKosten
            // 
            this.dGVExtraKosten.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVExtraKosten.Location = new System.Drawing.Point(24, 190);
            this.dGVExtraKosten.MainView = this.gridViewExtraKosten;
            this.dGVExtraKosten.Name = "dGVExtraKosten";
            this.dGVExtraKosten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemDateEdit1,
            this.repKostenJeEinheit,
            this.repositoryItemTimeEdit1,
            this.repUmsatzsteuer,
            this.repGesamtKosten,
            this.repKostenJeEinheitBrutto,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repAnzahlMinus1,
            this.repositoryItemCheckEdit3});
            this.dGVExtraKosten.Size = new System.Drawing.Size(954, 399);
            this.dGVExtraKosten.TabIndex = 57;
            this.dGVExtraKosten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExtraKosten});
            // 
            // gridViewExtraKosten
            // 
            this.gridViewExtraKosten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtraKostenBeschreibung,
            this.colExtraKostenJeKurseinheit,
            this.colExtraKostenUSt,
            this.colExtraKostenGesamtkosten,
            this.colExtraBruttoKosten,
            this.colErloeskonto,
            this.colKostenstelle,
            this.colAnzahlMinus1,
            this.colAnz1lesbar});
            this.gridViewExtraKosten.GridControl = this.dGVExtraKosten;
            this.gridViewExtraKosten.Name = "gridViewExtraKosten";
            this.gridViewExtraKosten.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExtraKosten.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewExtraKosten.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewExtraKosten.OptionsView.RowAutoHeight = true;
            this.gridViewExtraKosten.OptionsView.ShowGroupPanel = false;
            this.gridViewExtraKosten.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewExtraKosten_InitNewRow);
            this.gridViewExtraKosten.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewExtraKosten_ValidateRow);
            // 
            // colExtraKostenBeschreibung
            // 
            this.colExtraKostenBeschreibung.Caption = "Beschreibung";
            this.colExtraKostenBeschreibung.ColumnEdit = this.repositoryItemTextEdit1;
            this.colExtraKostenBeschreibung.FieldName = "Beschreibung";
            this.colExtraKostenBeschreibung.Name = "colExtraKostenBeschreibung";
            this.colExtraKostenBeschreibung.Visible = true;
            this.colExtraKostenBeschreibung.VisibleIndex = 0;
            this.colExtraKostenBeschreibung.Width = 160;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colExtraKostenJeKurseinheit
            // 
            this.colExtraKostenJeKurseinheit.Caption = "Kosten je Kurseinheit Netto";
            this.colExtraKostenJeKurseinheit.ColumnEdit = this.repKostenJeEinheit;
            this.colExtraKostenJeKurseinheit.FieldName = "KostenJeEinheit";
            this.colExtraKostenJeKurseinheit.Name = "colExtraKostenJeKurseinheit";
            this.colExtraKostenJeKurseinheit.Visible = true;
            this.colExtraKostenJeKurseinheit.VisibleIndex = 1;
            this.colExtraKostenJeKurseinheit.Width = 160;
            // 
            // repKostenJeEinheit
            // 
            this.repKostenJeEinheit.AutoHeight = false;
            this.repKostenJeEinheit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repKostenJeEinheit.Mask.EditMask = "c2";
            this.repKostenJeEinheit.Mask.UseMaskAsDisplayFormat = true;
            this.repKostenJeEinheit.Name = "repKostenJeEinheit";
            this.repKostenJeEinheit.Validating += new System.ComponentModel.CancelEventHandler(this.repKostenJeEinheit_Validating);
            // 
            // colExtraKostenUSt
            // 
            this.colExtraKostenUSt.Caption = "USt %";
            this.colExtraKostenUSt.ColumnEdit = this.repUmsatzsteuer;
            this.colExtraKostenUSt.FieldName = "Umsatzsteuer";
            this.colExtraKostenUSt.Name = "colExtraKostenUSt";
            this.colExtraKostenUSt.OptionsColumn.FixedWidth = true;
            this.colExtraKostenUSt.Visible = true;
            this.colExtraKostenUSt.VisibleIndex = 2;
            this.colExtraKostenUSt.Width = 70;
            // 
            // repUmsatzsteuer
            // 
            this.repUmsatzsteuer.AutoHeight = false;
            this.repUmsatzsteuer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repUmsatzsteuer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repUmsatzsteuer.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repUmsatzsteuer.Name = "repUmsatzsteuer";
            this.repUmsatzsteuer.Validating += new System.ComponentModel.CancelEventHandler(this.repUmsatzsteuer_Validating);
            // 
            // colExtraKostenGesamtkosten
            // 
            this.colExtraKostenGesamtkosten.Caption = "Gesamtkosten (nach hinterlegten Kurseinheiten)";
            this.colExtraKostenGesamtkosten.ColumnEdit = this.repGesamtKosten;
            this.colExtraKostenGesamtkosten.FieldName = "Gesamtkosten";
            this.colExtraKostenGesamtkosten.Name = "colExtraKostenGesamtkosten";
            this.colExtraKostenGesamtkosten.OptionsColumn.AllowEdit = false;
            this.colExtraKostenGesamtkosten.OptionsColumn.ReadOnly = true;
            this.colExtraKostenGesamtkosten.Visible = true;
            this.colExtraKostenGesamtkosten.VisibleIndex = 4;
            this.colExtraKostenGesamtkosten.Width = 253;
            // 
            // repGesamtKosten
            // 
            this.repGesamtKosten.AutoHeight = false;
            this.repGesamtKosten.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repGesamtKosten.Mask.EditMask = "c2";
            this.repGesamtKosten.Mask.UseMaskAsDisplayFormat = true;
            this.repGesamtKosten.Name = "repGesamtKosten";
            // 
            // colExtraBruttoKosten
            // 
            this.colExtraBruttoKosten.Caption = "Brutto (je Kurseinheit)";
            this.colExtraBruttoKosten.ColumnEdit = this.repKostenJeEinheitBrutto;
            this.colExtraBruttoKosten.FieldName = "BruttoKosten";
            this.colExtraBruttoKosten.Name = "colExtraBruttoKosten";
            this.colExtraBruttoKosten.OptionsColumn.AllowEdit = false;
            this.colExtraBruttoKosten.OptionsColumn.ReadOnly = true;
            this.colExtraBruttoKosten.Visible = true;
            this.colExtraBruttoKosten.VisibleIndex = 3;
            // 
            // repKostenJeEinheitBrutto
            // 
            this.repKostenJeEinheitBrutto.AutoHeight = false;
            this.repKostenJeEinheitBrutto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repKostenJeEinheitBrutto.Mask.EditMask = "c2";
            this.repKostenJeEinheitBrutto.Mask.UseMaskAsDisplayFormat = true;
            this.repKostenJeEinheitBrutto.Name = "repKostenJeEinheitBrutto";
            this.repKostenJeEinheitBrutto.Validating += new System.ComponentModel.CancelEventHandler(this.repKostenJeEinheitBrutto_Validating);
            // 
            // colErloeskonto
            // 
            this.colErloeskonto.Caption = "Erlöskonto";
            this.colErloeskonto.ColumnEdit = this.repositoryItemTextEdit2;
            this.colErloeskonto.FieldName = "ErloesKonto";
            this.colErloeskonto.Name = "colErloeskonto";
            this.colErloeskonto.Visible = true;
            this.colErloeskonto.VisibleIndex = 5;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "\\d{4,5}";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.MaxLength = 5;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colKostenstelle
            // 
            this.colKostenstelle.Caption = "Kostenstelle";
            this.colKostenstelle.ColumnEdit = this.repositoryItemTextEdit3;
            this.colKostenstelle.FieldName = "Kostenstelle";
            this.colKostenstelle.Name = "colKostenstelle";
            this.colKostenstelle.Visible = true;
            this.colKostenstelle.VisibleIndex = 6;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "\\d{4,6}";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.MaxLength = 6;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // colAnzahlMinus1
            // 
            this.colAnzahlMinus1.Caption = "Anzahl - 1";
            this.colAnzahlMinus1.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colAnzahlMinus1.FieldName = "anzahlMinus1";
            this.colAnzahlMinus1.Name = "colAnzahlMinus1";
            this.colAnzahlMinus1.Visible = true;
            this.colAnzahlMinus1.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Caption = "Check";
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.ValueChecked = "True";
            this.repositoryItemCheckEdit3.ValueUnchecked = "False";
            this.repositoryItemCheckEdit3.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemCheckEdit3_Validating);
            // 
            // colAnz1lesbar
            // 
            this.colAnz1lesbar.Caption = "Anz - 1 lesbar";
            this.colAnz1lesbar.FieldName = "anzahlMinus1";
            this.colAnz1lesbar.Name = "colAnz1lesbar";
            this.colAnz1lesbar.OptionsColumn.AllowEdit = false;
            this.colAnz1lesbar.OptionsColumn.ReadOnly = true;
            this.colAnz1lesbar.Visible = true;
            this.colAnz1lesbar.VisibleIndex = 8;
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
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repAnzahlMinus1
            // 
            this.repAnzahlMinus1.AutoHeight = false;
            this.repAnzahlMinus1.Caption = "Check";
            this.repAnzahlMinus1.Name = "repAnzahlMinus1";
            this.repAnzahlMinus1.Validating += new System.ComponentModel.CancelEventHandler(this.repAnzahlMinus1_Validating);
            // 
            // ddSonderPreis
            // 
            this.ddSonderPreis.Location = new System.Drawing.Point(284, 285);
            this.ddSonderPreis.Name = "ddSonderPreis";
            this.ddSonderPreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddSonderPreis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddSonderPreis.Size = new System.Drawing.Size(208, 20);
            this.ddSonderPreis.StyleController = this.layoutControlPreisgestaltung;
            this.ddSonderPreis.TabIndex = 56;
            this.ddSonderPreis.Validated += new System.EventHandler(this.ddSonderPreis_Validated);
            // 
            // ddUStMain
            // 
            this.ddUStMain.Location = new System.Drawing.Point(47, 107);
            this.ddUStMain.Name = "ddUStMain";
            this.ddUStMain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ddUStMain.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ddUStMain.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ddUStMain.Size = new System.Drawing.Size(686, 20);
            this.ddUStMain.StyleController = this.layoutControlPreisgestaltung;
            this.ddUStMain.TabIndex = 55;
            this.ddUStMain.SelectedIndexChanged += new System.EventHandler(this.ddUStMain_SelectedIndexChanged);
            this.ddUStMain.Validated += new System.EventHandler(this.ddUStMain_Validated);
            // 
            // txtZusatzbeitragBeschreibung
            // 
            this.txtZusatzbeitragBeschreibung.Location = new System.Drawing.Point(284, 213);
            this.txtZusatzbeitragBeschreibung.Name = "txtZusatzbeitragBeschreibung";
            this.txtZusatzbeitragBeschreibung.Properties.MaxLength = 100;
            this.txtZusatzbeitragBeschreibung.Size = new System.Drawing.Size(208, 20);
            this.txtZusatzbeitragBeschreibung.StyleController = this.layoutControlPreisgestaltung;
            this.txtZusatzbeitragBeschreibung.TabIndex = 54;
            // 
            // chkNutzeZusatzBeitrag
            // 
            this.chkNutzeZusatzBeitrag.Location = new System.Drawing.Point(24, 190);
            this.chkNutzeZusatzBeitrag.Name = "chkNutzeZusatzBeitrag";
            this.chkNutzeZusatzBeitrag.Properties.Caption = "Nutze Zusatzbeitrag";
            this.chkNutzeZusatzBeitrag.Size = new System.Drawing.Size(954, 19);
            this.chkNutzeZusatzBeitrag.StyleController = this.layoutControlPreisgestaltung;
            this.chkNutzeZusatzBeitrag.TabIndex = 53;
            this.chkNutzeZusatzBeitrag.CheckedChanged += new System.EventHandler(this.chkNutzeZusatzBeitrag_CheckedChanged);
            // 
            // txtEinzelStundenReduziertPreisNetto
            // 
            this.txtEinzelStundenReduziertPreisNetto.Location = new System.Drawing.Point(284, 238);
            this.txtEinzelStundenReduziertPreisNetto.Name = "txtEinzelStundenReduziertPreisNetto";
            this.txtEinzelStundenReduziertPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEinzelStundenReduziertPreisNetto.Properties.Mask.EditMask = "c4";
            this.txtEinzelStundenReduziertPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEinzelStundenReduziertPreisNetto.Size = new System.Drawing.Size(211, 20);
            this.txtEinzelStundenReduziertPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtEinzelStundenReduziertPreisNetto.TabIndex = 52;
            this.txtEinzelStundenReduziertPreisNetto.Validated += new System.EventHandler(this.txtEinzelStundenReduziertPreisNetto_Validated);
            // 
            // txtEinzelStundenReduziertPreisBrutto
            // 
            this.txtEinzelStundenReduziertPreisBrutto.Location = new System.Drawing.Point(284, 262);
            this.txtEinzelStundenReduziertPreisBrutto.Name = "txtEinzelStundenReduziertPreisBrutto";
            this.txtEinzelStundenReduziertPreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEinzelStundenReduziertPreisBrutto.Properties.Mask.EditMask = "c4";
            this.txtEinzelStundenReduziertPreisBrutto.Properties.Mask.IgnoreMaskBlank = false;
            this.txtEinzelStundenReduziertPreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEinzelStundenReduziertPreisBrutto.Size = new System.Drawing.Size(208, 20);
            this.txtEinzelStundenReduziertPreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtEinzelStundenReduziertPreisBrutto.TabIndex = 51;
            this.txtEinzelStundenReduziertPreisBrutto.Validating += new System.ComponentModel.CancelEventHandler(this.txtEinzelStundenReduziertPreisBrutto_Validating);
            this.txtEinzelStundenReduziertPreisBrutto.Validated += new System.EventHandler(this.txtEinzelStundenReduziertPreisBrutto_Validated);
            // 
            // txtReduzierterGesamtPreisBrutto
            // 
            this.txtReduzierterGesamtPreisBrutto.Location = new System.Drawing.Point(284, 262);
            this.txtReduzierterGesamtPreisBrutto.Name = "txtReduzierterGesamtPreisBrutto";
            this.txtReduzierterGesamtPreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReduzierterGesamtPreisBrutto.Properties.Mask.BeepOnError = true;
            this.txtReduzierterGesamtPreisBrutto.Properties.Mask.EditMask = "c4";
            this.txtReduzierterGesamtPreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReduzierterGesamtPreisBrutto.Size = new System.Drawing.Size(208, 20);
            this.txtReduzierterGesamtPreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtReduzierterGesamtPreisBrutto.TabIndex = 50;
            this.txtReduzierterGesamtPreisBrutto.Validated += new System.EventHandler(this.txtReduzierterGesamtPreisBrutto_Validated);
            // 
            // txtReduzierterGesamtPreisNetto
            // 
            this.txtReduzierterGesamtPreisNetto.Location = new System.Drawing.Point(284, 238);
            this.txtReduzierterGesamtPreisNetto.Name = "txtReduzierterGesamtPreisNetto";
        }
    }
}
