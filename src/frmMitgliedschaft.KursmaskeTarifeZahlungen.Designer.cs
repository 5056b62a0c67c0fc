namespace MITETOR
{
	partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
	{
		private void InitializeComponentPart14()
		{
            DevExpress.Utils.SuperToolTip superToolTip49 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem49 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem49 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip48 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem48 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip50 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem50 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem50 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip51 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem51 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem51 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip52 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem52 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem52 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip53 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem53 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlItem114.Name = "layoutControlItemPreisanpassung";
            this.layoutControlItem114.Size = new System.Drawing.Size(499, 189);
            this.layoutControlItem114.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem114.TextVisible = false;
            this.layoutControlGroup27.CustomizationFormText = "Gesamtpreiskalkulation";
            this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem115,
            this.layoutControlItem116,
            this.layoutControlItem117,
            this.layoutControlItem118,
            this.emptySpaceItem19,
            this.emptySpaceItem20,
            this.emptySpaceItem21,
            this.emptySpaceItem22,
            this.layoutControlItem119,
            this.layoutControlItem120});
            this.layoutControlGroup27.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup27.Name = "layoutControlGroupGesamtBeitrag";
            this.layoutControlGroup27.Size = new System.Drawing.Size(1002, 356);
            this.layoutControlGroup27.Text = "Gesamtpreiskalkulation";
            this.layoutControlItem115.Control = this.calcEdit8;
            this.layoutControlItem115.CustomizationFormText = "Gesamtpreis Netto";
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem115.Name = "layoutControlItem9";
            this.layoutControlItem115.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem115.Text = "Gesamtpreis Netto";
            this.layoutControlItem115.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem116.Control = this.calcEdit9;
            this.layoutControlItem116.CustomizationFormText = "Gesamtpreis Brutto";
            this.layoutControlItem116.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem116.Name = "layoutControlItem10";
            this.layoutControlItem116.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem116.Text = "Gesamtpreis Brutto";
            this.layoutControlItem116.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem117.Control = this.calcEdit4;
            this.layoutControlItem117.CustomizationFormText = "reduzierter Gesamtpreis Netto";
            this.layoutControlItem117.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem117.Name = "layoutControlItem39";
            this.layoutControlItem117.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem117.Text = "reduzierter Gesamtpreis Netto";
            this.layoutControlItem117.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem118.Control = this.calcEdit3;
            this.layoutControlItem118.CustomizationFormText = "reduzierter Gesamtpreis Brutto";
            this.layoutControlItem118.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem118.Name = "layoutControlItem40";
            this.layoutControlItem118.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem118.Text = "reduzierter Gesamtpreis Brutto";
            this.layoutControlItem118.TextSize = new System.Drawing.Size(169, 13);
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem19.Location = new System.Drawing.Point(499, 72);
            this.emptySpaceItem19.Name = "emptySpaceItem7";
            this.emptySpaceItem19.Size = new System.Drawing.Size(503, 284);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem20.Location = new System.Drawing.Point(499, 48);
            this.emptySpaceItem20.Name = "emptySpaceItem8";
            this.emptySpaceItem20.Size = new System.Drawing.Size(503, 24);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem21.Location = new System.Drawing.Point(499, 24);
            this.emptySpaceItem21.Name = "emptySpaceItem9";
            this.emptySpaceItem21.Size = new System.Drawing.Size(503, 24);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem22.Location = new System.Drawing.Point(499, 0);
            this.emptySpaceItem22.Name = "emptySpaceItem10";
            this.emptySpaceItem22.Size = new System.Drawing.Size(503, 24);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.Control = this.buttonEdit1;
            this.layoutControlItem119.CustomizationFormText = "Erlöskonto";
            this.layoutControlItem119.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem119.Name = "layoutDatevErloesKontoGesamt";
            this.layoutControlItem119.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem119.Text = "Erlöskonto";
            this.layoutControlItem119.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem120.Control = this.buttonEdit2;
            this.layoutControlItem120.CustomizationFormText = "Kostenstelle";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem120.Name = "layoutDatevKostenstelleGesamt";
            this.layoutControlItem120.Size = new System.Drawing.Size(499, 236);
            this.layoutControlItem120.Text = "Kostenstelle";
            this.layoutControlItem120.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlGroup28.CustomizationFormText = "einmaliger Zusatzbeitrag";
            this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem121,
            this.layoutControlItem122,
            this.layoutControlItem123,
            this.emptySpaceItem23,
            this.layoutControlItem124,
            this.layoutControlItem125,
            this.emptySpaceItem24,
            this.layoutControlItem126,
            this.emptySpaceItem25,
            this.layoutControlItem127});
            this.layoutControlGroup28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup28.Name = "layoutControlGroupZusatzbeitrag";
            this.layoutControlGroup28.OptionsToolTip.ToolTip = "Definieren Sie Zusatzkosten, die einmalig je Kurs anfallen. Wie z.b. Anmeldegebü" +
    "hren, Zertifikaterstellung u.ä.";
            this.layoutControlGroup28.Size = new System.Drawing.Size(1002, 356);
            this.layoutControlGroup28.Text = "einmaliger Zusatzbeitrag";
            this.layoutControlItem121.Control = this.calcEdit7;
            this.layoutControlItem121.CustomizationFormText = "Zusatzbetrag Netto";
            this.layoutControlItem121.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem121.Name = "layoutControlItem27";
            this.layoutControlItem121.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem121.Text = "Zusatzbetrag Netto";
            this.layoutControlItem121.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem122.Control = this.calcEdit6;
            this.layoutControlItem122.CustomizationFormText = "Zusatzbeitrag Brutto";
            this.layoutControlItem122.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem122.Name = "layoutControlItem28";
            this.layoutControlItem122.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem122.Text = "Zusatzbeitrag Brutto";
            this.layoutControlItem122.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem123.Control = this.checkEdit14;
            this.layoutControlItem123.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem123.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem123.Name = "layoutControlItem43";
            this.layoutControlItem123.Size = new System.Drawing.Size(1002, 23);
            this.layoutControlItem123.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem123.TextVisible = false;
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem23.Location = new System.Drawing.Point(499, 71);
            this.emptySpaceItem23.Name = "emptySpaceItem2";
            this.emptySpaceItem23.Size = new System.Drawing.Size(503, 24);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem124.Control = this.textEdit14;
            this.layoutControlItem124.CustomizationFormText = "Beschreibung";
            this.layoutControlItem124.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem124.Name = "layoutControlItem44";
            this.layoutControlItem124.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem124.Text = "Beschreibung";
            this.layoutControlItem124.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem125.Control = this.comboBoxEdit9;
            this.layoutControlItem125.CustomizationFormText = "USt %";
            this.layoutControlItem125.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem125.Name = "layoutControlItem45";
            this.layoutControlItem125.Size = new System.Drawing.Size(499, 24);
            this.layoutControlItem125.Text = "USt %";
            this.layoutControlItem125.TextSize = new System.Drawing.Size(169, 13);
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem24.Location = new System.Drawing.Point(499, 95);
            this.emptySpaceItem24.Name = "emptySpaceItem16";
            this.emptySpaceItem24.Size = new System.Drawing.Size(503, 24);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.Control = this.textEdit13;
            this.layoutControlItem126.CustomizationFormText = "Erlöskonto";
            this.layoutControlItem126.Location = new System.Drawing.Point(499, 23);
            this.layoutControlItem126.Name = "layoutDatevErloesEinmalkosten";
            this.layoutControlItem126.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem126.Text = "Erlöskonto";
            this.layoutControlItem126.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem126.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem25.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceItem25.Name = "emptySpaceItem1";
            this.emptySpaceItem25.Size = new System.Drawing.Size(1002, 237);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem127.Control = this.textEdit12;
            this.layoutControlItem127.CustomizationFormText = "Kostenstelle";
            this.layoutControlItem127.Location = new System.Drawing.Point(499, 47);
            this.layoutControlItem127.Name = "layoutDatevKostenstelleEinmalbetrag";
            this.layoutControlItem127.Size = new System.Drawing.Size(503, 24);
            this.layoutControlItem127.Text = "Kostenstelle";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem127.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlGroup29.CustomizationFormText = "Zusatzkalkulation";
            this.layoutControlGroup29.ExpandButtonVisible = true;
            this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem128,
            this.layoutControlItem129});
            this.layoutControlGroup29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup29.Name = "layoutControlGroupExtraKosten";
            this.layoutControlGroup29.OptionsToolTip.ToolTip = "Definieren Sie Kosten für Ihre Kunden, die unabhängig von Ihrer Dienstleistung si" +
    "nd und separat ausgewiesen werden sollen. Dies können auch variable Kosten je Ku" +
    "rseinheit sein";
            this.layoutControlGroup29.Size = new System.Drawing.Size(1002, 356);
            this.layoutControlGroup29.Text = "Zusatzkalkulation";
            this.layoutControlItem128.Control = this.gridControl2;
            this.layoutControlItem128.CustomizationFormText = "layoutControlItemExtraKosten";
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem128.Name = "layoutControlItemExtraKosten";
            this.layoutControlItem128.Size = new System.Drawing.Size(1002, 333);
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            this.layoutControlItem129.Control = this.controlNavigator3;
            this.layoutControlItem129.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 333);
            this.layoutControlItem129.Name = "layoutControlItem46";
            this.layoutControlItem129.Size = new System.Drawing.Size(1002, 23);
            this.layoutControlItem129.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem129.TextVisible = false;
            this.layoutControlGroup30.CustomizationFormText = "Erweiterte EWV Konfig";
            this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem130,
            this.layoutControlItem131,
            this.layoutControlItem132,
            this.layoutControlItem133});
            this.layoutControlGroup30.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup30.Name = "layoutControlGroupExtendedEWV";
            this.layoutControlGroup30.Size = new System.Drawing.Size(1002, 356);
            this.layoutControlGroup30.Text = "Erweiterte EWV Konfig";
            this.layoutControlItem130.Control = this.textEdit11;
            this.layoutControlItem130.CustomizationFormText = "EWV Produkt ID";
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem130.Name = "layoutControlItem95";
            this.layoutControlItem130.Size = new System.Drawing.Size(1002, 24);
            this.layoutControlItem130.Text = "EWV Produkt ID";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem131.Control = this.textEdit10;
            this.layoutControlItem131.CustomizationFormText = "Vorlaufzeit Ticket";
            this.layoutControlItem131.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem131.Name = "layoutControlItem96";
            this.layoutControlItem131.Size = new System.Drawing.Size(1002, 24);
            this.layoutControlItem131.Text = "Vorlaufzeit Ticket";
            this.layoutControlItem131.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem132.Control = this.textEdit9;
            this.layoutControlItem132.CustomizationFormText = "Nachlaufzeit Ticket";
            this.layoutControlItem132.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem132.Name = "layoutControlItem97";
            this.layoutControlItem132.Size = new System.Drawing.Size(1002, 285);
            this.layoutControlItem132.Text = "Nachlaufzeit Ticket";
            this.layoutControlItem132.TextSize = new System.Drawing.Size(169, 13);
            this.layoutControlItem133.Control = this.checkEdit12;
            this.layoutControlItem133.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem133.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem133.Name = "layoutControlItem23";
            this.layoutControlItem133.Size = new System.Drawing.Size(1002, 23);
            this.layoutControlItem133.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem133.TextVisible = false;
            this.layoutControlItem134.Control = this.checkEdit16;
            this.layoutControlItem134.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem134.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem134.Name = "layoutControlItem36";
            this.layoutControlItem134.Size = new System.Drawing.Size(492, 23);
            this.layoutControlItem134.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem134.TextVisible = false;
            this.layoutControlItem135.Control = this.comboBoxEdit10;
            this.layoutControlItem135.CustomizationFormText = "USt %";
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem135.Name = "layoutControlItemUSTMain";
            this.layoutControlItem135.Size = new System.Drawing.Size(759, 24);
            this.layoutControlItem135.Text = "USt %";
            this.layoutControlItem135.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem135.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem135.TextToControlDistance = 5;
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.CustomizationFormText = "emptySpaceItem15";
            this.emptySpaceItem26.Location = new System.Drawing.Point(759, 69);
            this.emptySpaceItem26.Name = "emptySpaceItem15";
            this.emptySpaceItem26.Size = new System.Drawing.Size(267, 24);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.Control = this.btnWeiterePreisekonfigurieren;
            this.layoutControlItem136.CustomizationFormText = "layoutControlItem99";
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem136.Name = "layoutControlItemAdditionalPrices";
            this.layoutControlItem136.Size = new System.Drawing.Size(1026, 26);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            this.layoutControlItem137.Control = this.checkEdit11;
            this.layoutControlItem137.Location = new System.Drawing.Point(492, 46);
            this.layoutControlItem137.Name = "layoutControlItemEndabrechnungZulassen";
            this.layoutControlItem137.Size = new System.Drawing.Size(534, 23);
            this.layoutControlItem137.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem137.TextVisible = false;
            this.xtraTabPage4.Controls.Add(this.layoutControl5);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleItem49.Text = "Tarife und Mitgliedschaften";
            toolTipItem49.LeftIndent = 6;
            toolTipItem49.Text = "Definieren Sie hier die möglichen Tarife, die es Ihren Teilnehmern ermöglichen an" +
    " Ihren Kursen teilzunehmen.";
            superToolTip49.Items.Add(toolTipTitleItem49);
            superToolTip49.Items.Add(toolTipItem49);
            this.xtraTabPage4.SuperTip = superToolTip49;
            this.xtraTabPage4.Text = "Tarife und Mitgliedschaften";
            this.layoutControl5.Controls.Add(this.checkedListBoxControl2);
            this.layoutControl5.Controls.Add(this.btnNeueTarifeundMitgliedschaftenanlegen);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup31;
            this.layoutControl5.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl2";
            this.checkedListBoxControl2.CheckOnClick = true;
            this.checkedListBoxControl2.ContextMenuStrip = this.contextMenuStrip2;
            this.checkedListBoxControl2.DisplayMember = "Description";
            this.checkedListBoxControl2.Location = new System.Drawing.Point(12, 38);
            this.checkedListBoxControl2.Name = "checkedListBoxControl2";
            this.checkedListBoxControl2.Size = new System.Drawing.Size(1022, 490);
            this.checkedListBoxControl2.StyleController = this.layoutControl5;
            this.checkedListBoxControl2.TabIndex = 0;
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(114, 26);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(113, 22);
            this.toolStripMenuItem2.Text = "Refresh";
            this.btnNeueTarifeundMitgliedschaftenanlegen.Location = new System.Drawing.Point(12, 12);
            this.btnNeueTarifeundMitgliedschaftenanlegen.Name = "btnNeueTarifeundMitgliedschaftenanlegen";
            this.btnNeueTarifeundMitgliedschaftenanlegen.Size = new System.Drawing.Size(1022, 22);
            this.btnNeueTarifeundMitgliedschaftenanlegen.StyleController = this.layoutControl5;
            toolTipTitleItem48.Text = "Neue Mitgliedschaften";
            toolTipItem48.LeftIndent = 6;
            toolTipItem48.Text = "Hier gelangen Sie direkt zur Maske, um neue Tarife und Mitgliedschaften zu defini" +
    "eren.";
            superToolTip48.Items.Add(toolTipTitleItem48);
            superToolTip48.Items.Add(toolTipItem48);
            this.btnNeueTarifeundMitgliedschaftenanlegen.SuperTip = superToolTip48;
            this.btnNeueTarifeundMitgliedschaftenanlegen.TabIndex = 41;
            this.btnNeueTarifeundMitgliedschaftenanlegen.Text = "Neue Tarife und Mitgliedschaften anlegen";
            this.btnNeueTarifeundMitgliedschaftenanlegen.ToolTipController = this.toolTipController2;
            this.layoutControlGroup31.CustomizationFormText = "layoutControlGroup8";
            this.layoutControlGroup31.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup31.GroupBordersVisible = false;
            this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem138,
            this.layoutControlItem139});
            this.layoutControlGroup31.Name = "layoutControlGroup8";
            this.layoutControlGroup31.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup31.TextVisible = false;
            this.layoutControlItem138.Control = this.checkedListBoxControl2;
            this.layoutControlItem138.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem138.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem138.Name = "layoutControlItem25";
            this.layoutControlItem138.Size = new System.Drawing.Size(1026, 494);
            this.layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem138.TextVisible = false;
            this.layoutControlItem139.Control = this.btnNeueTarifeundMitgliedschaftenanlegen;
            this.layoutControlItem139.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem139.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem139.Name = "layoutControlItem20";
            this.layoutControlItem139.Size = new System.Drawing.Size(1026, 26);
            this.layoutControlItem139.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem139.TextVisible = false;
            this.xtraTabPage5.Controls.Add(this.layoutControl6);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleItem50.Text = "Zahlungsmethoden";
            toolTipItem50.LeftIndent = 6;
            toolTipItem50.Text = "Definieren Sie hier, welche Zahlungsmodalitäten Sie bei diesem Kurs zulassen möc" +
    "hten.";
            superToolTip50.Items.Add(toolTipTitleItem50);
            superToolTip50.Items.Add(toolTipItem50);
            this.xtraTabPage5.SuperTip = superToolTip50;
            this.xtraTabPage5.Text = "Zahlungsmethoden";
            this.layoutControl6.Controls.Add(this.controlNavigator4);
            this.layoutControl6.Controls.Add(this.gridControl3);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup32;
            this.layoutControl6.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl2";
            this.controlNavigator4.Location = new System.Drawing.Point(12, 509);
            this.controlNavigator4.Name = "controlNavigator4";
            this.controlNavigator4.NavigatableControl = this.gridControl3;
            this.controlNavigator4.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator4.StyleController = this.layoutControl6;
            this.controlNavigator4.TabIndex = 47;
            this.controlNavigator4.Text = "controlNavigator1";
            this.gridControl3.Location = new System.Drawing.Point(12, 12);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemSpinEdit2,
            this.repositoryItemCheckEdit5,
            this.repositoryItemSpinEdit3,
            this.repositoryItemCalcEdit6});
            this.gridControl3.Size = new System.Drawing.Size(1022, 493);
            this.gridControl3.TabIndex = 46;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridColumn20.Caption = "Methode";
            this.gridColumn20.ColumnEdit = this.repositoryItemComboBox2;
            this.gridColumn20.FieldName = "NameDesZahlverfahrens";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 347;
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.gridColumn21.Caption = "Anzahl Buchungen";
            this.gridColumn21.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn21.FieldName = "anzahlZahlungen";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 1;
            this.gridColumn21.Width = 212;
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.gridColumn22.Caption = "gridColumn3";
            this.gridColumn22.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumn22.FieldName = "KontoRequired";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.OptionsColumn.ReadOnly = true;
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.gridColumn23.Caption = "gridColumn1";
            this.gridColumn23.FieldName = "TerminGroup";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Caption = "Zusatzkosten";
            this.gridColumn24.ColumnEdit = this.repositoryItemCalcEdit6;
            this.gridColumn24.FieldName = "BearbeitungskostenZahlungsmethode";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 2;
            this.gridColumn24.Width = 84;
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit6.Mask.EditMask = "c";
            this.repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.layoutControlGroup32.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup32.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup32.GroupBordersVisible = false;
            this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem140,
            this.layoutControlItem141});
            this.layoutControlGroup32.Name = "layoutControlGroup4";
            this.layoutControlGroup32.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup32.TextVisible = false;
            this.layoutControlItem140.Control = this.gridControl3;
            this.layoutControlItem140.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem140.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem140.Name = "layoutControlItem29";
            this.layoutControlItem140.Size = new System.Drawing.Size(1026, 497);
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;
            this.layoutControlItem141.Control = this.controlNavigator4;
            this.layoutControlItem141.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem141.Location = new System.Drawing.Point(0, 497);
            this.layoutControlItem141.Name = "layoutControlItem30";
            this.layoutControlItem141.Size = new System.Drawing.Size(1026, 23);
            this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem141.TextVisible = false;
            this.xtraTabPage6.Controls.Add(this.layoutControl7);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1046, 540);
            toolTipTitleItem51.Text = "Inhalte";
            toolTipItem51.LeftIndent = 6;
            toolTipItem51.Text = "Definieren Sie eine Kursbeschreibung.\r\n\r\nZudem können Sie zu jeder Kurseinheit Lerni" +
    "nhalte, Beschreibungen und genutzte Materialien hinterlegen, die bei der Kurspla" +
    "nung zugrunde gelegt werden.";
            superToolTip51.Items.Add(toolTipTitleItem51);
            superToolTip51.Items.Add(toolTipItem51);
            this.xtraTabPage6.SuperTip = superToolTip51;
            this.xtraTabPage6.Text = "Inhalt";
            this.layoutControl7.Controls.Add(this.btnandereBeschreibung);
            this.layoutControl7.Controls.Add(this.btnOnlineUmfragekonfigurieren);
            this.layoutControl7.Controls.Add(this.btnZusätzlichDatenbeiKursbuchung);
            this.layoutControl7.Controls.Add(this.comboBoxEdit11);
            this.layoutControl7.Controls.Add(this.comboBoxEdit12);
            this.layoutControl7.Controls.Add(this.comboBoxEdit13);
            this.layoutControl7.Controls.Add(this.checkEdit18);
            this.layoutControl7.Controls.Add(this.spinEdit11);
            this.layoutControl7.Controls.Add(this.richEditControl2);
            this.layoutControl7.Controls.Add(this.btnBeschreibungEinzelstundenaufrufen);
            this.layoutControl7.Controls.Add(this.btnBeschreibungbearbeiten);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1291, 285, 250, 350);
            this.layoutControl7.Root = this.layoutControlGroup33;
            this.layoutControl7.Size = new System.Drawing.Size(1046, 540);
            this.layoutControl7.TabIndex = 0;
            this.layoutControl7.Text = "layoutControl2";
            this.btnandereBeschreibung.Location = new System.Drawing.Point(530, 109);
            this.btnandereBeschreibung.Name = "btnandereBeschreibung";
            this.btnandereBeschreibung.Size = new System.Drawing.Size(504, 22);
            this.btnandereBeschreibung.StyleController = this.layoutControl7;
            this.btnandereBeschreibung.TabIndex = 55;
            this.btnandereBeschreibung.Text = "andere Beschreibung";
            this.btnOnlineUmfragekonfigurieren.Location = new System.Drawing.Point(334, 83);
            this.btnOnlineUmfragekonfigurieren.Name = "btnOnlineUmfragekonfigurieren";
            this.btnOnlineUmfragekonfigurieren.Size = new System.Drawing.Size(700, 22);
            this.btnOnlineUmfragekonfigurieren.StyleController = this.layoutControl7;
            this.btnOnlineUmfragekonfigurieren.TabIndex = 54;
            this.btnOnlineUmfragekonfigurieren.Text = "Online Umfrage konfigurieren";
            this.btnZusätzlichDatenbeiKursbuchung.Location = new System.Drawing.Point(12, 83);
            this.btnZusätzlichDatenbeiKursbuchung.Name = "btnZusätzlichDatenbeiKursbuchung";
            this.btnZusätzlichDatenbeiKursbuchung.Size = new System.Drawing.Size(318, 22);
            this.btnZusätzlichDatenbeiKursbuchung.StyleController = this.layoutControl7;
            this.btnZusätzlichDatenbeiKursbuchung.TabIndex = 53;
            this.btnZusätzlichDatenbeiKursbuchung.Text = "Zusätzlich Daten bei Kursbuchung";
            this.comboBoxEdit11.Location = new System.Drawing.Point(625, 59);
            this.comboBoxEdit11.Name = "comboBoxEdit11";
            this.comboBoxEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit11.Size = new System.Drawing.Size(409, 20);
            this.comboBoxEdit11.StyleController = this.layoutControl7;
            this.comboBoxEdit11.TabIndex = 52;
            this.comboBoxEdit12.Location = new System.Drawing.Point(397, 59);
            this.comboBoxEdit12.Name = "comboBoxEdit12";
            this.comboBoxEdit12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit12.Size = new System.Drawing.Size(67, 20);
            this.comboBoxEdit12.StyleController = this.layoutControl7;
            this.comboBoxEdit12.TabIndex = 51;
            this.comboBoxEdit13.Location = new System.Drawing.Point(169, 59);
            this.comboBoxEdit13.Name = "comboBoxEdit13";
            this.comboBoxEdit13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit13.Size = new System.Drawing.Size(67, 20);
            this.comboBoxEdit13.StyleController = this.layoutControl7;
            this.comboBoxEdit13.TabIndex = 48;
            this.checkEdit18.Location = new System.Drawing.Point(12, 36);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "Nutze Rechungsempfänger | Teilnehmer Anmeldeformular";
            this.checkEdit18.Size = new System.Drawing.Size(1022, 19);
            this.checkEdit18.StyleController = this.layoutControl7;
            this.checkEdit18.TabIndex = 47;
            this.spinEdit11.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit11.Location = new System.Drawing.Point(169, 12);
            this.spinEdit11.Name = "spinEdit11";
            this.spinEdit11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit11.Size = new System.Drawing.Size(865, 20);
            this.spinEdit11.StyleController = this.layoutControl7;
            this.spinEdit11.TabIndex = 46;
            this.richEditControl2.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControl2.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControl2.Location = new System.Drawing.Point(12, 135);
            this.richEditControl2.MenuManager = this.barManager2;
            this.richEditControl2.Name = "richEditControl2";
            this.richEditControl2.ReadOnly = true;
            this.richEditControl2.Size = new System.Drawing.Size(1022, 331);
            this.richEditControl2.TabIndex = 42;
            this.btnBeschreibungEinzelstundenaufrufen.Location = new System.Drawing.Point(12, 470);
            this.btnBeschreibungEinzelstundenaufrufen.Name = "btnBeschreibungEinzelstundenaufrufen";
            this.btnBeschreibungEinzelstundenaufrufen.Size = new System.Drawing.Size(1022, 58);
            this.btnBeschreibungEinzelstundenaufrufen.StyleController = this.layoutControl7;
            toolTipTitleItem52.Text = "Einzeldaten";
            toolTipItem52.LeftIndent = 6;
            toolTipItem52.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie forma" +
    "tierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip52.Items.Add(toolTipTitleItem52);
            superToolTip52.Items.Add(toolTipItem52);
            this.btnBeschreibungEinzelstundenaufrufen.SuperTip = superToolTip52;
            this.btnBeschreibungEinzelstundenaufrufen.TabIndex = 17;
            this.btnBeschreibungEinzelstundenaufrufen.Text = "Beschreibung Einzelstunden aufrufen";
            this.btnBeschreibungEinzelstundenaufrufen.ToolTipController = this.toolTipController2;
            this.btnBeschreibungbearbeiten.Location = new System.Drawing.Point(12, 109);
            this.btnBeschreibungbearbeiten.Name = "btnBeschreibungbearbeiten";
            this.btnBeschreibungbearbeiten.Size = new System.Drawing.Size(514, 22);
            this.btnBeschreibungbearbeiten.StyleController = this.layoutControl7;
            toolTipTitleItem53.Text = "Kursbeschreibung";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie forma" +
    "tierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip53.Items.Add(toolTipTitleItem53);
            superToolTip53.Items.Add(toolTipItem53);
            this.btnBeschreibungbearbeiten.SuperTip = superToolTip53;
            this.btnBeschreibungbearbeiten.TabIndex = 43;
            this.btnBeschreibungbearbeiten.Text = "Beschreibung bearbeiten";
            this.btnBeschreibungbearbeiten.ToolTipController = this.toolTipController2;
            this.layoutControlGroup33.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup33.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup33.GroupBordersVisible = false;
            this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem142,
            this.layoutControlItem143,
            this.layoutControlItem144,
            this.layoutControlItem147,
            this.layoutControlItem148,
            this.layoutControlItem149,
            this.layoutControlItem152,
            this.layoutControlItem153,
            this.layoutControlItem154,
            this.layoutControlItem155,
            this.layoutControlItem156});
            this.layoutControlGroup33.Name = "Root";
            this.layoutControlGroup33.Size = new System.Drawing.Size(1046, 540);
            this.layoutControlGroup33.TextVisible = false;
            this.layoutControlItem142.Control = this.richEditControl2;
            this.layoutControlItem142.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem142.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem142.Name = "layoutControlItem33";
            this.layoutControlItem142.Size = new System.Drawing.Size(1026, 335);
            this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem142.TextVisible = false;
            this.layoutControlItem143.Control = this.btnBeschreibungEinzelstundenaufrufen;
            this.layoutControlItem143.CustomizationFormText = "layoutControlItem24";
		}
	}
}
