namespace MITETOR
{
    partial class frmMitgliedschaft
    {
        private void InitializeComponentPart9()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlItemTextbaustein2.Size = new System.Drawing.Size(1230, 40);
            this.layoutControlItemTextbaustein2.Text = "Textbaustein 2";
            this.layoutControlItemTextbaustein2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTextbaustein2.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTextbaustein3
            // 
            this.layoutControlItemTextbaustein3.Control = this.txtTextbaustein3;
            this.layoutControlItemTextbaustein3.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItemTextbaustein3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemTextbaustein3.Name = "layoutControlItemTextbaustein3";
            this.layoutControlItemTextbaustein3.Size = new System.Drawing.Size(1230, 40);
            this.layoutControlItemTextbaustein3.Text = "Textbaustein 3";
            this.layoutControlItemTextbaustein3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTextbaustein3.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemTextbaustein4
            // 
            this.layoutControlItemTextbaustein4.Control = this.txtTextbaustein4;
            this.layoutControlItemTextbaustein4.CustomizationFormText = "Textbaustein 4";
            this.layoutControlItemTextbaustein4.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItemTextbaustein4.Name = "layoutControlItemTextbaustein4";
            this.layoutControlItemTextbaustein4.Size = new System.Drawing.Size(1230, 40);
            this.layoutControlItemTextbaustein4.Text = "Textbaustein 4";
            this.layoutControlItemTextbaustein4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemTextbaustein4.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.ExpandButtonVisible = true;
            this.layoutControlGroup14.Expanded = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemMetaDescription,
            this.layoutControlItemKeywords,
            this.layoutControlItemVideoTitelWeb,
            this.layoutControlItemVideoLink});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 29);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(948, 152);
            this.layoutControlGroup14.Text = "Texte Web - Keywords - Video link";
            // 
            // layoutControlItemMetaDescription
            // 
            this.layoutControlItemMetaDescription.Control = this.txtMetaTexteWeb;
            this.layoutControlItemMetaDescription.CustomizationFormText = "Metadescription (nur WebShop)";
            this.layoutControlItemMetaDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemMetaDescription.Name = "layoutControlItemMetaDescription";
            this.layoutControlItemMetaDescription.Size = new System.Drawing.Size(969, 24);
            this.layoutControlItemMetaDescription.Text = "Metadescription (nur WebShop)";
            this.layoutControlItemMetaDescription.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemKeywords
            // 
            this.layoutControlItemKeywords.Control = this.txtKeywordsWeb;
            this.layoutControlItemKeywords.CustomizationFormText = "Keywords (nur WebShop)";
            this.layoutControlItemKeywords.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemKeywords.Name = "layoutControlItemKeywords";
            this.layoutControlItemKeywords.Size = new System.Drawing.Size(969, 24);
            this.layoutControlItemKeywords.Text = "Keywords (nur WebShop)";
            this.layoutControlItemKeywords.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemVideoTitelWeb
            // 
            this.layoutControlItemVideoTitelWeb.Control = this.textEdit15;
            this.layoutControlItemVideoTitelWeb.CustomizationFormText = "Video Titel";
            this.layoutControlItemVideoTitelWeb.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemVideoTitelWeb.Name = "layoutControlItemVideoTitelWeb";
            this.layoutControlItemVideoTitelWeb.Size = new System.Drawing.Size(969, 24);
            this.layoutControlItemVideoTitelWeb.Text = "Video Titel";
            this.layoutControlItemVideoTitelWeb.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItemVideoLink
            // 
            this.layoutControlItemVideoLink.Control = this.textEdit3;
            this.layoutControlItemVideoLink.CustomizationFormText = "Video Link";
            this.layoutControlItemVideoLink.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemVideoLink.Name = "layoutControlItemVideoLink";
            this.layoutControlItemVideoLink.Size = new System.Drawing.Size(969, 24);
            this.layoutControlItemVideoLink.Text = "Video Link";
            this.layoutControlItemVideoLink.TextSize = new System.Drawing.Size(165, 13);
            // 
            // xtraTabPageImages
            // 
            this.xtraTabPageImages.Controls.Add(this.layoutControlImages);
            this.xtraTabPageImages.Name = "xtraTabPageImages";
            this.xtraTabPageImages.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageImages.Text = "Icons Header Bilder";
            // 
            // layoutControlImages
            // 
            this.layoutControlImages.Controls.Add(this.pictureEditHeader);
            this.layoutControlImages.Controls.Add(this.pictureEditIconImage);
            this.layoutControlImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlImages.Location = new System.Drawing.Point(0, 0);
            this.layoutControlImages.Name = "layoutControlImages";
            this.layoutControlImages.Root = this.layoutControlGroup51;
            this.layoutControlImages.Size = new System.Drawing.Size(968, 201);
            this.layoutControlImages.TabIndex = 0;
            this.layoutControlImages.Text = "layoutControl24";
            // 
            // pictureEditHeader
            // 
            this.pictureEditHeader.Location = new System.Drawing.Point(484, 28);
            this.pictureEditHeader.MenuManager = this.barManager1;
            this.pictureEditHeader.Name = "pictureEditHeader";
            this.pictureEditHeader.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditHeader.Size = new System.Drawing.Size(472, 161);
            this.pictureEditHeader.StyleController = this.layoutControlImages;
            this.pictureEditHeader.TabIndex = 5;
            // 
            // pictureEditIconImage
            // 
            this.pictureEditIconImage.Location = new System.Drawing.Point(12, 28);
            this.pictureEditIconImage.MenuManager = this.barManager1;
            this.pictureEditIconImage.Name = "pictureEditIconImage";
            this.pictureEditIconImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditIconImage.Size = new System.Drawing.Size(468, 161);
            this.pictureEditIconImage.StyleController = this.layoutControlImages;
            this.pictureEditIconImage.TabIndex = 4;
            // 
            // layoutControlGroup51
            // 
            this.layoutControlGroup51.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup51.GroupBordersVisible = false;
            this.layoutControlGroup51.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImageIcon,
            this.layoutControlItemImageHEader});
            this.layoutControlGroup51.Name = "layoutControlGroup51";
            this.layoutControlGroup51.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup51.TextVisible = false;
            // 
            // layoutControlItemImageIcon
            // 
            this.layoutControlItemImageIcon.Control = this.pictureEditIconImage;
            this.layoutControlItemImageIcon.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImageIcon.Name = "layoutControlItemImageIcon";
            this.layoutControlItemImageIcon.Size = new System.Drawing.Size(472, 181);
            this.layoutControlItemImageIcon.Text = "Icon Image";
            this.layoutControlItemImageIcon.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemImageIcon.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItemImageHEader
            // 
            this.layoutControlItemImageHEader.Control = this.pictureEditHeader;
            this.layoutControlItemImageHEader.Location = new System.Drawing.Point(472, 0);
            this.layoutControlItemImageHEader.Name = "layoutControlItemImageHEader";
            this.layoutControlItemImageHEader.Size = new System.Drawing.Size(476, 181);
            this.layoutControlItemImageHEader.Text = "Header Image";
            this.layoutControlItemImageHEader.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemImageHEader.TextSize = new System.Drawing.Size(71, 13);
            // 
            // xtraTabPageAutomaticBookingEvents
            // 
            this.xtraTabPageAutomaticBookingEvents.Controls.Add(this.layoutControlAutomaticBooking);
            this.xtraTabPageAutomaticBookingEvents.Name = "xtraTabPageAutomaticBookingEvents";
            this.xtraTabPageAutomaticBookingEvents.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageAutomaticBookingEvents.Text = "Automatische Produktbuchungen";
            // 
            // layoutControlAutomaticBooking
            // 
            this.layoutControlAutomaticBooking.Controls.Add(this.gridControlSubBookingProducts);
            this.layoutControlAutomaticBooking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAutomaticBooking.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAutomaticBooking.Name = "layoutControlAutomaticBooking";
            this.layoutControlAutomaticBooking.Root = this.layoutControlGroup89;
            this.layoutControlAutomaticBooking.Size = new System.Drawing.Size(968, 201);
            this.layoutControlAutomaticBooking.TabIndex = 0;
            this.layoutControlAutomaticBooking.Text = "layoutControl33";
            // 
            // gridControlSubBookingProducts
            // 
            this.gridControlSubBookingProducts.DataSource = this.xpAboBasics;
            this.gridControlSubBookingProducts.Location = new System.Drawing.Point(12, 12);
            this.gridControlSubBookingProducts.MainView = this.gridViewSubBookingProducts;
            this.gridControlSubBookingProducts.MenuManager = this.barManager1;
            this.gridControlSubBookingProducts.Name = "gridControlSubBookingProducts";
            this.gridControlSubBookingProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAutomaticProductBookings});
            this.gridControlSubBookingProducts.ShowOnlyPredefinedDetails = true;
            this.gridControlSubBookingProducts.Size = new System.Drawing.Size(944, 177);
            this.gridControlSubBookingProducts.TabIndex = 4;
            this.gridControlSubBookingProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSubBookingProducts});
            // 
            // gridViewSubBookingProducts
            // 
            this.gridViewSubBookingProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1});
            this.gridViewSubBookingProducts.GridControl = this.gridControlSubBookingProducts;
            this.gridViewSubBookingProducts.Name = "gridViewSubBookingProducts";
            this.gridViewSubBookingProducts.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSubBookingProducts.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSubBookingProducts.OptionsSelection.MultiSelect = true;
            this.gridViewSubBookingProducts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewSubBookingProducts.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSubBookingProducts.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSubBookingProducts.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewSubBookingProducts.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSubBookingProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            this.colDescription1.OptionsColumn.ReadOnly = true;
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 1;
            // 
            // repAutomaticProductBookings
            // 
            this.repAutomaticProductBookings.AutoHeight = false;
            this.repAutomaticProductBookings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repAutomaticProductBookings.DataSource = this.xpAboBasics;
            this.repAutomaticProductBookings.DisplayMember = "Description";
            this.repAutomaticProductBookings.Name = "repAutomaticProductBookings";
            this.repAutomaticProductBookings.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repAutomaticProductBookings.ValueMember = "repGuid";
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup89
            // 
            this.layoutControlGroup89.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup89.GroupBordersVisible = false;
            this.layoutControlGroup89.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem445});
            this.layoutControlGroup89.Name = "layoutControlGroup89";
            this.layoutControlGroup89.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup89.TextVisible = false;
            // 
            // layoutControlItem445
            // 
            this.layoutControlItem445.Control = this.gridControlSubBookingProducts;
            this.layoutControlItem445.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem445.Name = "layoutControlItem445";
            this.layoutControlItem445.Size = new System.Drawing.Size(948, 181);
            this.layoutControlItem445.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem445.TextVisible = false;
            // 
            // xtraTabPagePredefinedProducts
            // 
            this.xtraTabPagePredefinedProducts.Controls.Add(this.layoutControl33);
            this.xtraTabPagePredefinedProducts.Name = "xtraTabPagePredefinedProducts";
            this.xtraTabPagePredefinedProducts.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPagePredefinedProducts.Text = "Vorkonfiguration Produkte";
            // 
            // layoutControl33
            // 
            this.layoutControl33.Controls.Add(this.chkOverwriteDetailedPricing);
            this.layoutControl33.Controls.Add(this.chkLimitAmountOfBookableProducts);
            this.layoutControl33.Controls.Add(this.spinCountBookableProducts);
            this.layoutControl33.Controls.Add(this.gridControlCourses);
            this.layoutControl33.Controls.Add(this.gridControlProducts);
            this.layoutControl33.Controls.Add(this.chkHasPredefinedProducts);
            this.layoutControl33.Controls.Add(this.chkHasWebResources);
            this.layoutControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl33.Location = new System.Drawing.Point(0, 0);
            this.layoutControl33.Name = "layoutControl33";
            this.layoutControl33.Root = this.layoutControlGroup116;
            this.layoutControl33.Size = new System.Drawing.Size(968, 201);
            this.layoutControl33.TabIndex = 0;
            this.layoutControl33.Text = "layoutControl33";
            // 
            // chkOverwriteDetailedPricing
            // 
            this.chkOverwriteDetailedPricing.Location = new System.Drawing.Point(12, 59);
            this.chkOverwriteDetailedPricing.MenuManager = this.barManager1;
            this.chkOverwriteDetailedPricing.Name = "chkOverwriteDetailedPricing";
            this.chkOverwriteDetailedPricing.Properties.Caption = "Überschreibe Einzelpreise mit Gesamtpreis des Produktes";
            this.chkOverwriteDetailedPricing.Size = new System.Drawing.Size(944, 19);
            this.chkOverwriteDetailedPricing.StyleController = this.layoutControl33;
            this.chkOverwriteDetailedPricing.TabIndex = 10;
            // 
            // chkLimitAmountOfBookableProducts
            // 
            this.chkLimitAmountOfBookableProducts.Location = new System.Drawing.Point(485, 12);
            this.chkLimitAmountOfBookableProducts.MenuManager = this.barManager1;
            this.chkLimitAmountOfBookableProducts.Name = "chkLimitAmountOfBookableProducts";
            this.chkLimitAmountOfBookableProducts.Properties.Caption = "Limitiere Anzahl Buchbarer Produkte";
            this.chkLimitAmountOfBookableProducts.Size = new System.Drawing.Size(471, 19);
            this.chkLimitAmountOfBookableProducts.StyleController = this.layoutControl33;
            this.chkLimitAmountOfBookableProducts.TabIndex = 9;
            // 
            // spinCountBookableProducts
            // 
            this.spinCountBookableProducts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinCountBookableProducts.Location = new System.Drawing.Point(630, 35);
            this.spinCountBookableProducts.MenuManager = this.barManager1;
            this.spinCountBookableProducts.Name = "spinCountBookableProducts";
            this.spinCountBookableProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountBookableProducts.Size = new System.Drawing.Size(326, 20);
            this.spinCountBookableProducts.StyleController = this.layoutControl33;
            this.spinCountBookableProducts.TabIndex = 8;
            // 
            // gridControlCourses
            // 
            this.gridControlCourses.DataSource = this.xpCollectionKursPoolItems;
            this.gridControlCourses.Location = new System.Drawing.Point(485, 82);
            this.gridControlCourses.MainView = this.gridViewCourses;
            this.gridControlCourses.MenuManager = this.barManager1;
            this.gridControlCourses.Name = "gridControlCourses";
            this.gridControlCourses.ShowOnlyPredefinedDetails = true;
            this.gridControlCourses.Size = new System.Drawing.Size(471, 107);
            this.gridControlCourses.TabIndex = 7;
            this.gridControlCourses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCourses});
            // 
            // xpCollectionKursPoolItems
            // 
            this.xpCollectionKursPoolItems.CriteriaString = "[Aktiv] = True";
            this.xpCollectionKursPoolItems.ObjectType = typeof(K3Daten.tblKursPool);
            // 
            // gridViewCourses
            // 
            this.gridViewCourses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKursShort,
            this.colKursBezeichung,
            this.colgetBruttoPreis,
            this.colurl,
            this.colKursgruppe,
            this.colCourseGroupingDetail,
            this.colurlPerDetailedGroup,
            this.colGesamtPreisBrutto,
            this.colvalidFromDate,
            this.colvalidToDate,
            this.colshadowDescription,
            this.colvideoLink});
            this.gridViewCourses.GridControl = this.gridControlCourses;
            this.gridViewCourses.Name = "gridViewCourses";
            this.gridViewCourses.OptionsBehavior.Editable = false;
            this.gridViewCourses.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCourses.OptionsSelection.MultiSelect = true;
            this.gridViewCourses.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            // 
            // colKursShort
            // 
            this.colKursShort.Caption = "Init";
            this.colKursShort.FieldName = "KursShort";
            this.colKursShort.Name = "colKursShort";
            this.colKursShort.Visible = true;
            this.colKursShort.VisibleIndex = 3;
            // 
            // colKursBezeichung
            // 
            this.colKursBezeichung.Caption = "Kursname";
            this.colKursBezeichung.FieldName = "KursBezeichung";
            this.colKursBezeichung.Name = "colKursBezeichung";
            this.colKursBezeichung.Visible = true;
            this.colKursBezeichung.VisibleIndex = 2;
            // 
            // colgetBruttoPreis
            // 
            this.colgetBruttoPreis.Caption = "Preis";
            this.colgetBruttoPreis.FieldName = "getBruttoPreis";
            this.colgetBruttoPreis.Name = "colgetBruttoPreis";
            this.colgetBruttoPreis.Visible = true;
            this.colgetBruttoPreis.VisibleIndex = 1;
            // 
            // colurl
            // 
            this.colurl.FieldName = "url";
            this.colurl.Name = "colurl";
            // 
            // colKursgruppe
            // 
            this.colKursgruppe.Caption = "Kursgruppe";
            this.colKursgruppe.FieldName = "Kursgruppe";
            this.colKursgruppe.Name = "colKursgruppe";
            this.colKursgruppe.Visible = true;
            this.colKursgruppe.VisibleIndex = 4;
            // 
            // colCourseGroupingDetail
            // 
            this.colCourseGroupingDetail.Caption = "Gruppen Details";
            this.colCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.colCourseGroupingDetail.Name = "colCourseGroupingDetail";
            // 
            // colurlPerDetailedGroup
            // 
            this.colurlPerDetailedGroup.Caption = "Kategorie";
            this.colurlPerDetailedGroup.FieldName = "CourseCategory";
            this.colurlPerDetailedGroup.Name = "colurlPerDetailedGroup";
            // 
            // colGesamtPreisBrutto
            // 
            this.colGesamtPreisBrutto.FieldName = "GesamtPreisBrutto";
            this.colGesamtPreisBrutto.Name = "colGesamtPreisBrutto";
            // 
            // colvalidFromDate
            // 
            this.colvalidFromDate.Caption = "Schatten von";
            this.colvalidFromDate.FieldName = "validFromDate";
            this.colvalidFromDate.Name = "colvalidFromDate";
            // 
            // colvalidToDate
            // 
            this.colvalidToDate.Caption = "Schatten bis";
            this.colvalidToDate.FieldName = "validToDate";
            this.colvalidToDate.Name = "colvalidToDate";
            // 
            // colshadowDescription
            // 
            this.colshadowDescription.Caption = "Schattenname";
            this.colshadowDescription.FieldName = "shadowDescription";
            this.colshadowDescription.Name = "colshadowDescription";
            // 
            // colvideoLink
            // 
            this.colvideoLink.Caption = "Link";
            this.colvideoLink.FieldName = "videoLink";
            this.colvideoLink.Name = "colvideoLink";
            // 
            // gridControlProducts
            // 
            this.gridControlProducts.DataSource = this.xpCollectionPRoducts;
            this.gridControlProducts.Location = new System.Drawing.Point(12, 82);
            this.gridControlProducts.MainView = this.gridViewProducts;
            this.gridControlProducts.MenuManager = this.barManager1;
            this.gridControlProducts.Name = "gridControlProducts";
            this.gridControlProducts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCalcEdit18});
            this.gridControlProducts.Size = new System.Drawing.Size(469, 107);
            this.gridControlProducts.TabIndex = 6;
            this.gridControlProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProducts});
            // 
            // xpCollectionPRoducts
            // 
            this.xpCollectionPRoducts.CriteriaString = "[Available] = True";
            this.xpCollectionPRoducts.ObjectType = typeof(K3Daten.tblProducts);
            // 
            // gridViewProducts
            // 
            this.gridViewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnAblaufdatum,
            this.gridColumnistWebresource,
            this.colPreis});
            this.gridViewProducts.GridControl = this.gridControlProducts;
            this.gridViewProducts.Name = "gridViewProducts";
            this.gridViewProducts.OptionsBehavior.Editable = false;
            this.gridViewProducts.OptionsDetail.ShowDetailTabs = false;
            this.gridViewProducts.OptionsSelection.MultiSelect = true;
            this.gridViewProducts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewProducts.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewProducts.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "ProductName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            // 
            // gridColumnAblaufdatum
            // 
            this.gridColumnAblaufdatum.Caption = "Ablaufdatum";
            this.gridColumnAblaufdatum.FieldName = "ExpiredDate";
            this.gridColumnAblaufdatum.Name = "gridColumnAblaufdatum";
            this.gridColumnAblaufdatum.Visible = true;
            this.gridColumnAblaufdatum.VisibleIndex = 2;
            // 
            // gridColumnistWebresource
            // 
            this.gridColumnistWebresource.Caption = "ist Webresource";
            this.gridColumnistWebresource.FieldName = "IsWebRessource";
            this.gridColumnistWebresource.Name = "gridColumnistWebresource";
            this.gridColumnistWebresource.Visible = true;
            this.gridColumnistWebresource.VisibleIndex = 3;
            // 
            // colPreis
            // 
            this.colPreis.Caption = "Preis";
            this.colPreis.ColumnEdit = this.repositoryItemCalcEdit18;
            this.colPreis.FieldName = "SalesPrice";
            this.colPreis.Name = "colPreis";
            this.colPreis.Visible = true;
            this.colPreis.VisibleIndex = 4;
            // 
            // repositoryItemCalcEdit18
            // 
            this.repositoryItemCalcEdit18.AutoHeight = false;
            this.repositoryItemCalcEdit18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit18.Mask.EditMask = "c";
            this.repositoryItemCalcEdit18.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit18.Name = "repositoryItemCalcEdit18";
            // 
            // chkHasPredefinedProducts
            // 
            this.chkHasPredefinedProducts.Location = new System.Drawing.Point(12, 35);
            this.chkHasPredefinedProducts.MenuManager = this.barManager1;
            this.chkHasPredefinedProducts.Name = "chkHasPredefinedProducts";
            this.chkHasPredefinedProducts.Properties.Caption = "Hat Vorkonfigurierte Produkte";
            this.chkHasPredefinedProducts.Size = new System.Drawing.Size(469, 19);
            this.chkHasPredefinedProducts.StyleController = this.layoutControl33;
            this.chkHasPredefinedProducts.TabIndex = 5;
            // 
            // chkHasWebResources
            // 
            this.chkHasWebResources.Location = new System.Drawing.Point(12, 12);
            this.chkHasWebResources.MenuManager = this.barManager1;
            this.chkHasWebResources.Name = "chkHasWebResources";
            this.chkHasWebResources.Properties.Caption = "aktiviere Webresource";
            this.chkHasWebResources.Size = new System.Drawing.Size(469, 19);
            this.chkHasWebResources.StyleController = this.layoutControl33;
            this.chkHasWebResources.TabIndex = 4;
            // 
            // layoutControlGroup116
            // 
            this.layoutControlGroup116.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup116.GroupBordersVisible = false;
            this.layoutControlGroup116.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem446,
            this.layoutControlItem447,
            this.layoutControlItem448,
            this.layoutControlItem449,
            this.layoutControlItem455,
            this.layoutControlItem456,
            this.layoutControlItem458});
            this.layoutControlGroup116.Name = "layoutControlGroup116";
            this.layoutControlGroup116.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup116.TextVisible = false;
            // 
            // layoutControlItem446
            // 
            this.layoutControlItem446.Control = this.chkHasWebResources;
            this.layoutControlItem446.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem446.Name = "layoutControlItem446";
            this.layoutControlItem446.Size = new System.Drawing.Size(473, 23);
            this.layoutControlItem446.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem446.TextVisible = false;
            this.layoutControlItem446.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem447
            // 
            this.layoutControlItem447.Control = this.chkHasPredefinedProducts;
            this.layoutControlItem447.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem447.Name = "layoutControlItem447";
            this.layoutControlItem447.Size = new System.Drawing.Size(473, 24);
            this.layoutControlItem447.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem447.TextVisible = false;
            // 
            // layoutControlItem448
            // 
            this.layoutControlItem448.Control = this.gridControlProducts;
            this.layoutControlItem448.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem448.Name = "layoutControlItem448";
            this.layoutControlItem448.Size = new System.Drawing.Size(473, 111);
            this.layoutControlItem448.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem448.TextVisible = false;
            // 
            // layoutControlItem449
            // 
            this.layoutControlItem449.Control = this.gridControlCourses;
            this.layoutControlItem449.Location = new System.Drawing.Point(473, 70);
            this.layoutControlItem449.Name = "layoutControlItem449";
            this.layoutControlItem449.Size = new System.Drawing.Size(475, 111);
            this.layoutControlItem449.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem449.TextVisible = false;
            // 
            // layoutControlItem455
            // 
            this.layoutControlItem455.Control = this.spinCountBookableProducts;
            this.layoutControlItem455.CustomizationFormText = "Anzahl buchbarer Produkte";
            this.layoutControlItem455.Location = new System.Drawing.Point(473, 23);
            this.layoutControlItem455.Name = "layoutControlItem455";
            this.layoutControlItem455.Size = new System.Drawing.Size(475, 24);
            this.layoutControlItem455.Text = "Anzahl buchbarer Produkte";
            this.layoutControlItem455.TextSize = new System.Drawing.Size(141, 13);
            // 
            // layoutControlItem456
            // 
            this.layoutControlItem456.Control = this.chkLimitAmountOfBookableProducts;
            this.layoutControlItem456.Location = new System.Drawing.Point(473, 0);
            this.layoutControlItem456.Name = "layoutControlItem456";
            this.layoutControlItem456.Size = new System.Drawing.Size(475, 23);
            this.layoutControlItem456.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem456.TextVisible = false;
            // 
            // layoutControlItem458
            // 
            this.layoutControlItem458.Control = this.chkOverwriteDetailedPricing;
            this.layoutControlItem458.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem458.Name = "layoutControlItem458";
            this.layoutControlItem458.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem458.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem458.TextVisible = false;
            // 
            // xtraTabPageChannels
            // 
            this.xtraTabPageChannels.Controls.Add(this.layoutControl34);
            this.xtraTabPageChannels.Name = "xtraTabPageChannels";
            this.xtraTabPageChannels.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageChannels.Text = "Channels";
            // 
            // layoutControl34
            // 
            this.layoutControl34.Controls.Add(this.btnViewAttachedProductsToChannels);
            this.layoutControl34.Controls.Add(this.searchControl3);
            this.layoutControl34.Controls.Add(this.checkedListBoxControlChannels);
            this.layoutControl34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl34.Location = new System.Drawing.Point(0, 0);
            this.layoutControl34.Name = "layoutControl34";
            this.layoutControl34.Root = this.Root;
            this.layoutControl34.Size = new System.Drawing.Size(968, 201);
            this.layoutControl34.TabIndex = 0;
            this.layoutControl34.Text = "layoutControl34";
            // 
            // btnViewAttachedProductsToChannels
            // 
            this.btnViewAttachedProductsToChannels.Location = new System.Drawing.Point(817, 12);
            this.btnViewAttachedProductsToChannels.Name = "btnViewAttachedProductsToChannels";
            this.btnViewAttachedProductsToChannels.Size = new System.Drawing.Size(139, 22);
            this.btnViewAttachedProductsToChannels.StyleController = this.layoutControl34;
            this.btnViewAttachedProductsToChannels.TabIndex = 95;
            this.btnViewAttachedProductsToChannels.Text = "Channel Sets Überprüfen";
            this.btnViewAttachedProductsToChannels.Click += new System.EventHandler(this.BtnViewAttachedProductsToChannels_Click);
            // 
            // searchControl3
            // 
            this.searchControl3.Location = new System.Drawing.Point(134, 12);
            this.searchControl3.MenuManager = this.barManager1;
            this.searchControl3.Name = "searchControl3";
            this.searchControl3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl3.Size = new System.Drawing.Size(679, 20);
            this.searchControl3.StyleController = this.layoutControl34;
            this.searchControl3.TabIndex = 94;
            // 
            // checkedListBoxControlChannels
            // 
            this.checkedListBoxControlChannels.Location = new System.Drawing.Point(12, 38);
            this.checkedListBoxControlChannels.Name = "checkedListBoxControlChannels";
            this.checkedListBoxControlChannels.Size = new System.Drawing.Size(944, 151);
            this.checkedListBoxControlChannels.StyleController = this.layoutControl34;
            this.checkedListBoxControlChannels.TabIndex = 93;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem457,
            this.layoutControlItemSearchChannels,
            this.layoutControlItem459});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(968, 201);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem457
            // 
            this.layoutControlItem457.Control = this.checkedListBoxControlChannels;
            this.layoutControlItem457.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem457.Name = "layoutControlItem457";
            this.layoutControlItem457.Size = new System.Drawing.Size(948, 155);
            this.layoutControlItem457.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem457.TextVisible = false;
            // 
            // layoutControlItemSearchChannels
            // 
            this.layoutControlItemSearchChannels.Control = this.searchControl3;
            this.layoutControlItemSearchChannels.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSearchChannels.Name = "layoutControlItemSearchChannels";
            this.layoutControlItemSearchChannels.Size = new System.Drawing.Size(805, 26);
            this.layoutControlItemSearchChannels.Text = "Channels durchsuchen";
            this.layoutControlItemSearchChannels.TextSize = new System.Drawing.Size(118, 13);
            // 
            // layoutControlItem459
            // 
            this.layoutControlItem459.Control = this.btnViewAttachedProductsToChannels;
            this.layoutControlItem459.Location = new System.Drawing.Point(805, 0);
            this.layoutControlItem459.Name = "layoutControlItem459";
            this.layoutControlItem459.Size = new System.Drawing.Size(143, 26);
            this.layoutControlItem459.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem459.TextVisible = false;
            // 
            // xtraTabPageWeitereWebKonfig
            // 
            this.xtraTabPageWeitereWebKonfig.Controls.Add(this.layoutControl35);
            this.xtraTabPageWeitereWebKonfig.Name = "xtraTabPageWeitereWebKonfig";
            this.xtraTabPageWeitereWebKonfig.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPageWeitereWebKonfig.Text = "Weitere Web Konfig";
            // 
            // layoutControl35
            // 
            this.layoutControl35.Controls.Add(this.txtExternalWebLinkToProduct);
            this.layoutControl35.Controls.Add(this.chkUseExternalWebLink);
            this.layoutControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl35.Location = new System.Drawing.Point(0, 0);
            this.layoutControl35.Name = "layoutControl35";
            this.layoutControl35.Root = this.layoutControlGroup117;
            this.layoutControl35.Size = new System.Drawing.Size(968, 201);
            this.layoutControl35.TabIndex = 0;
            this.layoutControl35.Text = "layoutControl35";
            // 
            // txtExternalWebLinkToProduct
            // 
            this.txtExternalWebLinkToProduct.Location = new System.Drawing.Point(104, 35);
            this.txtExternalWebLinkToProduct.MenuManager = this.barManager1;
            this.txtExternalWebLinkToProduct.Name = "txtExternalWebLinkToProduct";
            this.txtExternalWebLinkToProduct.Size = new System.Drawing.Size(377, 20);
            this.txtExternalWebLinkToProduct.StyleController = this.layoutControl35;
            this.txtExternalWebLinkToProduct.TabIndex = 5;
            // 
            // chkUseExternalWebLink
            // 
            this.chkUseExternalWebLink.Location = new System.Drawing.Point(12, 12);
            this.chkUseExternalWebLink.MenuManager = this.barManager1;
            this.chkUseExternalWebLink.Name = "chkUseExternalWebLink";
            this.chkUseExternalWebLink.Properties.Caption = "Nutze Externen Weblink";
            this.chkUseExternalWebLink.Size = new System.Drawing.Size(469, 19);
            this.chkUseExternalWebLink.StyleController = this.layoutControl35;
            this.chkUseExternalWebLink.TabIndex = 4;
            // 
            // layoutControlGroup117
            // 
            this.layoutControlGroup117.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup117.GroupBordersVisible = false;
            this.layoutControlGroup117.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem60,
            this.layoutControlItem461,
            this.layoutControlItem462});
            this.layoutControlGroup117.Name = "layoutControlGroup117";
            this.layoutControlGroup117.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup117.TextVisible = false;
            // 
            // emptySpaceItem60
            // 
            this.emptySpaceItem60.AllowHotTrack = false;
            this.emptySpaceItem60.Location = new System.Drawing.Point(473, 0);
            this.emptySpaceItem60.Name = "emptySpaceItem60";
            this.emptySpaceItem60.Size = new System.Drawing.Size(475, 181);
            this.emptySpaceItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem60.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem461
            // 
            this.layoutControlItem461.Control = this.chkUseExternalWebLink;
            this.layoutControlItem461.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem461.Name = "layoutControlItem461";
            this.layoutControlItem461.Size = new System.Drawing.Size(473, 23);
            this.layoutControlItem461.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem461.TextVisible = false;
            // 
            // layoutControlItem462
            // 
            this.layoutControlItem462.Control = this.txtExternalWebLinkToProduct;
            this.layoutControlItem462.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem462.Name = "layoutControlItem462";
            this.layoutControlItem462.Size = new System.Drawing.Size(473, 158);
            this.layoutControlItem462.Text = "Externer Weblink";
            this.layoutControlItem462.TextSize = new System.Drawing.Size(88, 13);

            this.spinTage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTage.Location = new System.Drawing.Point(895, 236);
            this.spinTage.Name = "spinTage";
            this.spinTage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTage.Size = new System.Drawing.Size(472, 20);
            this.spinTage.StyleController = this.layoutControl1;
            this.spinTage.TabIndex = 5;
            this.spinTage.ToolTipController = this.toolTipController1;
            this.spinTage.EditValueChanged += new System.EventHandler(this.spinTage_EditValueChanged);
            // 
            // chkRabattkarte
            // 
            this.chkRabattkarte.Location = new System.Drawing.Point(852, 182);
            this.chkRabattkarte.Name = "chkRabattkarte";
            this.chkRabattkarte.Properties.Caption = "Rabattkarteneigenschaften";
            this.chkRabattkarte.Size = new System.Drawing.Size(169, 19);
            this.chkRabattkarte.StyleController = this.layoutControl1;
            this.chkRabattkarte.TabIndex = 87;
            this.chkRabattkarte.CheckedChanged += new System.EventHandler(this.chkRabattkarte_CheckedChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(431, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDescription.Size = new System.Drawing.Size(341, 20);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Validating += new System.ComponentModel.CancelEventHandler(this.txtDescription_Validating);
            // 
            // chkBasedOnCourse
            // 
            this.chkBasedOnCourse.Location = new System.Drawing.Point(431, 159);
            this.chkBasedOnCourse.Name = "chkBasedOnCourse";
            this.chkBasedOnCourse.Properties.Caption = "basiert auf Kursdaten";
            this.chkBasedOnCourse.Size = new System.Drawing.Size(183, 19);
            this.chkBasedOnCourse.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Kursdaten";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Aktivieren Sie diesen Haken, wenn der Tarif ausschließlich die Daten des verknüpften Kurses nutzen soll.\r\nDies beeinhaltet die Anzahl der Kurseineheiten und den Preis.\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkBasedOnCourse.SuperTip = superToolTip1;
            this.chkBasedOnCourse.TabIndex = 12;
            this.chkBasedOnCourse.CheckedChanged += new System.EventHandler(this.chkBasedOnCourse_CheckedChanged);
            // 
            // chkAutomaticProlongue
            // 
            this.chkAutomaticProlongue.Location = new System.Drawing.Point(443, 357);
            this.chkAutomaticProlongue.Name = "chkAutomaticProlongue";
            this.chkAutomaticProlongue.Properties.Caption = "automatische Vertragsverlängerung";
            this.chkAutomaticProlongue.Size = new System.Drawing.Size(250, 19);
            this.chkAutomaticProlongue.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Verlängerung";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Durch diese Option kann dieser Tarif verlängert werden. Wenn diese Option nicht gewählt ist, dann kann auch der Tarif nur neu gebucht, aber nicht verlängert werden.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.chkAutomaticProlongue.SuperTip = superToolTip2;
            this.chkAutomaticProlongue.TabIndex = 3;
            this.chkAutomaticProlongue.ToolTipController = this.toolTipController1;
            // 
            // spinExpireDays
            // 
            this.spinExpireDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinExpireDays.Location = new System.Drawing.Point(895, 316);
            this.spinExpireDays.Name = "spinExpireDays";
            this.spinExpireDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinExpireDays.Size = new System.Drawing.Size(472, 20);
            this.spinExpireDays.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Gültigkeit";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Wenn Sie diese Option wählen, werden die hinterlegten Rabattstaffeln automatisch beim Buchen angezeigt. (z.B. Familienrabatt oder Firmenkontingent)";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.spinExpireDays.SuperTip = superToolTip3;
            this.spinExpireDays.TabIndex = 16;
            this.spinExpireDays.ToolTipController = this.toolTipController1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroupMain,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.emptySpaceItem12,
            this.layoutControlItem57,
            this.layoutControlItem443,
            this.layoutControlTabs,
            this.splitterItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1403, 642);
            this.layoutControlGroup1.TextVisible = false;
        }
    }
}
