namespace MITETOR
{
    public partial class frmMitgliedschaft
    {
        private void InitializeComponentPart8()
        {
            DevExpress.Utils.SuperToolTip superToolTip60 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem54 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem53 = new DevExpress.Utils.ToolTipItem();
            this.spinRabattProzent.TabIndex = 89;
            this.chkRabattFreiDefinieren.Location = new System.Drawing.Point(24, 164);
            this.chkRabattFreiDefinieren.Name = "chkRabattFreiDefinieren";
            this.chkRabattFreiDefinieren.Properties.Caption = "freien Rabattbetrag bei der Buchung zulassen";
            this.chkRabattFreiDefinieren.Size = new System.Drawing.Size(920, 19);
            this.chkRabattFreiDefinieren.StyleController = this.layoutControlRabattkarte;
            this.chkRabattFreiDefinieren.TabIndex = 91;
            this.calcRabattWaehrung.Location = new System.Drawing.Point(167, 140);
            this.calcRabattWaehrung.Name = "calcRabattWaehrung";
            this.calcRabattWaehrung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcRabattWaehrung.Properties.Mask.EditMask = "c";
            this.calcRabattWaehrung.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcRabattWaehrung.Size = new System.Drawing.Size(309, 20);
            this.calcRabattWaehrung.StyleController = this.layoutControlRabattkarte;
            this.calcRabattWaehrung.TabIndex = 90;
            this.calcRabattWaehrung.EditValueChanged += new System.EventHandler(this.calcRabattWaehrung_EditValueChanged);
            this.lookupeditVoucherUsageRules.Location = new System.Drawing.Point(625, 45);
            this.lookupeditVoucherUsageRules.MenuManager = this.barManager1;
            this.lookupeditVoucherUsageRules.Name = "lookupeditVoucherUsageRules";
            this.lookupeditVoucherUsageRules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupeditVoucherUsageRules.Properties.NullText = "";
            this.lookupeditVoucherUsageRules.Properties.PopupSizeable = false;
            this.lookupeditVoucherUsageRules.Size = new System.Drawing.Size(319, 20);
            this.lookupeditVoucherUsageRules.StyleController = this.layoutControlRabattkarte;
            this.lookupeditVoucherUsageRules.TabIndex = 95;
            this.layoutControlGroupRecurringCredits.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRecurringCredits.Name = "layoutControlGroupRecurringCredits";
            this.layoutControlGroupRecurringCredits.Size = new System.Drawing.Size(828, 180);
            this.layoutControlGroupRecurringCredits.Text = "regelmäßige Gutschriften | Rabatte";
            this.layoutControlGroup8.CustomizationFormText = "Root";
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            tabbedControlGroup6});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(968, 279);
            this.layoutControlGroup8.TextVisible = false;
            this.tabbedControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup6.Name = "tabbedControlGroup6";
            this.tabbedControlGroup6.SelectedTabPage = this.layoutControlGroupRabattkartenDetails;
            this.tabbedControlGroup6.Size = new System.Drawing.Size(948, 259);
            this.tabbedControlGroup6.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRabattkartenDetails});
            this.layoutControlGroupRabattkartenDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGutscheinBoundToSpecificProduct,
            this.layoutControlItem20,
            this.layoutControlItem15,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem12,
            this.emptySpaceItem10,
            this.emptySpaceItem9,
            this.layoutControlItemCommonVoucherCode,
            this.layoutControlItemCoucherUsageRules,
            this.layoutControlItemVoucherDetailConfig,
            this.layoutControlItemVoucherValidFrom,
            this.layoutControlItemVoucherVAlidTill});
            this.layoutControlGroupRabattkartenDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRabattkartenDetails.Name = "layoutControlGroupRabattkartenDetails";
            this.layoutControlGroupRabattkartenDetails.Size = new System.Drawing.Size(924, 214);
            this.layoutControlGroupRabattkartenDetails.Text = "Details";
            this.layoutControlItemGutscheinBoundToSpecificProduct.Control = this.chkGutscheinBoundToSpecificProduct;
            this.layoutControlItemGutscheinBoundToSpecificProduct.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItemGutscheinBoundToSpecificProduct.Name = "layoutControlItemGutscheinBoundToSpecificProduct";
            this.layoutControlItemGutscheinBoundToSpecificProduct.Size = new System.Drawing.Size(924, 23);
            this.layoutControlItemGutscheinBoundToSpecificProduct.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGutscheinBoundToSpecificProduct.TextVisible = false;
            this.layoutControlItem20.Control = this.chkUseAsGutschein;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(924, 23);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem15.Control = this.chkRabattFreiDefinieren;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(924, 23);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem18.Control = this.calcRabattWaehrung;
            this.layoutControlItem18.CustomizationFormText = "fester Rabattbetrag ";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem18.Text = "fester Rabattbetrag ";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItem17.Control = this.spinRabattProzent;
            this.layoutControlItem17.CustomizationFormText = "Rabattbetrag in Prozent";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(456, 24);
            this.layoutControlItem17.Text = "Rabattbetrag in Prozent";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItem12.Control = this.chkRabattMitProzentbetragNutzen;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(924, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem10.Location = new System.Drawing.Point(456, 95);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(468, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(456, 71);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(468, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCommonVoucherCode.Control = this.txtCommonVoucherCode;
            this.layoutControlItemCommonVoucherCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCommonVoucherCode.Name = "layoutControlItemCommonVoucherCode";
            this.layoutControlItemCommonVoucherCode.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItemCommonVoucherCode.Text = "Allgemeiner Voucher Code";
            this.layoutControlItemCommonVoucherCode.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItemCoucherUsageRules.Control = this.lookupeditVoucherUsageRules;
            this.layoutControlItemCoucherUsageRules.Enabled = false;
            this.layoutControlItemCoucherUsageRules.Location = new System.Drawing.Point(458, 0);
            this.layoutControlItemCoucherUsageRules.Name = "layoutControlItemCoucherUsageRules";
            this.layoutControlItemCoucherUsageRules.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItemCoucherUsageRules.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCoucherUsageRules.Text = "Voucher Anwendung";
            this.layoutControlItemCoucherUsageRules.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItemVoucherDetailConfig.Control = this.btnVoucherDetailConfig;
            this.layoutControlItemVoucherDetailConfig.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItemVoucherDetailConfig.Name = "layoutControlItemVoucherDetailConfig";
            this.layoutControlItemVoucherDetailConfig.Size = new System.Drawing.Size(924, 26);
            this.layoutControlItemVoucherDetailConfig.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVoucherDetailConfig.TextVisible = false;
            this.layoutControlItemVoucherValidFrom.Control = this.dateEditVoucherValidFrom;
            this.layoutControlItemVoucherValidFrom.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemVoucherValidFrom.Name = "layoutControlItemVoucherValidFrom";
            this.layoutControlItemVoucherValidFrom.Size = new System.Drawing.Size(458, 24);
            this.layoutControlItemVoucherValidFrom.Text = "Voucher Gültigkeitsbeginn";
            this.layoutControlItemVoucherValidFrom.TextSize = new System.Drawing.Size(139, 13);
            this.layoutControlItemVoucherVAlidTill.Control = this.dateEditVoucherUseValidTill;
            this.layoutControlItemVoucherVAlidTill.Location = new System.Drawing.Point(458, 24);
            this.layoutControlItemVoucherVAlidTill.Name = "layoutControlItemVoucherVAlidTill";
            this.layoutControlItemVoucherVAlidTill.Size = new System.Drawing.Size(466, 24);
            this.layoutControlItemVoucherVAlidTill.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVoucherVAlidTill.Text = "Voucher Gültigkeitsende";
            this.layoutControlItemVoucherVAlidTill.TextSize = new System.Drawing.Size(139, 13);
            this.xtraTabZielgruppen.Controls.Add(this.layoutControlZielgruppen);
            this.xtraTabZielgruppen.Name = "xtraTabZielgruppen";
            this.xtraTabZielgruppen.Size = new System.Drawing.Size(968, 201);
            this.xtraTabZielgruppen.Text = "Zielgruppen | Verschiedenes";
            this.layoutControlZielgruppen.Controls.Add(this.txtShortURL);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsQuaternary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsTertiary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsSecondary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsPrimary);
            this.layoutControlZielgruppen.Controls.Add(this.chklstZielgruppen);
            this.layoutControlZielgruppen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZielgruppen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZielgruppen.Name = "layoutControlZielgruppen";
            this.layoutControlZielgruppen.Root = this.layoutControlGroup7;
            this.layoutControlZielgruppen.Size = new System.Drawing.Size(968, 201);
            this.layoutControlZielgruppen.TabIndex = 0;
            this.layoutControlZielgruppen.Text = "layoutControl2";
            this.txtShortURL.Location = new System.Drawing.Point(157, 45);
            this.txtShortURL.MenuManager = this.barManager1;
            this.txtShortURL.Name = "txtShortURL";
            this.txtShortURL.Size = new System.Drawing.Size(787, 20);
            this.txtShortURL.StyleController = this.layoutControlZielgruppen;
            this.txtShortURL.TabIndex = 9;
            this.chkMultiSelectableItemsQuaternary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsQuaternary.Name = "chkMultiSelectableItemsQuaternary";
            this.chkMultiSelectableItemsQuaternary.Size = new System.Drawing.Size(920, 132);
            this.chkMultiSelectableItemsQuaternary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsQuaternary.TabIndex = 8;
            this.chkMultiSelectableItemsTertiary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsTertiary.Name = "chkMultiSelectableItemsTertiary";
            this.chkMultiSelectableItemsTertiary.Size = new System.Drawing.Size(920, 132);
            this.chkMultiSelectableItemsTertiary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsTertiary.TabIndex = 7;
            this.chkMultiSelectableItemsSecondary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsSecondary.Name = "chkMultiSelectableItemsSecondary";
            this.chkMultiSelectableItemsSecondary.Size = new System.Drawing.Size(920, 132);
            this.chkMultiSelectableItemsSecondary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsSecondary.TabIndex = 6;
            this.chkMultiSelectableItemsPrimary.Location = new System.Drawing.Point(24, 45);
            this.chkMultiSelectableItemsPrimary.Name = "chkMultiSelectableItemsPrimary";
            this.chkMultiSelectableItemsPrimary.Size = new System.Drawing.Size(920, 132);
            this.chkMultiSelectableItemsPrimary.StyleController = this.layoutControlZielgruppen;
            this.chkMultiSelectableItemsPrimary.TabIndex = 5;
            this.chklstZielgruppen.CheckOnClick = true;
            this.chklstZielgruppen.Location = new System.Drawing.Point(24, 45);
            this.chklstZielgruppen.Name = "chklstZielgruppen";
            this.chklstZielgruppen.Size = new System.Drawing.Size(920, 132);
            this.chklstZielgruppen.StyleController = this.layoutControlZielgruppen;
            this.chklstZielgruppen.TabIndex = 0;
            this.layoutControlGroup7.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup9});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup7.TextVisible = false;
            this.tabbedControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup9.Name = "tabbedControlGroup9";
            this.tabbedControlGroup9.SelectedTabPage = this.layoutControlGroupZielgruppen;
            this.tabbedControlGroup9.Size = new System.Drawing.Size(948, 181);
            this.tabbedControlGroup9.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupZielgruppen,
            this.layoutControlGroupMultiPurpose1,
            this.layoutControlGroupMultiPurposeSecondary,
            this.layoutControlGroupMultiPursposeTertiary,
            this.layoutControlGroupMultiPurposeQuatnary,
            this.layoutControlGroupWeb});
            this.layoutControlGroupZielgruppen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroupZielgruppen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupZielgruppen.Name = "layoutControlGroupZielgruppen";
            this.layoutControlGroupZielgruppen.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupZielgruppen.Text = "Zielgruppen";
            this.layoutControlItem11.Control = this.chklstZielgruppen;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(924, 136);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlGroupMultiPurpose1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem450});
            this.layoutControlGroupMultiPurpose1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiPurpose1.Name = "layoutControlGroupMultiPurpose1";
            this.layoutControlGroupMultiPurpose1.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupMultiPurpose1.Text = "Multi Purpose Primary";
            this.layoutControlItem450.Control = this.chkMultiSelectableItemsPrimary;
            this.layoutControlItem450.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem450.Name = "layoutControlItem450";
            this.layoutControlItem450.Size = new System.Drawing.Size(924, 136);
            this.layoutControlItem450.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem450.TextVisible = false;
            this.layoutControlGroupMultiPurposeSecondary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem451});
            this.layoutControlGroupMultiPurposeSecondary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiPurposeSecondary.Name = "layoutControlGroupMultiPurposeSecondary";
            this.layoutControlGroupMultiPurposeSecondary.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupMultiPurposeSecondary.Text = "Multi Purpose Secondary";
            this.layoutControlItem451.Control = this.chkMultiSelectableItemsSecondary;
            this.layoutControlItem451.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem451.Name = "layoutControlItem451";
            this.layoutControlItem451.Size = new System.Drawing.Size(924, 136);
            this.layoutControlItem451.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem451.TextVisible = false;
            this.layoutControlGroupMultiPursposeTertiary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem452});
            this.layoutControlGroupMultiPursposeTertiary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiPursposeTertiary.Name = "layoutControlGroupMultiPursposeTertiary";
            this.layoutControlGroupMultiPursposeTertiary.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupMultiPursposeTertiary.Text = "Multi Purpose 3";
            this.layoutControlItem452.Control = this.chkMultiSelectableItemsTertiary;
            this.layoutControlItem452.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem452.Name = "layoutControlItem452";
            this.layoutControlItem452.Size = new System.Drawing.Size(924, 136);
            this.layoutControlItem452.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem452.TextVisible = false;
            this.layoutControlGroupMultiPurposeQuatnary.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem453});
            this.layoutControlGroupMultiPurposeQuatnary.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMultiPurposeQuatnary.Name = "layoutControlGroupMultiPurposeQuatnary";
            this.layoutControlGroupMultiPurposeQuatnary.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupMultiPurposeQuatnary.Text = "Multi Purpose 4";
            this.layoutControlItem453.Control = this.chkMultiSelectableItemsQuaternary;
            this.layoutControlItem453.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem453.Name = "layoutControlItem453";
            this.layoutControlItem453.Size = new System.Drawing.Size(924, 136);
            this.layoutControlItem453.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem453.TextVisible = false;
            this.layoutControlGroupWeb.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemShortURL,
            this.emptySpaceItem59});
            this.layoutControlGroupWeb.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWeb.Name = "layoutControlGroupWeb";
            this.layoutControlGroupWeb.Size = new System.Drawing.Size(924, 136);
            this.layoutControlGroupWeb.Text = "Web Erweiterungen";
            this.layoutControlItemShortURL.Control = this.txtShortURL;
            this.layoutControlItemShortURL.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemShortURL.Name = "layoutControlItemShortURL";
            this.layoutControlItemShortURL.Size = new System.Drawing.Size(924, 24);
            this.layoutControlItemShortURL.Text = "Short URL | Web Routing";
            this.layoutControlItemShortURL.TextSize = new System.Drawing.Size(129, 13);
            this.emptySpaceItem59.AllowHotTrack = false;
            this.emptySpaceItem59.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem59.Name = "emptySpaceItem59";
            this.emptySpaceItem59.Size = new System.Drawing.Size(924, 112);
            this.emptySpaceItem59.TextSize = new System.Drawing.Size(0, 0);
            this.xtraTabZertifikate.Controls.Add(this.layoutControlZertifikate);
            this.xtraTabZertifikate.Name = "xtraTabZertifikate";
            this.xtraTabZertifikate.Size = new System.Drawing.Size(968, 201);
            this.xtraTabZertifikate.Text = "Teilnahmeüberwachung | Zertifikate";
            this.layoutControlZertifikate.Controls.Add(this.chkMonitorForCertificate);
            this.layoutControlZertifikate.Controls.Add(this.spinZertifikatAnzahl);
            this.layoutControlZertifikate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZertifikate.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZertifikate.Name = "layoutControlZertifikate";
            this.layoutControlZertifikate.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1154, 382, 455, 350);
            this.layoutControlZertifikate.Root = this.layoutControlGroup10;
            this.layoutControlZertifikate.Size = new System.Drawing.Size(968, 201);
            this.layoutControlZertifikate.TabIndex = 0;
            this.layoutControlZertifikate.Text = "layoutControl2";
            this.chkMonitorForCertificate.Location = new System.Drawing.Point(12, 36);
            this.chkMonitorForCertificate.Name = "chkMonitorForCertificate";
            this.chkMonitorForCertificate.Properties.Caption = "Überwachung der Teilnahmedaten für Zertifikate";
            this.chkMonitorForCertificate.Size = new System.Drawing.Size(944, 19);
            this.chkMonitorForCertificate.StyleController = this.layoutControlZertifikate;
            this.chkMonitorForCertificate.TabIndex = 84;
            this.chkMonitorForCertificate.CheckedChanged += new System.EventHandler(this.chkMonitorForCertificate_CheckedChanged);
            this.spinZertifikatAnzahl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinZertifikatAnzahl.Location = new System.Drawing.Point(196, 12);
            this.spinZertifikatAnzahl.Name = "spinZertifikatAnzahl";
            this.spinZertifikatAnzahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinZertifikatAnzahl.Size = new System.Drawing.Size(281, 20);
            this.spinZertifikatAnzahl.StyleController = this.layoutControlZertifikate;
            this.spinZertifikatAnzahl.TabIndex = 85;
            this.layoutControlGroup10.CustomizationFormText = "Root";
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.emptySpaceItem11});
            this.layoutControlGroup10.Name = "Root";
            this.layoutControlGroup10.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup10.TextVisible = false;
            this.layoutControlItem14.Control = this.chkMonitorForCertificate;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(948, 157);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem13.Control = this.spinZertifikatAnzahl;
            this.layoutControlItem13.CustomizationFormText = "Benötigte Teilnahmen für Zertifikat";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem13.Text = "Benötigte Teilnahmen für Zertifikat";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(180, 13);
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(469, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(479, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.xtraTabPageTexteUndBeschreibung.Controls.Add(this.layoutControlTexteUndBeschriftungMain);
            this.xtraTabPageTexteUndBeschreibung.Name = "xtraTabPageTexteUndBeschreibung";
            this.xtraTabPageTexteUndBeschreibung.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageTexteUndBeschreibung.Text = "Beschreibungstext";
            this.layoutControlTexteUndBeschriftungMain.Controls.Add(this.btnOpenTextedit);
            this.layoutControlTexteUndBeschriftungMain.Controls.Add(this.richEditControl1);
            this.layoutControlTexteUndBeschriftungMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTexteUndBeschriftungMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTexteUndBeschriftungMain.Name = "layoutControlTexteUndBeschriftungMain";
            this.layoutControlTexteUndBeschriftungMain.Root = this.layoutControlGroup9;
            this.layoutControlTexteUndBeschriftungMain.Size = new System.Drawing.Size(968, 201);
            this.layoutControlTexteUndBeschriftungMain.TabIndex = 0;
            this.layoutControlTexteUndBeschriftungMain.Text = "layoutControl2";
            this.btnOpenTextedit.Location = new System.Drawing.Point(12, 167);
            this.btnOpenTextedit.Name = "btnOpenTextedit";
            this.btnOpenTextedit.Size = new System.Drawing.Size(944, 22);
            this.btnOpenTextedit.StyleController = this.layoutControlTexteUndBeschriftungMain;
            toolTipTitleItem54.Text = "Kursbeschreibung";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie form" +
    "atierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip60.Items.Add(toolTipTitleItem54);
            superToolTip60.Items.Add(toolTipItem53);
            this.btnOpenTextedit.SuperTip = superToolTip60;
            this.btnOpenTextedit.TabIndex = 44;
            this.btnOpenTextedit.Text = "Beschreibung bearbeiten";
            this.btnOpenTextedit.ToolTipController = toolTipController1;
            this.btnOpenTextedit.Click += new System.EventHandler(this.btnOpenTextedit_Click);
            this.richEditControl1.Location = new System.Drawing.Point(12, 12);
            this.richEditControl1.MenuManager = this.barManager1;
            this.richEditControl1.Name = "richEditControl1";
            this.richEditControl1.Size = new System.Drawing.Size(944, 151);
            this.richEditControl1.TabIndex = 4;
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem25});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup9.TextVisible = false;
            this.layoutControlItem23.Control = this.richEditControl1;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(948, 155);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem25.Control = this.btnOpenTextedit;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 155);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(948, 26);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            this.xtraTabPageMoreText.Controls.Add(this.layoutControlWeitereTexte);
            this.xtraTabPageMoreText.Name = "xtraTabPageMoreText";
            this.xtraTabPageMoreText.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageMoreText.Text = "Weitere Textfelder";
            this.layoutControlWeitereTexte.Controls.Add(this.memoTextReportBaustein);
            this.layoutControlWeitereTexte.Controls.Add(this.txtTextbaustein1);
            this.layoutControlWeitereTexte.Controls.Add(this.txtTextbaustein2);
            this.layoutControlWeitereTexte.Controls.Add(this.txtTextbaustein3);
            this.layoutControlWeitereTexte.Controls.Add(this.txtTextbaustein4);
            this.layoutControlWeitereTexte.Controls.Add(this.txtMetaTexteWeb);
            this.layoutControlWeitereTexte.Controls.Add(this.txtKeywordsWeb);
            this.layoutControlWeitereTexte.Controls.Add(this.textEdit15);
            this.layoutControlWeitereTexte.Controls.Add(this.textEdit3);
            this.layoutControlWeitereTexte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlWeitereTexte.Location = new System.Drawing.Point(0, 0);
            this.layoutControlWeitereTexte.Name = "layoutControlWeitereTexte";
            this.layoutControlWeitereTexte.Root = this.layoutControlGroup13;
            this.layoutControlWeitereTexte.Size = new System.Drawing.Size(968, 201);
            this.layoutControlWeitereTexte.TabIndex = 0;
            this.layoutControlWeitereTexte.Text = "layoutControl2";
            this.memoTextReportBaustein.Location = new System.Drawing.Point(12, 28);
            this.memoTextReportBaustein.Name = "memoTextReportBaustein";
            this.memoTextReportBaustein.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoTextReportBaustein.Size = new System.Drawing.Size(1226, 20);
            this.memoTextReportBaustein.StyleController = this.layoutControlWeitereTexte;
            this.memoTextReportBaustein.TabIndex = 117;
            this.txtTextbaustein1.Location = new System.Drawing.Point(12, 68);
            this.txtTextbaustein1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein1.Name = "txtTextbaustein1";
            this.txtTextbaustein1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein1.Size = new System.Drawing.Size(1226, 20);
            this.txtTextbaustein1.StyleController = this.layoutControlWeitereTexte;
            this.txtTextbaustein1.TabIndex = 126;
            this.txtTextbaustein2.Location = new System.Drawing.Point(12, 108);
            this.txtTextbaustein2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein2.Name = "txtTextbaustein2";
            this.txtTextbaustein2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein2.Size = new System.Drawing.Size(1226, 20);
            this.txtTextbaustein2.StyleController = this.layoutControlWeitereTexte;
            this.txtTextbaustein2.TabIndex = 127;
            this.txtTextbaustein3.Location = new System.Drawing.Point(12, 148);
            this.txtTextbaustein3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein3.Name = "txtTextbaustein3";
            this.txtTextbaustein3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein3.Size = new System.Drawing.Size(1226, 20);
            this.txtTextbaustein3.StyleController = this.layoutControlWeitereTexte;
            this.txtTextbaustein3.TabIndex = 128;
            this.txtTextbaustein4.Location = new System.Drawing.Point(12, 188);
            this.txtTextbaustein4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein4.Name = "txtTextbaustein4";
            this.txtTextbaustein4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein4.Size = new System.Drawing.Size(1226, 20);
            this.txtTextbaustein4.StyleController = this.layoutControlWeitereTexte;
            this.txtTextbaustein4.TabIndex = 128;
            this.txtMetaTexteWeb.Location = new System.Drawing.Point(181, 41);
            this.txtMetaTexteWeb.Name = "txtMetaTexteWeb";
            this.txtMetaTexteWeb.Size = new System.Drawing.Size(796, 20);
            this.txtMetaTexteWeb.StyleController = this.layoutControlWeitereTexte;
            this.txtMetaTexteWeb.TabIndex = 44;
            this.txtKeywordsWeb.Location = new System.Drawing.Point(181, 65);
            this.txtKeywordsWeb.Name = "txtKeywordsWeb";
            this.txtKeywordsWeb.Size = new System.Drawing.Size(796, 20);
            this.txtKeywordsWeb.StyleController = this.layoutControlWeitereTexte;
            this.txtKeywordsWeb.TabIndex = 45;
            this.textEdit15.Location = new System.Drawing.Point(181, 89);
            this.textEdit15.MenuManager = this.barManager2;
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Size = new System.Drawing.Size(796, 20);
            this.textEdit15.StyleController = this.layoutControlWeitereTexte;
            this.textEdit15.TabIndex = 49;
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItem3});
            this.barManager2.MaxItemId = 3;
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1403, 0);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 642);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1403, 0);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 642);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1403, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 642);
            this.barSubItem1.Caption = "Kursgruppen editieren";
            this.barSubItem1.Id = 0;
            this.barSubItem1.Name = "barSubItem1";
            this.barSubItem2.Caption = "Kurskategorien editieren";
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            this.barButtonItem3.Caption = "Kursgruppen Details";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.textEdit3.Location = new System.Drawing.Point(181, 113);
            this.textEdit3.MenuManager = this.barManager2;
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Size = new System.Drawing.Size(796, 20);
            this.textEdit3.StyleController = this.layoutControlWeitereTexte;
            this.textEdit3.TabIndex = 50;
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupTextFelder,
            this.layoutControlGroup14});
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup13.TextVisible = false;
            this.layoutControlGroupTextFelder.CustomizationFormText = "Textfelder";
            this.layoutControlGroupTextFelder.ExpandButtonVisible = true;
            this.layoutControlGroupTextFelder.Expanded = false;
            this.layoutControlGroupTextFelder.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTextReport,
            this.layoutControlItemTextbaustein1,
            this.layoutControlItemTextbaustein2,
            this.layoutControlItemTextbaustein3,
            this.layoutControlItemTextbaustein4});
            this.layoutControlGroupTextFelder.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupTextFelder.Name = "layoutControlGroupTextFelder";
            this.layoutControlGroupTextFelder.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupTextFelder.Size = new System.Drawing.Size(948, 29);
            this.layoutControlGroupTextFelder.Text = "Textfelder";
            this.layoutControlItemTextReport.Control = this.memoTextReportBaustein;
            this.layoutControlItemTextReport.CustomizationFormText = "Textbaustein Kurs (Report)";
            this.layoutControlItemTextReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTextReport.Name = "layoutControlItemTextReport";
            this.layoutControlItemTextReport.Size = new System.Drawing.Size(1230, 40);
            this.layoutControlItemTextReport.Text = "Textbaustein Kurs (Report)";
            this.layoutControlItemTextReport.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTextReport.TextSize = new System.Drawing.Size(165, 13);
            this.layoutControlItemTextbaustein1.Control = this.txtTextbaustein1;
            this.layoutControlItemTextbaustein1.CustomizationFormText = "Textbaustein 2";
            this.layoutControlItemTextbaustein1.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemTextbaustein1.Name = "layoutControlItemTextbaustein1";
            this.layoutControlItemTextbaustein1.Size = new System.Drawing.Size(1230, 40);
            this.layoutControlItemTextbaustein1.Text = "Textbaustein 1";
            this.layoutControlItemTextbaustein1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTextbaustein1.TextSize = new System.Drawing.Size(165, 13);
            this.layoutControlItemTextbaustein2.Control = this.txtTextbaustein2;
            this.layoutControlItemTextbaustein2.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItemTextbaustein2.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemTextbaustein2.Name = "layoutControlItemTextbaustein2";
        }
    }
}
