using DevExpress.Data;
using DevExpress.Metro.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOffenePostenBuchen));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.repositoryItemCalcEdit4.MaskSettings.Set("mask", "c");
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            this.repositoryItemCalcEdit4.UseMaskAsDisplayFormat = true;
            this.gridColumnVoucherCodesOP.Caption = "Gutschein Codes";
            this.gridColumnVoucherCodesOP.FieldName = "VoucherCodes";
            this.gridColumnVoucherCodesOP.Name = "gridColumnVoucherCodesOP";
            this.gridColumnVoucherCodesOP.OptionsColumn.AllowEdit = false;
            this.gridColumnVoucherCodesOP.OptionsColumn.ReadOnly = true;
            this.gridColumnPriceCategoryOP.Caption = "Preiskategorie";
            this.gridColumnPriceCategoryOP.FieldName = "PriceCategory";
            this.gridColumnPriceCategoryOP.Name = "gridColumnPriceCategoryOP";
            this.gridColumnPriceCategoryOP.OptionsColumn.AllowEdit = false;
            this.gridColumnPriceCategoryOP.OptionsColumn.ReadOnly = true;
            this.gridColumnPriceCategoryOP.Visible = true;
            this.gridColumnPriceCategoryOP.VisibleIndex = 21;
            this.gridColumnPriceCategoryOP.Width = 20;
            this.gridColumnOPBelegNotiz.Caption = "Beleg Notiz";
            this.gridColumnOPBelegNotiz.ColumnEdit = this.repositoryItemMemoEditBelegNotizOP;
            this.gridColumnOPBelegNotiz.FieldName = "NoteForInvoice";
            this.gridColumnOPBelegNotiz.Name = "gridColumnOPBelegNotiz";
            this.gridColumnOPBelegNotiz.Visible = true;
            this.gridColumnOPBelegNotiz.VisibleIndex = 22;
            this.gridColumnOPBelegNotiz.Width = 27;
            this.repositoryItemMemoEditBelegNotizOP.Name = "repositoryItemMemoEditBelegNotizOP";
            this.repositoryItemMemoEditBelegNotizOP.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemMemoEditBelegNotizOP_Validating);
            this.gridColumn10.Caption = "hat Extrakosten";
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit36;
            this.gridColumn10.FieldName = "hasExtraCosts";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.repositoryItemCheckEdit36.AutoHeight = false;
            this.repositoryItemCheckEdit36.Name = "repositoryItemCheckEdit36";
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn11.Caption = "Extrakosten Tabelle";
            this.gridColumn11.ColumnEdit = this.repositoryItemMemoEdit13;
            this.gridColumn11.FieldName = "ExtraKostenTabelle";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.repositoryItemMemoEdit13.Name = "repositoryItemMemoEdit13";
            this.gridColumn97.Caption = "P-Kostenstelle";
            this.gridColumn97.FieldName = "PersoenlicheKostenstelle";
            this.gridColumn97.Name = "gridColumn97";
            this.gridColumn97.OptionsColumn.AllowEdit = false;
            this.gridColumn97.OptionsColumn.ReadOnly = true;
            this.gridColumnBestellerFirstContactDetailFromConfigOP.Caption = "CD1-Besteller";
            this.gridColumnBestellerFirstContactDetailFromConfigOP.FieldName = "BestellerFirstContactDetailFromConfig2";
            this.gridColumnBestellerFirstContactDetailFromConfigOP.Name = "gridColumnBestellerFirstContactDetailFromConfigOP";
            this.gridColumnBestellerFirstContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnBestellerFirstContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnBestellerFirstContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnBestellerSecondContactDetailFromConfigOP.Caption = "CD2-Besteller";
            this.gridColumnBestellerSecondContactDetailFromConfigOP.FieldName = "BestellerSecondContactDetailFromConfig2";
            this.gridColumnBestellerSecondContactDetailFromConfigOP.Name = "gridColumnBestellerSecondContactDetailFromConfigOP";
            this.gridColumnBestellerSecondContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnBestellerSecondContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnBestellerSecondContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnParticipantFirstContactDetailFromConfigOP.Caption = "CD1-TN";
            this.gridColumnParticipantFirstContactDetailFromConfigOP.FieldName = "ParticipantFirstContactDetailFromConfig1";
            this.gridColumnParticipantFirstContactDetailFromConfigOP.Name = "gridColumnParticipantFirstContactDetailFromConfigOP";
            this.gridColumnParticipantFirstContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnParticipantFirstContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnParticipantFirstContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnParticipantSecondContactDetailFromConfigOP.Caption = "CD2-TN";
            this.gridColumnParticipantSecondContactDetailFromConfigOP.FieldName = "ParticipantSecondContactDetailFromConfig1";
            this.gridColumnParticipantSecondContactDetailFromConfigOP.Name = "gridColumnParticipantSecondContactDetailFromConfigOP";
            this.gridColumnParticipantSecondContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnParticipantSecondContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnParticipantSecondContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnParticipantThirdContactDetailFromConfigOP.Caption = "CD3-TN";
            this.gridColumnParticipantThirdContactDetailFromConfigOP.FieldName = "ParticipantThirdContactDetailFromConfig1";
            this.gridColumnParticipantThirdContactDetailFromConfigOP.Name = "gridColumnParticipantThirdContactDetailFromConfigOP";
            this.gridColumnParticipantThirdContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnParticipantThirdContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnParticipantThirdContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnCD3Besteller2.Caption = "CD3-Besteller";
            this.gridColumnCD3Besteller2.FieldName = "BestellerThirdContactDetailFromConfig2";
            this.gridColumnCD3Besteller2.Name = "gridColumnCD3Besteller2";
            this.gridColumnCD3Besteller2.OptionsColumn.AllowEdit = false;
            this.gridColumnCD3Besteller2.OptionsColumn.ReadOnly = true;
            this.gridColumnCD3Besteller2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnParticipantFourthContactDetailFromConfigOP.Caption = "CD4-TN";
            this.gridColumnParticipantFourthContactDetailFromConfigOP.FieldName = "ParticipantFourthContactDetailFromConfig1";
            this.gridColumnParticipantFourthContactDetailFromConfigOP.Name = "gridColumnParticipantFourthContactDetailFromConfigOP";
            this.gridColumnParticipantFourthContactDetailFromConfigOP.OptionsColumn.AllowEdit = false;
            this.gridColumnParticipantFourthContactDetailFromConfigOP.OptionsColumn.ReadOnly = true;
            this.gridColumnParticipantFourthContactDetailFromConfigOP.ShowUnboundExpressionMenu = true;
            this.gridColumnParticipantFourthContactDetailFromConfigOP.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumnRabattCardUsed.Caption = "Rabattkarte vorhanden";
            this.gridColumnRabattCardUsed.ColumnEdit = this.repositoryItemCheckEdit37;
            this.gridColumnRabattCardUsed.FieldName = "RabattCardUsed";
            this.gridColumnRabattCardUsed.Name = "gridColumnRabattCardUsed";
            this.gridColumnRabattCardUsed.UnboundDataType = typeof(bool);
            this.gridColumnRabattCardUsed.Visible = true;
            this.gridColumnRabattCardUsed.VisibleIndex = 23;
            this.repositoryItemCheckEdit37.AutoHeight = false;
            this.repositoryItemCheckEdit37.Name = "repositoryItemCheckEdit37";
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "c";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "c2";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.Mask.EditMask = "c2";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repComboVeranstalter.AutoHeight = false;
            this.repComboVeranstalter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboVeranstalter.Name = "repComboVeranstalter";
            this.repVeranstalter.AutoHeight = false;
            this.repVeranstalter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repVeranstalter.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Veranstalter")});
            this.repVeranstalter.DisplayMember = "DisplayName";
            this.repVeranstalter.Name = "repVeranstalter";
            this.repVeranstalter.ValueMember = "VeranstalterAdresse.TNID";
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit5.DisplayValueChecked = "Gutschrift";
            this.repositoryItemCheckEdit5.DisplayValueUnchecked = "Rechnung";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            this.repositoryItemCalcEdit3.AutoHeight = false;
            this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit3.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit3.Name = "repositoryItemCalcEdit3";
            this.gridView2.GridControl = this.genewr;
            this.gridView2.Name = "gridView2";
            this.layoutControl1.Controls.Add(this.cboChooseTray);
            this.layoutControl1.Controls.Add(this.lblDefaultPrinter);
            this.layoutControl1.Controls.Add(this.tileControlMenu);
            this.layoutControl1.Controls.Add(this.lblLoadTemplate);
            this.layoutControl1.Controls.Add(this.lblSaveTemplate);
            this.layoutControl1.Controls.Add(this.dGVEntwertet);
            this.layoutControl1.Controls.Add(this.gridControlMahnungen);
            this.layoutControl1.Controls.Add(this.lblAddNotiz);
            this.layoutControl1.Controls.Add(this.lblOpenPerson);
            this.layoutControl1.Controls.Add(this.lblNotizenVorhanden);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Controls.Add(this.genewr);
            this.layoutControl1.Controls.Add(this.dGVGutschriften);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcggewählterDatensatz});
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1154, 195, 250, 350);
            this.layoutControl1.Root = this.lcgRoot;
            this.layoutControl1.Size = new System.Drawing.Size(1102, 649);
            this.layoutControl1.TabIndex = 11;
            this.layoutControl1.Text = "layoutControl1";
            this.cboChooseTray.FormattingEnabled = true;
            this.cboChooseTray.Location = new System.Drawing.Point(376, 12);
            this.cboChooseTray.Name = "cboChooseTray";
            this.cboChooseTray.Size = new System.Drawing.Size(289, 21);
            this.cboChooseTray.TabIndex = 105;
            this.cboChooseTray.SelectedIndexChanged += new System.EventHandler(this.cboChooseTray_SelectedIndexChanged);
            this.lblDefaultPrinter.Location = new System.Drawing.Point(340, 12);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(32, 13);
            this.lblDefaultPrinter.StyleController = this.layoutControl1;
            this.lblDefaultPrinter.TabIndex = 104;
            this.lblDefaultPrinter.Click += new System.EventHandler(this.lblDefaultPrinter_Click);
            this.tileControlMenu.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(191)))));
            this.tileControlMenu.AppearanceItem.Hovered.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            this.tileControlMenu.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileControlMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileControlMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.tileControlMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.tileControlMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlMenu.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(148)))));
            this.tileControlMenu.AppearanceItem.Pressed.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.tileControlMenu.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileControlMenu.ColumnCount = 2;
            this.tileControlMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlMenu.Groups.Add(this.tileGroupCourselist);
            this.tileControlMenu.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControlMenu.ItemSize = 70;
            this.tileControlMenu.Location = new System.Drawing.Point(961, 12);
            this.tileControlMenu.Margin = new System.Windows.Forms.Padding(2);
            this.tileControlMenu.MaxId = 11;
            this.tileControlMenu.Name = "tileControlMenu";
            this.tileControlMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlMenu.Padding = new System.Windows.Forms.Padding(2);
            this.tileControlMenu.RowCount = 10;
            this.tileControlMenu.Size = new System.Drawing.Size(129, 625);
            this.tileControlMenu.TabIndex = 103;
            this.tileControlMenu.Text = "tileControl1";
            this.tileGroupCourselist.Items.Add(this.tileItemShowAllInvoices);
            this.tileGroupCourselist.Items.Add(this.tileItemOpenInvoices);
            this.tileGroupCourselist.Items.Add(this.tileItemInvoicesWillBePayedSoon);
            this.tileGroupCourselist.Items.Add(this.tileItemFaelligNichtgemahnt);
            this.tileGroupCourselist.Items.Add(this.tileItemPrintPraticipantReport);
            this.tileGroupCourselist.Items.Add(this.tileItemPrintParticipantReportPlus);
            this.tileGroupCourselist.Items.Add(this.tileItemShowDateList);
            this.tileGroupCourselist.Items.Add(this.tileItemAuslastung);
            this.tileGroupCourselist.Items.Add(this.tileItemTeilnehmerMatrix);
            this.tileGroupCourselist.Items.Add(this.tileItemTermineDesTeilnehmers);
            this.tileGroupCourselist.Items.Add(this.tileItemMapFromAllCourses);
            this.tileGroupCourselist.Name = "tileGroupCourselist";
            this.tileGroupCourselist.Text = "Kursliste";
            tileItemElement1.Text = "Alle Rechnungen anzeigen";
            this.tileItemShowAllInvoices.Elements.Add(tileItemElement1);
            this.tileItemShowAllInvoices.Id = 4;
            this.tileItemShowAllInvoices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemShowAllInvoices.Name = "tileItemShowAllInvoices";
            toolTipTitleItem1.Text = "Filter";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "hebt alle Filter auf";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.tileItemShowAllInvoices.SuperTip = superToolTip1;
            this.tileItemShowAllInvoices.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemShowAllInvoices_ItemClick);
            tileItemElement2.Text = "Offene Rechnungen";
            this.tileItemOpenInvoices.Elements.Add(tileItemElement2);
            this.tileItemOpenInvoices.Id = 0;
            this.tileItemOpenInvoices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemOpenInvoices.Name = "tileItemOpenInvoices";
            toolTipTitleItem2.Text = "Offene Rechnungen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "zeigt alle unbezahlten Rechnungen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tileItemOpenInvoices.SuperTip = superToolTip2;
            this.tileItemOpenInvoices.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOpenInvoices_ItemClick);
            tileItemElement3.Text = "Fälligkeit erreicht";
            this.tileItemInvoicesWillBePayedSoon.Elements.Add(tileItemElement3);
            this.tileItemInvoicesWillBePayedSoon.Id = 1;
            this.tileItemInvoicesWillBePayedSoon.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemInvoicesWillBePayedSoon.Name = "tileItemInvoicesWillBePayedSoon";
            toolTipTitleItem3.Text = "Fällige und offene Rechnungen";
            toolTipItem3.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.tileItemInvoicesWillBePayedSoon.SuperTip = superToolTip3;
            this.tileItemInvoicesWillBePayedSoon.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemInvoicesWillBePayedSoon_ItemClick);
            tileItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement4.Text = "Fällig (ohne Mahnung)";
            this.tileItemFaelligNichtgemahnt.Elements.Add(tileItemElement4);
            this.tileItemFaelligNichtgemahnt.Id = 10;
            this.tileItemFaelligNichtgemahnt.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFaelligNichtgemahnt.Name = "tileItemFaelligNichtgemahnt";
            toolTipTitleItem4.Text = "Fällige Rechnungen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Es werden fällige Rechnungen gefiltert, die noch nicht im Mahnverfahren sind.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.tileItemFaelligNichtgemahnt.SuperTip = superToolTip4;
            this.tileItemFaelligNichtgemahnt.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFaelligNichtgemahnt_ItemClick);
            tileItemElement5.Text = "ohne Dokumente";
            this.tileItemPrintPraticipantReport.Elements.Add(tileItemElement5);
            this.tileItemPrintPraticipantReport.Id = 2;
            this.tileItemPrintPraticipantReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPrintPraticipantReport.Name = "tileItemPrintPraticipantReport";
            toolTipTitleItem5.Text = "Druckfilter";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Filtert alle Einträge, zu denen noch kein Dokument erzeugt worden ist.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.tileItemPrintPraticipantReport.SuperTip = superToolTip5;
            this.tileItemPrintPraticipantReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPrintPraticipantReport_ItemClick);
            tileItemElement6.Text = "Druckt Plus Teilnehmerlisten";
            this.tileItemPrintParticipantReportPlus.Elements.Add(tileItemElement6);
            this.tileItemPrintParticipantReportPlus.Id = 3;
            this.tileItemPrintParticipantReportPlus.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPrintParticipantReportPlus.Name = "tileItemPrintParticipantReportPlus";
            toolTipTitleItem6.Text = "Druck";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Druckt Teilnehmerlisten PLUS aller gefilterten Kurse";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.tileItemPrintParticipantReportPlus.SuperTip = superToolTip6;
            this.tileItemPrintParticipantReportPlus.Visible = false;
            tileItemElement7.Text = "Terminliste";
            this.tileItemShowDateList.Elements.Add(tileItemElement7);
            this.tileItemShowDateList.Id = 5;
            this.tileItemShowDateList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemShowDateList.Name = "tileItemShowDateList";
            toolTipTitleItem7.Text = "Zeigt die Terminliste";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Lädt die detaillierte Terminliste des Kurses";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.tileItemShowDateList.SuperTip = superToolTip7;
            this.tileItemShowDateList.Visible = false;
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.gaugestylefullcircular;
            tileItemElement8.Text = "Auslastung";
            this.tileItemAuslastung.Elements.Add(tileItemElement8);
            this.tileItemAuslastung.Id = 6;
            this.tileItemAuslastung.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAuslastung.Name = "tileItemAuslastung";
            toolTipTitleItem8.Text = "Auslastungsdetails";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Zeigt die Auslastungsdetails des ausgewählten Kurses";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.tileItemAuslastung.SuperTip = superToolTip8;
            this.tileItemAuslastung.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileItemAuslastung.Visible = false;
            tileItemElement9.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.actions_window;
            tileItemElement9.Text = "Teilnehmermatrix";
            this.tileItemTeilnehmerMatrix.Elements.Add(tileItemElement9);
            this.tileItemTeilnehmerMatrix.Id = 7;
            this.tileItemTeilnehmerMatrix.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTeilnehmerMatrix.Name = "tileItemTeilnehmerMatrix";
            toolTipTitleItem9.Text = "Teilnehmermatrix";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Lädt die Teilnehmermatrix des ausgewählten Kurses";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.tileItemTeilnehmerMatrix.SuperTip = superToolTip9;
            this.tileItemTeilnehmerMatrix.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileItemTeilnehmerMatrix.Visible = false;
            tileItemElement10.Text = "Termine des Teilnehmers";
            this.tileItemTermineDesTeilnehmers.Elements.Add(tileItemElement10);
            this.tileItemTermineDesTeilnehmers.Id = 8;
            this.tileItemTermineDesTeilnehmers.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTermineDesTeilnehmers.Name = "tileItemTermineDesTeilnehmers";
            this.tileItemTermineDesTeilnehmers.Visible = false;
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_localization;
            tileItemElement11.Text = "Karte gelfiterte Kurse";
            this.tileItemMapFromAllCourses.Elements.Add(tileItemElement11);
            this.tileItemMapFromAllCourses.Id = 9;
            this.tileItemMapFromAllCourses.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMapFromAllCourses.Name = "tileItemMapFromAllCourses";
            toolTipTitleItem10.Text = "Kartenmodul";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "zeigt die Teilnehmer aller gefilterten Kurse auf der Karte (Internet wird benötigt" +
    ")";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.tileItemMapFromAllCourses.SuperTip = superToolTip10;
            this.tileItemMapFromAllCourses.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Always;
            this.tileItemMapFromAllCourses.Visible = false;
            this.lblLoadTemplate.AllowHtmlString = true;
            this.lblLoadTemplate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoadTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLoadTemplate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblLoadTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblLoadTemplate.ImageOptions.SvgImage")));
            this.lblLoadTemplate.Location = new System.Drawing.Point(300, 12);
            this.lblLoadTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.lblLoadTemplate.Name = "lblLoadTemplate";
            this.lblLoadTemplate.Size = new System.Drawing.Size(36, 36);
            this.lblLoadTemplate.StyleController = this.layoutControl1;
            toolTipTitleItem11.Text = "Ansicht laden";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Lädt eine hinterlegte Ansicht der Tabelle.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.lblLoadTemplate.SuperTip = superToolTip11;
            this.lblLoadTemplate.TabIndex = 42;
            this.lblLoadTemplate.Click += new System.EventHandler(this.lblLoadTemplate_Click);
            this.lblSaveTemplate.AllowHtmlString = true;
            this.lblSaveTemplate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaveTemplate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveTemplate.ImageOptions.SvgImage")));
            this.lblSaveTemplate.Location = new System.Drawing.Point(260, 12);
            this.lblSaveTemplate.Name = "lblSaveTemplate";
            this.lblSaveTemplate.Size = new System.Drawing.Size(36, 36);
            this.lblSaveTemplate.StyleController = this.layoutControl1;
            toolTipTitleItem12.Text = "Ansicht speichern";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Speichert die aktuelle Ansicht der Tabelle, so dass diese später wieder abgerufen" +
    " werden kann.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.lblSaveTemplate.SuperTip = superToolTip12;
            this.lblSaveTemplate.TabIndex = 37;
            this.lblSaveTemplate.Click += new System.EventHandler(this.lblSaveTemplate_Click);
            this.dGVEntwertet.ContextMenuStrip = this.contextMenuStripEntwertet;
            this.dGVEntwertet.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVEntwertet.Location = new System.Drawing.Point(232, 85);
            this.dGVEntwertet.MainView = this.gridEntwertet;
            this.dGVEntwertet.Name = "dGVEntwertet";
            this.dGVEntwertet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit11,
            this.repositoryItemCheckEdit18,
            this.repositoryItemCheckEdit19,
            this.repositoryItemTextEditBetragENT,
            this.repositoryItemTextEdit18,
            this.repositoryItemTextEditUSTEnt,
            this.repositoryItemMemoEdit7,
            this.repositoryItemDateEdit12,
            this.repositoryItemCheckEdit20,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEditUSTEntwertet,
            this.repositoryItemMemoEdit8,
            this.repositoryItemCheckEdit21,
            this.repositoryItemComboBox3,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemCheckEdit22,
            this.repositoryItemCheckEdit23,
            this.repositoryItemCheckEdit26,
            this.repositoryItemCalcEditust7ENt,
            this.repositoryItemCalcEdit11,
            this.repositoryItemCalcEditUst19Ent,
            this.repositoryItemCalcEditNetto0Ent,
            this.repositoryItemCheckEdit27,
            this.repositoryItemSpinEdit5,
            this.repositoryItemImageComboBoxShowHintsEntwertet,
            this.repositoryItemCheckEdit33,
            this.repositoryItemDateEdit22,
            this.repositoryItemDateEdit28,
            this.repositoryItemDateEdit29,
            this.repositoryItemMemoEdit12,
            this.repositoryItemMemoEditBelegNotizEntwertet});
            this.dGVEntwertet.Size = new System.Drawing.Size(678, 540);
            this.dGVEntwertet.TabIndex = 15;
            this.dGVEntwertet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridEntwertet,
            this.gridView5});
            this.contextMenuStripEntwertet.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripEntwertet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kursnummerKopierenToolStripMenuItem2,
            this.verisonshistorieToolStripMenuItem,
            this.toolStripMenuItem1,
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3,
            this.freigabeBuchhaltungEntwertetToolStripMenuItem,
            this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem});
            this.contextMenuStripEntwertet.Name = "contextMenuStrip1";
            this.contextMenuStripEntwertet.Size = new System.Drawing.Size(304, 136);
            this.kursnummerKopierenToolStripMenuItem2.Name = "kursnummerKopierenToolStripMenuItem2";
            this.kursnummerKopierenToolStripMenuItem2.Size = new System.Drawing.Size(303, 22);
            this.kursnummerKopierenToolStripMenuItem2.Text = "Kursnummer kopieren";
            this.kursnummerKopierenToolStripMenuItem2.Click += new System.EventHandler(this.kursnummerKopierenToolStripMenuItem2_Click);
            this.verisonshistorieToolStripMenuItem.Name = "verisonshistorieToolStripMenuItem";
            this.verisonshistorieToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.verisonshistorieToolStripMenuItem.Text = "Verisonshistorie";
            this.verisonshistorieToolStripMenuItem.Click += new System.EventHandler(this.verisonshistorieToolStripMenuItem_Click);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(303, 22);
            this.toolStripMenuItem1.Text = "Kundenkonto";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3.Name = "übertragungBuchhaltungsschnittstelleToolStripMenuItem3";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3.Size = new System.Drawing.Size(303, 22);
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3.Text = "Übertragung Buchhaltungsschnittstelle";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3.Click += new System.EventHandler(this.übertragungBuchhaltungsschnittstelleToolStripMenuItem3_Click);
            this.freigabeBuchhaltungEntwertetToolStripMenuItem.Name = "freigabeBuchhaltungEntwertetToolStripMenuItem";
            this.freigabeBuchhaltungEntwertetToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.freigabeBuchhaltungEntwertetToolStripMenuItem.Text = "Freigabe Buchhaltung entwertet";
            this.freigabeBuchhaltungEntwertetToolStripMenuItem.Click += new System.EventHandler(this.freigabeBuchhaltungEntwertetToolStripMenuItem_Click);
            this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem.Name = "freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem";
            this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem.Size = new System.Drawing.Size(303, 22);
            this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem.Text = "Freigabe Buchhaltung Zahlungen entwertet";
            this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem.Click += new System.EventHandler(this.freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem_Click);
            this.gridEntwertet.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridEntwertet.Appearance.FooterPanel.Options.UseFont = true;
            this.gridEntwertet.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.gridEntwertet.Appearance.GroupFooter.Options.UseFont = true;
            this.gridEntwertet.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.gridEntwertet.Appearance.GroupRow.Options.UseFont = true;
            this.gridEntwertet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumnRENummer,
            this.gridColumnREEmpfaenger1,
            this.colZahungsmethodeEntwertet,
            this.gridColumn88,
            this.gridColumn90,
            this.gridColumn93,
            this.colUST7Entwertet,
            this.colUST8Entwertet,
            this.colUST19Entwertet,
            this.coNetto0,
            this.colNetto7Entwertet,
            this.colNetto8Entwertet,
            this.colNetto19Entwertet,
            this.colHasPaymentAmountStatus,
            this.colEntwertetPayedAmount,
            this.gridColumnKostenstelleENT,
            this.gridColumnLanguageEntwertet,
            this.gridColumnNotizEntwertet,
            this.colUrsprungsrechungsID,
            this.gridColumnQuittungErzeugt,
            this.gridColumnQuittungsDate,
            this.gridColumnPaymentMethodChoosenByUserEntwertet,
            this.gridColumnContractStartEntwertet,
            this.gridColumnContractEndEntwertet,
            this.colBuchungsvermerkVertrag4,
            this.gridColumnDebiEntwertet,
            this.gridColumnBuHaStapelNrEnt,
            this.gridColumnBuHaDateEnt,
            this.gridColumnEntwertetBelegNotiz });
            this.gridEntwertet.CustomizationFormBounds = new System.Drawing.Rectangle(880, 342, 216, 178);
            this.gridEntwertet.GridControl = this.dGVEntwertet;
            this.gridEntwertet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumn69, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UmsatzsteuerWertWaehrung", this.gridColumn72, "{0:c}")});
            this.gridEntwertet.Name = "gridEntwertet";
            this.gridEntwertet.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridEntwertet.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridEntwertet.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridEntwertet.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridEntwertet.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridEntwertet.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridEntwertet.OptionsSelection.MultiSelect = true;
            this.gridEntwertet.OptionsView.EnableAppearanceOddRow = true;
            this.gridEntwertet.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridEntwertet.OptionsView.RowAutoHeight = true;
            this.gridEntwertet.OptionsView.ShowAutoFilterRow = true;
            this.gridEntwertet.OptionsView.ShowDetailButtons = false;
            this.gridEntwertet.OptionsView.ShowFooter = true;
            this.gridEntwertet.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridEntwertet_RowClick);
            this.gridEntwertet.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridEntwertet_RowCellClick);
            this.gridColumn63.Caption = "G-Nr";
            this.gridColumn63.FieldName = "GroupForGutschrift";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.OptionsColumn.AllowEdit = false;
            this.gridColumn63.OptionsColumn.ReadOnly = true;
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 10;
            this.gridColumn64.Caption = "Teilnehmer";
            this.gridColumn64.FieldName = "DislplayNameKunde";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.OptionsColumn.AllowEdit = false;
            this.gridColumn64.OptionsColumn.ReadOnly = true;
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 0;
            this.gridColumn65.Caption = "Nachname";
            this.gridColumn65.FieldName = "DislplayNameKunde";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.OptionsColumn.AllowEdit = false;
            this.gridColumn65.OptionsColumn.ReadOnly = true;
            this.gridColumn66.Caption = "Termin";
            this.gridColumn66.ColumnEdit = this.repositoryItemDateEdit11;
            this.gridColumn66.FieldName = "Ausfuerungstermin";
            this.gridColumn66.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.OptionsColumn.AllowEdit = false;
            this.gridColumn66.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn66.OptionsColumn.ReadOnly = true;
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 1;
            this.repositoryItemDateEdit11.AutoHeight = false;
            this.repositoryItemDateEdit11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit11.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit11.Name = "repositoryItemDateEdit11";
            this.gridColumn67.Caption = "Bezahlt";
            this.gridColumn67.ColumnEdit = this.repositoryItemCheckEdit18;
            this.gridColumn67.FieldName = "isProcessedCashTermine";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 2;
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle4;
            this.repositoryItemCheckEdit18.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit18.DisplayValueChecked = "Bezahlt";
            this.repositoryItemCheckEdit18.DisplayValueUnchecked = "nicht bezahlt";
            this.repositoryItemCheckEdit18.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit18.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            this.gridColumn68.Caption = "Barzahlung";
            this.gridColumn68.ColumnEdit = this.repositoryItemCheckEdit19;
            this.gridColumn68.FieldName = "Barzahlung";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.OptionsColumn.AllowEdit = false;
            this.gridColumn68.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn68.OptionsColumn.ReadOnly = true;
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 3;
            this.repositoryItemCheckEdit19.AutoHeight = false;
            this.repositoryItemCheckEdit19.Caption = "Check";
            this.repositoryItemCheckEdit19.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit19.DisplayValueChecked = "Barzahlung";
            this.repositoryItemCheckEdit19.DisplayValueUnchecked = "Bargeldlose Zahlung";
            this.repositoryItemCheckEdit19.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit19.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit19.Name = "repositoryItemCheckEdit19";
            this.gridColumn69.Caption = "Betrag";
            this.gridColumn69.ColumnEdit = this.repositoryItemTextEditBetragENT;
            this.gridColumn69.FieldName = "CashBetrag";
            this.gridColumn69.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.OptionsColumn.AllowEdit = false;
            this.gridColumn69.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn69.OptionsColumn.ReadOnly = true;
            this.gridColumn69.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", "SUM={0:c}")});
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 4;
            this.repositoryItemTextEditBetragENT.AutoHeight = false;
            this.repositoryItemTextEditBetragENT.Mask.EditMask = "c";
            this.repositoryItemTextEditBetragENT.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditBetragENT.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditBetragENT.Name = "repositoryItemTextEditBetragENT";
            this.gridColumn70.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn70.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn70.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn70.Caption = "Tarif";
            this.gridColumn70.ColumnEdit = this.repositoryItemMemoEdit7;
            this.gridColumn70.FieldName = "Description";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.OptionsColumn.AllowEdit = false;
            this.gridColumn70.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn70.OptionsColumn.ReadOnly = true;
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 5;
            this.repositoryItemMemoEdit7.Name = "repositoryItemMemoEdit7";
            this.gridColumn71.Caption = "Kursnummer";
            this.gridColumn71.FieldName = "Kursnummer";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.OptionsColumn.AllowEdit = false;
            this.gridColumn71.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn71.OptionsColumn.ReadOnly = true;
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 6;
            this.gridColumn72.Caption = "RE-Ust";
            this.gridColumn72.ColumnEdit = this.repositoryItemTextEditUSTEnt;
            this.gridColumn72.FieldName = "UmsatzsteuerWertWaehrung";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 8;
            this.repositoryItemTextEditUSTEnt.AutoHeight = false;
            this.repositoryItemTextEditUSTEnt.Mask.EditMask = "c";
            this.repositoryItemTextEditUSTEnt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditUSTEnt.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditUSTEnt.Name = "repositoryItemTextEditUSTEnt";
            this.gridColumn73.Caption = "Cash-Ust";
            this.gridColumn73.ColumnEdit = this.repositoryItemTextEditUSTEntwertet;
            this.gridColumn73.FieldName = "ZahlungsUST";
            this.gridColumn73.Name = "gridColumn73";
            this.repositoryItemTextEditUSTEntwertet.AutoHeight = false;
            this.repositoryItemTextEditUSTEntwertet.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEditUSTEntwertet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditUSTEntwertet.EditFormat.FormatString = "c";
            this.repositoryItemTextEditUSTEntwertet.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditUSTEntwertet.Mask.EditMask = "c";
            this.repositoryItemTextEditUSTEntwertet.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditUSTEntwertet.Name = "repositoryItemTextEditUSTEntwertet";
            this.gridColumn74.Caption = "bezahlt am";
            this.gridColumn74.ColumnEdit = this.repositoryItemDateEdit12;
            this.gridColumn74.FieldName = "bezahltAm";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 7;
            this.repositoryItemDateEdit12.AutoHeight = false;
            this.repositoryItemDateEdit12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit12.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit12.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit12.Name = "repositoryItemDateEdit12";
            this.gridColumn75.Caption = "Mahnstufe";
            this.gridColumn75.FieldName = "Mahnstufe";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.OptionsColumn.ReadOnly = true;
            this.gridColumn76.Caption = "Beleg erzeugt";
            this.gridColumn76.ColumnEdit = this.repositoryItemCheckEdit20;
            this.gridColumn76.FieldName = "processedSpecialESR";
            this.gridColumn76.Name = "gridColumn76";
            this.repositoryItemCheckEdit20.AutoHeight = false;
        }
    }
}
