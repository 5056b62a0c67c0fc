namespace MITETOR
{
    partial class frmKursStore
    {
        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponentPart7()
        {
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            // 
            // txtReduzierterGesamtPreisNetto
            // 
            this.txtReduzierterGesamtPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtReduzierterGesamtPreisNetto.Properties.Mask.BeepOnError = true;
            this.txtReduzierterGesamtPreisNetto.Properties.Mask.EditMask = "c4";
            this.txtReduzierterGesamtPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReduzierterGesamtPreisNetto.Size = new System.Drawing.Size(208, 20);
            this.txtReduzierterGesamtPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtReduzierterGesamtPreisNetto.TabIndex = 49;
            this.txtReduzierterGesamtPreisNetto.Validated += new System.EventHandler(this.txtReduzierterGesamtPreisNetto_Validated);
            // 
            // txtEinzelStundenPreisBrutto
            // 
            this.txtEinzelStundenPreisBrutto.Location = new System.Drawing.Point(284, 214);
            this.txtEinzelStundenPreisBrutto.Name = "txtEinzelStundenPreisBrutto";
            this.txtEinzelStundenPreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEinzelStundenPreisBrutto.Properties.Mask.EditMask = "c4";
            this.txtEinzelStundenPreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEinzelStundenPreisBrutto.Size = new System.Drawing.Size(211, 20);
            this.txtEinzelStundenPreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtEinzelStundenPreisBrutto.TabIndex = 8;
            this.txtEinzelStundenPreisBrutto.Validated += new System.EventHandler(this.txtEinzelStundenPreisBrutto_Validated);
            // 
            // chkRabatt
            // 
            this.chkRabatt.Location = new System.Drawing.Point(12, 61);
            this.chkRabatt.Name = "chkRabatt";
            this.chkRabatt.Properties.Caption = "Rabattierbar nach definierten Rabattstaffeln";
            this.chkRabatt.Size = new System.Drawing.Size(978, 19);
            this.chkRabatt.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem11.Text = "Rabattierbar";
            toolTipItem12.LeftIndent = 6;
            superToolTip7.Items.Add(toolTipTitleItem11);
            superToolTip7.Items.Add(toolTipItem12);
            this.chkRabatt.SuperTip = superToolTip7;
            this.chkRabatt.TabIndex = 0;
            // 
            // txtSonderbeitragBrutto
            // 
            this.txtSonderbeitragBrutto.Location = new System.Drawing.Point(284, 261);
            this.txtSonderbeitragBrutto.Name = "txtSonderbeitragBrutto";
            this.txtSonderbeitragBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSonderbeitragBrutto.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
            this.txtSonderbeitragBrutto.Properties.Mask.EditMask = "c2";
            this.txtSonderbeitragBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSonderbeitragBrutto.Size = new System.Drawing.Size(208, 20);
            this.txtSonderbeitragBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtSonderbeitragBrutto.TabIndex = 46;
            this.txtSonderbeitragBrutto.Validated += new System.EventHandler(this.txtSonderbeitragBrutto_Validated);
            // 
            // txtSonderBeitragNetto
            // 
            this.txtSonderBeitragNetto.Location = new System.Drawing.Point(284, 237);
            this.txtSonderBeitragNetto.Name = "txtSonderBeitragNetto";
            this.txtSonderBeitragNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSonderBeitragNetto.Properties.Mask.EditMask = "c2";
            this.txtSonderBeitragNetto.Properties.Mask.IgnoreMaskBlank = false;
            this.txtSonderBeitragNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSonderBeitragNetto.Size = new System.Drawing.Size(208, 20);
            this.txtSonderBeitragNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtSonderBeitragNetto.TabIndex = 45;
            this.txtSonderBeitragNetto.Validated += new System.EventHandler(this.txtSonderBeitragNetto_Validated);
            // 
            // txtGesamtPreisNetto
            // 
            this.txtGesamtPreisNetto.Location = new System.Drawing.Point(284, 190);
            this.txtGesamtPreisNetto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGesamtPreisNetto.Name = "txtGesamtPreisNetto";
            this.txtGesamtPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGesamtPreisNetto.Properties.Mask.EditMask = "c4";
            this.txtGesamtPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGesamtPreisNetto.Size = new System.Drawing.Size(208, 20);
            this.txtGesamtPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtGesamtPreisNetto.TabIndex = 5;
            this.txtGesamtPreisNetto.Validated += new System.EventHandler(this.txtGesamtPreisNetto_Validated);
            // 
            // txtGesamtpreisBrutto
            // 
            this.txtGesamtpreisBrutto.Location = new System.Drawing.Point(284, 214);
            this.txtGesamtpreisBrutto.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGesamtpreisBrutto.Name = "txtGesamtpreisBrutto";
            this.txtGesamtpreisBrutto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGesamtpreisBrutto.Properties.Mask.EditMask = "c4";
            this.txtGesamtpreisBrutto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGesamtpreisBrutto.Size = new System.Drawing.Size(208, 20);
            this.txtGesamtpreisBrutto.StyleController = this.layoutControlPreisgestaltung;
            this.txtGesamtpreisBrutto.TabIndex = 6;
            this.txtGesamtpreisBrutto.Validated += new System.EventHandler(this.txtGesamtpreisBrutto_Validated);
            // 
            // chkBasiertAufEinzelpreis
            // 
            this.chkBasiertAufEinzelpreis.EditValue = true;
            this.chkBasiertAufEinzelpreis.Location = new System.Drawing.Point(12, 84);
            this.chkBasiertAufEinzelpreis.Name = "chkBasiertAufEinzelpreis";
            this.chkBasiertAufEinzelpreis.Properties.Caption = "Preiskalkulation basiert auf tatsächlich geplanten Einzelstundenpreis";
            this.chkBasiertAufEinzelpreis.Size = new System.Drawing.Size(467, 19);
            this.chkBasiertAufEinzelpreis.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem13.Text = "Option: Preiskalkulation";
            toolTipItem14.LeftIndent = 6;
            superToolTip8.Items.Add(toolTipTitleItem13);
            superToolTip8.Items.Add(toolTipItem14);
            this.chkBasiertAufEinzelpreis.SuperTip = superToolTip8;
            this.chkBasiertAufEinzelpreis.TabIndex = 41;
            this.chkBasiertAufEinzelpreis.CheckedChanged += new System.EventHandler(this.chkBasiertAufEinzelpreis_CheckedChanged_1);
            // 
            // txtEinzelStundenPreisNetto
            // 
            this.txtEinzelStundenPreisNetto.Location = new System.Drawing.Point(284, 190);
            this.txtEinzelStundenPreisNetto.Name = "txtEinzelStundenPreisNetto";
            this.txtEinzelStundenPreisNetto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEinzelStundenPreisNetto.Properties.Mask.EditMask = "c4";
            this.txtEinzelStundenPreisNetto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEinzelStundenPreisNetto.Size = new System.Drawing.Size(211, 20);
            this.txtEinzelStundenPreisNetto.StyleController = this.layoutControlPreisgestaltung;
            this.txtEinzelStundenPreisNetto.TabIndex = 44;
            this.txtEinzelStundenPreisNetto.Validated += new System.EventHandler(this.txtEinzelStundenPreisNetto_Validated);
            // 
            // chkBruttoNetto
            // 
            this.chkBruttoNetto.Location = new System.Drawing.Point(12, 38);
            this.chkBruttoNetto.Name = "chkBruttoNetto";
            this.chkBruttoNetto.Properties.Caption = "Eingabe in Brutto";
            this.chkBruttoNetto.Size = new System.Drawing.Size(978, 19);
            this.chkBruttoNetto.StyleController = this.layoutControlPreisgestaltung;
            toolTipTitleItem15.Text = "Brutto | Netto";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Sie haben die Wahl, wie Sie die Preise Ihrer Kurse eingeben möchten.\r\nBei Brutto wird die hinterlegte Umsatzsteuer abgezogen.\r\nNetto rechnet die hinterlegte Umsatzsteuer hinzu.\r\n";
            superToolTip9.Items.Add(toolTipTitleItem15);
            superToolTip9.Items.Add(toolTipItem16);
            this.chkBruttoNetto.SuperTip = superToolTip9;
            this.chkBruttoNetto.TabIndex = 7;
            this.chkBruttoNetto.CheckedChanged += new System.EventHandler(this.chkBruttoNetto_CheckedChanged);
            // 
            // txtDatevErloesKontoBasisGesamt
            // 
            this.txtDatevErloesKontoBasisGesamt.Location = new System.Drawing.Point(284, 286);
            this.txtDatevErloesKontoBasisGesamt.Name = "txtDatevErloesKontoBasisGesamt";
            this.txtDatevErloesKontoBasisGesamt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevErloesKontoBasisGesamt.Properties.Mask.EditMask = "\\d{4,5}";
            this.txtDatevErloesKontoBasisGesamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevErloesKontoBasisGesamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatevErloesKontoBasisGesamt.Properties.MaxLength = 5;
            this.txtDatevErloesKontoBasisGesamt.Size = new System.Drawing.Size(208, 20);
            this.txtDatevErloesKontoBasisGesamt.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevErloesKontoBasisGesamt.TabIndex = 59;
            this.txtDatevErloesKontoBasisGesamt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevErloesKontoBasisGesamt_ButtonClick);
            // 
            // txtDatevKostenstelleBasisGesamt
            // 
            this.txtDatevKostenstelleBasisGesamt.Location = new System.Drawing.Point(284, 310);
            this.txtDatevKostenstelleBasisGesamt.Name = "txtDatevKostenstelleBasisGesamt";
            this.txtDatevKostenstelleBasisGesamt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevKostenstelleBasisGesamt.Properties.Mask.EditMask = "\\d{4,6}";
            this.txtDatevKostenstelleBasisGesamt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevKostenstelleBasisGesamt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatevKostenstelleBasisGesamt.Properties.MaxLength = 6;
            this.txtDatevKostenstelleBasisGesamt.Size = new System.Drawing.Size(208, 20);
            this.txtDatevKostenstelleBasisGesamt.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevKostenstelleBasisGesamt.TabIndex = 60;
            this.txtDatevKostenstelleBasisGesamt.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevKostenstelleBasisGesamt_ButtonClick);
            // 
            // txtDatevErloeskontoEinzel
            // 
            this.txtDatevErloeskontoEinzel.Location = new System.Drawing.Point(284, 309);
            this.txtDatevErloeskontoEinzel.Name = "txtDatevErloeskontoEinzel";
            this.txtDatevErloeskontoEinzel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevErloeskontoEinzel.Properties.Mask.EditMask = "\\d{4,5}";
            this.txtDatevErloeskontoEinzel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevErloeskontoEinzel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatevErloeskontoEinzel.Properties.MaxLength = 5;
            this.txtDatevErloeskontoEinzel.Size = new System.Drawing.Size(208, 20);
            this.txtDatevErloeskontoEinzel.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevErloeskontoEinzel.TabIndex = 61;
            this.txtDatevErloeskontoEinzel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevErloeskontoEinzel_ButtonClick);
            // 
            // txtDatevKostenstelleEinzel
            // 
            this.txtDatevKostenstelleEinzel.Location = new System.Drawing.Point(284, 333);
            this.txtDatevKostenstelleEinzel.Name = "txtDatevKostenstelleEinzel";
            this.txtDatevKostenstelleEinzel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatevKostenstelleEinzel.Properties.Mask.EditMask = "\\d{4,6}";
            this.txtDatevKostenstelleEinzel.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDatevKostenstelleEinzel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatevKostenstelleEinzel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatevKostenstelleEinzel.Properties.MaxLength = 6;
            this.txtDatevKostenstelleEinzel.Size = new System.Drawing.Size(208, 20);
            this.txtDatevKostenstelleEinzel.StyleController = this.layoutControlPreisgestaltung;
            this.txtDatevKostenstelleEinzel.TabIndex = 62;
            this.txtDatevKostenstelleEinzel.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDatevKostenstelleEinzel_ButtonClick);
            this.txtDatevKostenstelleEinzel.EditValueChanged += new System.EventHandler(this.txtDatevKostenstelleEinzel_EditValueChanged);
            // 
            // layoutControlGroupEinzelpreis
            // 
            this.layoutControlGroupEinzelpreis.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroupEinzelpreis.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupEinzelpreis.GroupBordersVisible = false;
            this.layoutControlGroupEinzelpreis.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBruttoNettEingabe,
            this.layoutControlItemRabattStaffelnAktivieren,
            this.tabbedControlGroupEinzelpreiskalkulation,
            this.layoutControlItemchkBasiertAufEinzelpreis,
            this.layoutControlItemUSTMain,
            this.emptySpaceItem15,
            this.layoutControlItemAdditionalPrices,
            this.layoutControlItemEndabrechnungZulassen,
            this.layoutControlItembtnPricesPerLocation,
            this.layoutControlItem5});
            this.layoutControlGroupEinzelpreis.Name = "Root";
            this.layoutControlGroupEinzelpreis.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroupEinzelpreis.TextVisible = false;
            // 
            // layoutControlItemBruttoNettEingabe
            // 
            this.layoutControlItemBruttoNettEingabe.Control = this.chkBruttoNetto;
            this.layoutControlItemBruttoNettEingabe.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemBruttoNettEingabe.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemBruttoNettEingabe.Name = "layoutControlItemBruttoNettEingabe";
            this.layoutControlItemBruttoNettEingabe.Size = new System.Drawing.Size(982, 23);
            this.layoutControlItemBruttoNettEingabe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBruttoNettEingabe.TextVisible = false;
            // 
            // layoutControlItemRabattStaffelnAktivieren
            // 
            this.layoutControlItemRabattStaffelnAktivieren.Control = this.chkRabatt;
            this.layoutControlItemRabattStaffelnAktivieren.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItemRabattStaffelnAktivieren.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItemRabattStaffelnAktivieren.Name = "layoutControlItemRabattStaffelnAktivieren";
            this.layoutControlItemRabattStaffelnAktivieren.Size = new System.Drawing.Size(982, 23);
            this.layoutControlItemRabattStaffelnAktivieren.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRabattStaffelnAktivieren.TextVisible = false;
            // 
            // tabbedControlGroupEinzelpreiskalkulation
            // 
            this.tabbedControlGroupEinzelpreiskalkulation.CustomizationFormText = "Einzelpreiskalkulation";
            this.tabbedControlGroupEinzelpreiskalkulation.Location = new System.Drawing.Point(0, 145);
            this.tabbedControlGroupEinzelpreiskalkulation.Name = "tabbedControlGroupEinzelpreiskalkulation";
            this.tabbedControlGroupEinzelpreiskalkulation.SelectedTabPage = this.layoutControlGroupGesamtBeitrag;
            this.tabbedControlGroupEinzelpreiskalkulation.Size = new System.Drawing.Size(982, 471);
            this.tabbedControlGroupEinzelpreiskalkulation.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGesamtBeitrag,
            this.layoutControlGroupStundenKalkulation,
            this.layoutControlGroupZusatzbeitrag,
            this.layoutControlGroupExtraKosten,
            this.layoutControlGroupExtendedEWV});
            this.tabbedControlGroupEinzelpreiskalkulation.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlGroupGesamtBeitrag
            // 
            this.layoutControlGroupGesamtBeitrag.CustomizationFormText = "Gesamtpreiskalkulation";
            this.layoutControlGroupGesamtBeitrag.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtGesamtPreisNetto,
            this.layoutControlItemtxtGesamtpreisBrutto,
            this.layoutControlItemtxtReduzierterGesamtPreisNetto,
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.layoutDatevErloesKontoGesamt,
            this.layoutDatevKostenstelleGesamt});
            this.layoutControlGroupGesamtBeitrag.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGesamtBeitrag.Name = "layoutControlGroupGesamtBeitrag";
            this.layoutControlGroupGesamtBeitrag.Size = new System.Drawing.Size(958, 426);
            this.layoutControlGroupGesamtBeitrag.Text = "Gesamtpreiskalkulation";
            // 
            // layoutControlItemtxtGesamtPreisNetto
            // 
            this.layoutControlItemtxtGesamtPreisNetto.Control = this.txtGesamtPreisNetto;
            this.layoutControlItemtxtGesamtPreisNetto.CustomizationFormText = "Gesamtpreis Netto";
            this.layoutControlItemtxtGesamtPreisNetto.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtGesamtPreisNetto.Name = "layoutControlItemtxtGesamtPreisNetto";
            this.layoutControlItemtxtGesamtPreisNetto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtGesamtPreisNetto.Text = "Gesamtpreis Netto";
            this.layoutControlItemtxtGesamtPreisNetto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtGesamtpreisBrutto
            // 
            this.layoutControlItemtxtGesamtpreisBrutto.Control = this.txtGesamtpreisBrutto;
            this.layoutControlItemtxtGesamtpreisBrutto.CustomizationFormText = "Gesamtpreis Brutto";
            this.layoutControlItemtxtGesamtpreisBrutto.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemtxtGesamtpreisBrutto.Name = "layoutControlItemtxtGesamtpreisBrutto";
            this.layoutControlItemtxtGesamtpreisBrutto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtGesamtpreisBrutto.Text = "Gesamtpreis Brutto";
            this.layoutControlItemtxtGesamtpreisBrutto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtReduzierterGesamtPreisNetto
            // 
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.Control = this.txtReduzierterGesamtPreisNetto;
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.CustomizationFormText = "reduzierter Gesamtpreis Netto";
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.Name = "layoutControlItemtxtReduzierterGesamtPreisNetto";
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.Text = "reduzierter Gesamtpreis Netto";
            this.layoutControlItemtxtReduzierterGesamtPreisNetto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtReduzierterGesamtPreisBrutto
            // 
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.Control = this.txtReduzierterGesamtPreisBrutto;
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.CustomizationFormText = "reduzierter Gesamtpreis Brutto";
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.Name = "layoutControlItemtxtReduzierterGesamtPreisBrutto";
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.Text = "reduzierter Gesamtpreis Brutto";
            this.layoutControlItemtxtReduzierterGesamtPreisBrutto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(472, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(486, 354);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(472, 48);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(486, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(472, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(486, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(472, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(486, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutDatevErloesKontoGesamt
            // 
            this.layoutDatevErloesKontoGesamt.Control = this.txtDatevErloesKontoBasisGesamt;
            this.layoutDatevErloesKontoGesamt.CustomizationFormText = "Erlöskonto";
            this.layoutDatevErloesKontoGesamt.Location = new System.Drawing.Point(0, 96);
            this.layoutDatevErloesKontoGesamt.Name = "layoutDatevErloesKontoGesamt";
            this.layoutDatevErloesKontoGesamt.Size = new System.Drawing.Size(472, 24);
            this.layoutDatevErloesKontoGesamt.Text = "Erlöskonto";
            this.layoutDatevErloesKontoGesamt.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutDatevKostenstelleGesamt
            // 
            this.layoutDatevKostenstelleGesamt.Control = this.txtDatevKostenstelleBasisGesamt;
            this.layoutDatevKostenstelleGesamt.CustomizationFormText = "Kostenstelle";
            this.layoutDatevKostenstelleGesamt.Location = new System.Drawing.Point(0, 120);
            this.layoutDatevKostenstelleGesamt.Name = "layoutDatevKostenstelleGesamt";
            this.layoutDatevKostenstelleGesamt.Size = new System.Drawing.Size(472, 306);
            this.layoutDatevKostenstelleGesamt.Text = "Kostenstelle";
            this.layoutDatevKostenstelleGesamt.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlGroupStundenKalkulation
            // 
            this.layoutControlGroupStundenKalkulation.CustomizationFormText = "Einzelpreiskalkulation";
            this.layoutControlGroupStundenKalkulation.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtEinzelStundenPreisBrutto,
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto,
            this.layoutControlItemtxtEinzelStundenPreisNetto,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutDatevErloesKontoEinzel,
            this.layoutDatevKostenstelleEinzel,
            this.layoutControlItemchkPsychologischerPreis,
            this.layoutControlItemPreisanpassung});
            this.layoutControlGroupStundenKalkulation.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupStundenKalkulation.Name = "layoutControlGroupStundenKalkulation";
            this.layoutControlGroupStundenKalkulation.Size = new System.Drawing.Size(958, 426);
            this.layoutControlGroupStundenKalkulation.Text = "Einzelpreiskalkulation";
            // 
            // layoutControlItemtxtEinzelStundenPreisBrutto
            // 
            this.layoutControlItemtxtEinzelStundenPreisBrutto.Control = this.txtEinzelStundenPreisBrutto;
            this.layoutControlItemtxtEinzelStundenPreisBrutto.CustomizationFormText = "Preis je Einheit Brutto";
            this.layoutControlItemtxtEinzelStundenPreisBrutto.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemtxtEinzelStundenPreisBrutto.Name = "layoutControlItemtxtEinzelStundenPreisBrutto";
            this.layoutControlItemtxtEinzelStundenPreisBrutto.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItemtxtEinzelStundenPreisBrutto.Text = "Preis je Einheit Brutto";
            this.layoutControlItemtxtEinzelStundenPreisBrutto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtEinzelStundenReduziertPreisBrutto
            // 
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.Control = this.txtEinzelStundenReduziertPreisBrutto;
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.CustomizationFormText = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.Name = "layoutControlItemtxtEinzelStundenReduziertPreisBrutto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.Text = "reduzierter Preis je Einheit Brutto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisBrutto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtEinzelStundenPreisNetto
            // 
            this.layoutControlItemtxtEinzelStundenPreisNetto.Control = this.txtEinzelStundenPreisNetto;
            this.layoutControlItemtxtEinzelStundenPreisNetto.CustomizationFormText = "Preis je Einheit Netto";
            this.layoutControlItemtxtEinzelStundenPreisNetto.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtEinzelStundenPreisNetto.Name = "layoutControlItemtxtEinzelStundenPreisNetto";
            this.layoutControlItemtxtEinzelStundenPreisNetto.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItemtxtEinzelStundenPreisNetto.Text = "Preis je Einheit Netto";
            this.layoutControlItemtxtEinzelStundenPreisNetto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(475, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(483, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(475, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(483, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemtxtEinzelStundenReduziertPreisNetto
            // 
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.Control = this.txtEinzelStundenReduziertPreisNetto;
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.CustomizationFormText = "reduzierter Preis je Einheit Netto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.Name = "layoutControlItemtxtEinzelStundenReduziertPreisNetto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.Text = "reduzierter Preis je Einheit Netto";
            this.layoutControlItemtxtEinzelStundenReduziertPreisNetto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(475, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(483, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(472, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(486, 354);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutDatevErloesKontoEinzel
            // 
            this.layoutDatevErloesKontoEinzel.Control = this.txtDatevErloeskontoEinzel;
            this.layoutDatevErloesKontoEinzel.CustomizationFormText = "Erlöskonto";
            this.layoutDatevErloesKontoEinzel.Location = new System.Drawing.Point(0, 119);
            this.layoutDatevErloesKontoEinzel.Name = "layoutDatevErloesKontoEinzel";
            this.layoutDatevErloesKontoEinzel.Size = new System.Drawing.Size(472, 24);
            this.layoutDatevErloesKontoEinzel.Text = "Erlöskonto";
            this.layoutDatevErloesKontoEinzel.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutDatevKostenstelleEinzel
            // 
            this.layoutDatevKostenstelleEinzel.Control = this.txtDatevKostenstelleEinzel;
            this.layoutDatevKostenstelleEinzel.CustomizationFormText = "Kostenstelle";
            this.layoutDatevKostenstelleEinzel.Location = new System.Drawing.Point(0, 143);
            this.layoutDatevKostenstelleEinzel.Name = "layoutDatevKostenstelleEinzel";
            this.layoutDatevKostenstelleEinzel.Size = new System.Drawing.Size(472, 24);
            this.layoutDatevKostenstelleEinzel.Text = "Kostenstelle";
            this.layoutDatevKostenstelleEinzel.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemchkPsychologischerPreis
            // 
            this.layoutControlItemchkPsychologischerPreis.Control = this.chkPsychologischerPreis;
            this.layoutControlItemchkPsychologischerPreis.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItemchkPsychologischerPreis.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemchkPsychologischerPreis.Name = "layoutControlItemchkPsychologischerPreis";
            this.layoutControlItemchkPsychologischerPreis.Size = new System.Drawing.Size(472, 23);
            this.layoutControlItemchkPsychologischerPreis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkPsychologischerPreis.TextVisible = false;
            // 
            // layoutControlItemPreisanpassung
            // 
            this.layoutControlItemPreisanpassung.Control = this.btnPreisAnpassung;
            this.layoutControlItemPreisanpassung.CustomizationFormText = "layoutControlItem90";
            this.layoutControlItemPreisanpassung.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItemPreisanpassung.Name = "layoutControlItemPreisanpassung";
            this.layoutControlItemPreisanpassung.Size = new System.Drawing.Size(472, 259);
            this.layoutControlItemPreisanpassung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPreisanpassung.TextVisible = false;
            // 
            // layoutControlGroupZusatzbeitrag
            // 
            this.layoutControlGroupZusatzbeitrag.CustomizationFormText = "einmaliger Zusatzbeitrag";
            this.layoutControlGroupZusatzbeitrag.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtSonderBeitragNetto,
            this.layoutControlItemtxtSonderbeitragBrutto,
            this.layoutControlItemchkNutzeZusatzBeitrag,
            this.layoutControlItemtxtZusatzbeitragBeschreibung,
            this.layoutControlItemddSonderPreis,
            this.emptySpaceItem16,
            this.layoutDatevErloesEinmalkosten,
            this.emptySpaceItem1,
            this.layoutDatevKostenstelleEinmalbetrag,
            this.layoutControlItemPErcentageOFTotalAmountForSplit});
            this.layoutControlGroupZusatzbeitrag.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZusatzbeitrag.Name = "layoutControlGroupZusatzbeitrag";
            this.layoutControlGroupZusatzbeitrag.OptionsToolTip.ToolTip = "Definieren Sie Zusatzkosten, die einmalig je Kurs anfallen. Wie z.b. Anmeldegebühren, Zertifikaterstellung u.ä.";
            this.layoutControlGroupZusatzbeitrag.Size = new System.Drawing.Size(958, 426);
            this.layoutControlGroupZusatzbeitrag.Text = "einmaliger Zusatzbeitrag";
            // 
            // layoutControlItemtxtSonderBeitragNetto
            // 
            this.layoutControlItemtxtSonderBeitragNetto.Control = this.txtSonderBeitragNetto;
            this.layoutControlItemtxtSonderBeitragNetto.CustomizationFormText = "Zusatzbetrag Netto";
            this.layoutControlItemtxtSonderBeitragNetto.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItemtxtSonderBeitragNetto.Name = "layoutControlItemtxtSonderBeitragNetto";
            this.layoutControlItemtxtSonderBeitragNetto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtSonderBeitragNetto.Text = "Zusatzbetrag Netto";
            this.layoutControlItemtxtSonderBeitragNetto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemtxtSonderbeitragBrutto
            // 
            this.layoutControlItemtxtSonderbeitragBrutto.Control = this.txtSonderbeitragBrutto;
            this.layoutControlItemtxtSonderbeitragBrutto.CustomizationFormText = "Zusatzbeitrag Brutto";
            this.layoutControlItemtxtSonderbeitragBrutto.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItemtxtSonderbeitragBrutto.Name = "layoutControlItemtxtSonderbeitragBrutto";
            this.layoutControlItemtxtSonderbeitragBrutto.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtSonderbeitragBrutto.Text = "Zusatzbeitrag Brutto";
            this.layoutControlItemtxtSonderbeitragBrutto.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemchkNutzeZusatzBeitrag
            // 
            this.layoutControlItemchkNutzeZusatzBeitrag.Control = this.chkNutzeZusatzBeitrag;
            this.layoutControlItemchkNutzeZusatzBeitrag.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItemchkNutzeZusatzBeitrag.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkNutzeZusatzBeitrag.Name = "layoutControlItemchkNutzeZusatzBeitrag";
            this.layoutControlItemchkNutzeZusatzBeitrag.Size = new System.Drawing.Size(958, 23);
            this.layoutControlItemchkNutzeZusatzBeitrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkNutzeZusatzBeitrag.TextVisible = false;
            // 
            // layoutControlItemtxtZusatzbeitragBeschreibung
            // 
            this.layoutControlItemtxtZusatzbeitragBeschreibung.Control = this.txtZusatzbeitragBeschreibung;
            this.layoutControlItemtxtZusatzbeitragBeschreibung.CustomizationFormText = "Beschreibung";
            this.layoutControlItemtxtZusatzbeitragBeschreibung.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemtxtZusatzbeitragBeschreibung.Name = "layoutControlItemtxtZusatzbeitragBeschreibung";
            this.layoutControlItemtxtZusatzbeitragBeschreibung.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemtxtZusatzbeitragBeschreibung.Text = "Beschreibung";
            this.layoutControlItemtxtZusatzbeitragBeschreibung.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlItemddSonderPreis
            // 
            this.layoutControlItemddSonderPreis.Control = this.ddSonderPreis;
            this.layoutControlItemddSonderPreis.CustomizationFormText = "USt %";
            this.layoutControlItemddSonderPreis.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItemddSonderPreis.Name = "layoutControlItemddSonderPreis";
            this.layoutControlItemddSonderPreis.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItemddSonderPreis.Text = "USt %";
            this.layoutControlItemddSonderPreis.TextSize = new System.Drawing.Size(256, 13);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.CustomizationFormText = "emptySpaceItem16";
            this.emptySpaceItem16.Location = new System.Drawing.Point(472, 95);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(486, 24);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutDatevErloesEinmalkosten
            // 
            this.layoutDatevErloesEinmalkosten.Control = this.txtDatevErloeskonteEinmalbetrag;
            this.layoutDatevErloesEinmalkosten.CustomizationFormText = "Erlöskonto";
            this.layoutDatevErloesEinmalkosten.Location = new System.Drawing.Point(472, 23);
            this.layoutDatevErloesEinmalkosten.Name = "layoutDatevErloesEinmalkosten";
            this.layoutDatevErloesEinmalkosten.Size = new System.Drawing.Size(486, 24);
            this.layoutDatevErloesEinmalkosten.Text = "Erlöskonto";
            this.layoutDatevErloesEinmalkosten.TextSize = new System.Drawing.Size(256, 13);
            this.layoutDatevErloesEinmalkosten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 119);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(958, 307);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutDatevKostenstelleEinmalbetrag
            // 
            this.layoutDatevKostenstelleEinmalbetrag.Control = this.txtDatevKostenstelleEinmalbetrag;
            this.layoutDatevKostenstelleEinmalbetrag.CustomizationFormText = "Kostenstelle";
            this.layoutDatevKostenstelleEinmalbetrag.Location = new System.Drawing.Point(472, 47);
            this.layoutDatevKostenstelleEinmalbetrag.Name = "layoutDatevKostenstelleEinmalbetrag";
            this.layoutDatevKostenstelleEinmalbetrag.Size = new System.Drawing.Size(486, 24);
            this.layoutDatevKostenstelleEinmalbetrag.Text = "Kostenstelle";
            this.layoutDatevKostenstelleEinmalbetrag.TextSize = new System.Drawing.Size(256, 13);
            this.layoutDatevKostenstelleEinmalbetrag.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemPErcentageOFTotalAmountForSplit
            // 
            this.layoutControlItemPErcentageOFTotalAmountForSplit.Control = this.calcPercentageToSplitUpTotalAmount;
            this.layoutControlItemPErcentageOFTotalAmountForSplit.Location = new System.Drawing.Point(472, 71);
            this.layoutControlItemPErcentageOFTotalAmountForSplit.Name = "layoutControlItemPErcentageOFTotalAmountForSplit";
            this.layoutControlItemPErcentageOFTotalAmountForSplit.Size = new System.Drawing.Size(486, 24);
            this.layoutControlItemPErcentageOFTotalAmountForSplit.Text = "Prozentwert zur Aufteilung der Rechnungssumme";
            this.layoutControlItemPErcentageOFTotalAmountForSplit.TextSize = new System.Drawing.Size(256, 13);
            // 
            // layoutControlGroupExtraKosten
            // 
            this.layoutControlGroupExtraKosten.CustomizationFormText = "Zusatzkalkulation";
            this.layoutControlGroupExtraKosten.ExpandButtonVisible = true;
            this.layoutControlGroupExtraKosten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemExtraKosten,
            this.layoutControlItemcontrolNavigator2});
            this.layoutControlGroupExtraKosten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtraKosten.Name = "layoutControlGroupExtraKosten";
            this.layoutControlGroupExtraKosten.OptionsToolTip.ToolTip = "Definieren Sie Kosten für Ihre Kunden, die unabhängig von Ihrer Dienstleistung sind und separat ausgewiesen werden sollen. Dies können auch variable Kosten je Kurseinheit sein";
            this.layoutControlGroupExtraKosten.Size = new System.Drawing.Size(958, 426);
            this.layoutControlGroupExtraKosten.Text = "Zusatzkalkulation";
            // 
            // layoutControlItemExtraKosten
            // 
            this.layoutControlItemExtraKosten.Control = this.dGVExtraKosten;
            this.layoutControlItemExtraKosten.CustomizationFormText = "layoutControlItemExtraKosten";
            this.layoutControlItemExtraKosten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemExtraKosten.Name = "layoutControlItemExtraKosten";
            this.layoutControlItemExtraKosten.Size = new System.Drawing.Size(958, 403);
            this.layoutControlItemExtraKosten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExtraKosten.TextVisible = false;
            // 
            // layoutControlItemcontrolNavigator2
            // 
            this.layoutControlItemcontrolNavigator2.Control = this.controlNavigator2;
            this.layoutControlItemcontrolNavigator2.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItemcontrolNavigator2.Location = new System.Drawing.Point(0, 403);
            this.layoutControlItemcontrolNavigator2.Name = "layoutControlItemcontrolNavigator2";
            this.layoutControlItemcontrolNavigator2.Size = new System.Drawing.Size(958, 23);
            this.layoutControlItemcontrolNavigator2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcontrolNavigator2.TextVisible = false;
            // 
            // layoutControlGroupExtendedEWV
            // 
            this.layoutControlGroupExtendedEWV.CustomizationFormText = "Erweiterte EWV Konfig";
            this.layoutControlGroupExtendedEWV.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtEWVProductID,
            this.layoutControlItemtxtPreTicketTime,
            this.layoutControlItemtxtPostTicketTime,
            this.layoutControlItemchkExtendedTiketEWV});
            this.layoutControlGroupExtendedEWV.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtendedEWV.Name = "layoutControlGroupExtendedEWV";
            this.layoutControlGroupExtendedEWV.Size = new System.Drawing.Size(958, 426);
            this.layoutControlGroupExtendedEWV.Text = "Erweiterte EWV Konfig";
            // 
            // layoutControlItemtxtEWVProductID
            // 
            this.layoutControlItemtxtEWVProductID.Control = this.txtEWVProductID;
            this.layoutControlItemtxtEWVProductID.CustomizationFormText = "EWV Produkt ID";
            this.layoutControlItemtxtEWVProductID.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemtxtEWVProductID.Name = "layoutControlItemtxtEWVProductID";
        }

        #endregion
    }
}
