namespace MITETOR.ParticipantsExtensions
{
    partial class Participants
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participants));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(163, 33);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(77, 13);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colBank,
            this.layoutViewField_colBlz,
            this.layoutViewField_colKonto,
            this.layoutViewField_colKontoInhaber,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_layoutViewColumn2});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 5;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // lblSave
            // 
            this.lblSave.AllowHtmlString = true;
            this.lblSave.Appearance.Options.UseImage = true;
            this.lblSave.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSave.ImageOptions.SvgImage")));
            this.lblSave.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblSave.Location = new System.Drawing.Point(183, -281);
            this.lblSave.Margin = new System.Windows.Forms.Padding(0);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(34, 34);
            this.lblSave.StyleController = this.layoutRoot;
            toolTipTitleItem1.Text = "Speichern";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Speichert den aktuellen Datensatz";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblSave.SuperTip = superToolTip1;
            this.lblSave.TabIndex = 50;
            this.lblSave.ToolTipController = this.toolTipController1;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // spinAssistentenHonorar
            // 
            this.spinAssistentenHonorar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAssistentenHonorar.Location = new System.Drawing.Point(1017, 886);
            this.spinAssistentenHonorar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinAssistentenHonorar.Name = "spinAssistentenHonorar";
            this.spinAssistentenHonorar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAssistentenHonorar.Properties.Mask.EditMask = "c";
            this.spinAssistentenHonorar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinAssistentenHonorar.Size = new System.Drawing.Size(90, 20);
            this.spinAssistentenHonorar.StyleController = this.layoutRoot;
            toolTipTitleItem2.Text = "Speichern";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "STRG + Y";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.spinAssistentenHonorar.SuperTip = superToolTip2;
            this.spinAssistentenHonorar.TabIndex = 12;
            // 
            // dGVKursHistorie
            // 
            this.dGVKursHistorie.ContextMenuStrip = this.contextMenuHistorie;
            this.dGVKursHistorie.Location = new System.Drawing.Point(444, 731);
            this.dGVKursHistorie.MainView = this.gridKursHistorie;
            this.dGVKursHistorie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVKursHistorie.Name = "dGVKursHistorie";
            this.dGVKursHistorie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13,
            this.repositoryItemComboBoxContractSTatus});
            this.dGVKursHistorie.Size = new System.Drawing.Size(955, 256);
            this.dGVKursHistorie.TabIndex = 0;
            this.dGVKursHistorie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridKursHistorie});
            // 
            // contextMenuHistorie
            // 
            this.contextMenuHistorie.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuHistorie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.löschenVertragToolStripMenuItem,
            this.vKBuchenToolStripMenuItem,
            this.vKKopierenToolStripMenuItem,
            this.versionshistorieToolStripMenuItem2});
            this.contextMenuHistorie.Name = "contextMenuHistorie";
            this.contextMenuHistorie.Size = new System.Drawing.Size(157, 114);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.refreshToolStripMenuItem.Text = "Aktualisieren";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // löschenVertragToolStripMenuItem
            // 
            this.löschenVertragToolStripMenuItem.Name = "löschenVertragToolStripMenuItem";
            this.löschenVertragToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.löschenVertragToolStripMenuItem.Text = "LÖSCHEN";
            this.löschenVertragToolStripMenuItem.Visible = false;
            this.löschenVertragToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // vKBuchenToolStripMenuItem
            // 
            this.vKBuchenToolStripMenuItem.Name = "vKBuchenToolStripMenuItem";
            this.vKBuchenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.vKBuchenToolStripMenuItem.Text = "VK - Buchen";
            this.vKBuchenToolStripMenuItem.Click += new System.EventHandler(this.vKBuchenToolStripMenuItem_Click);
            // 
            // vKKopierenToolStripMenuItem
            // 
            this.vKKopierenToolStripMenuItem.Name = "vKKopierenToolStripMenuItem";
            this.vKKopierenToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.vKKopierenToolStripMenuItem.Text = "VK - Kopieren";
            this.vKKopierenToolStripMenuItem.Click += new System.EventHandler(this.vKKopierenToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem2
            // 
            this.versionshistorieToolStripMenuItem2.Name = "versionshistorieToolStripMenuItem2";
            this.versionshistorieToolStripMenuItem2.Size = new System.Drawing.Size(156, 22);
            this.versionshistorieToolStripMenuItem2.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem2.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem2_Click);
            // 
            // gridKursHistorie
            // 
            this.gridKursHistorie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colTarif,
            this.colJahr,
            this.gridColumnEx,
            this.colStorno,
            this.gridColumnBestaetigung,
            this.gridColumnREVorhanden,
            this.gridColumnLastUnpaidInvocie,
            this.gridColumnLastPaidInvoice,
            this.gridColumnContractStatus});
            this.gridKursHistorie.GridControl = this.dGVKursHistorie;
            this.gridKursHistorie.Name = "gridKursHistorie";
            this.gridKursHistorie.OptionsView.RowAutoHeight = true;
            this.gridKursHistorie.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridKursHistorie_CustomUnboundColumnData);
            this.gridKursHistorie.DoubleClick += new System.EventHandler(this.gridKursHistorie_DoubleClick);
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colDescription.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDescription.Caption = "Beschreibung";
            this.colDescription.FieldName = "Beschriftung";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 210;
            // 
            // colTarif
            // 
            this.colTarif.Caption = "Von";
            this.colTarif.ColumnEdit = this.repositoryItemDateEdit1;
            this.colTarif.FieldName = "FromDate";
            this.colTarif.Name = "colTarif";
            this.colTarif.Visible = true;
            this.colTarif.VisibleIndex = 1;
            this.colTarif.Width = 132;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colJahr
            // 
            this.colJahr.Caption = "Bis";
            this.colJahr.ColumnEdit = this.repositoryItemDateEdit2;
            this.colJahr.FieldName = "ToDate";
            this.colJahr.Name = "colJahr";
            this.colJahr.OptionsColumn.AllowEdit = false;
            this.colJahr.OptionsColumn.ReadOnly = true;
            this.colJahr.Visible = true;
            this.colJahr.VisibleIndex = 2;
            this.colJahr.Width = 134;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gridColumnEx
            // 
            this.gridColumnEx.Caption = "Ex";
            this.gridColumnEx.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnEx.FieldName = "abgelaufen";
            this.gridColumnEx.Name = "gridColumnEx";
            this.gridColumnEx.OptionsColumn.AllowEdit = false;
            this.gridColumnEx.OptionsColumn.ReadOnly = true;
            this.gridColumnEx.ToolTip = "Abgelaufene oder annulierte Einträge";
            this.gridColumnEx.Visible = true;
            this.gridColumnEx.VisibleIndex = 3;
            this.gridColumnEx.Width = 57;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colStorno
            // 
            this.colStorno.Caption = "Storno";
            this.colStorno.ColumnEdit = this.repositoryItemCheckEdit9;
            this.colStorno.FieldName = "Storno";
            this.colStorno.Name = "colStorno";
            this.colStorno.Visible = true;
            this.colStorno.VisibleIndex = 4;
            this.colStorno.Width = 57;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // gridColumnBestaetigung
            // 
            this.gridColumnBestaetigung.Caption = "BESTÄTIGUNG";
            this.gridColumnBestaetigung.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumnBestaetigung.FieldName = "BestaetigungBrief1";
            this.gridColumnBestaetigung.Name = "gridColumnBestaetigung";
            this.gridColumnBestaetigung.OptionsColumn.AllowEdit = false;
            this.gridColumnBestaetigung.OptionsColumn.ReadOnly = true;
            this.gridColumnBestaetigung.Visible = true;
            this.gridColumnBestaetigung.VisibleIndex = 5;
            this.gridColumnBestaetigung.Width = 57;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // gridColumnREVorhanden
            // 
            this.gridColumnREVorhanden.Caption = "RE-vorhanden";
            this.gridColumnREVorhanden.ColumnEdit = this.repositoryItemCheckEdit13;
            this.gridColumnREVorhanden.FieldName = "InvoiceGenerated";
            this.gridColumnREVorhanden.Name = "gridColumnREVorhanden";
            this.gridColumnREVorhanden.OptionsColumn.AllowEdit = false;
            this.gridColumnREVorhanden.OptionsColumn.ReadOnly = true;
            this.gridColumnREVorhanden.Visible = true;
            this.gridColumnREVorhanden.VisibleIndex = 6;
            this.gridColumnREVorhanden.Width = 73;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // gridColumnLastUnpaidInvocie
            // 
            this.gridColumnLastUnpaidInvocie.Caption = "RE-Offen";
            this.gridColumnLastUnpaidInvocie.FieldName = "LastUnpaidInvoice";
            this.gridColumnLastUnpaidInvocie.Name = "gridColumnLastUnpaidInvocie";
            this.gridColumnLastUnpaidInvocie.OptionsColumn.AllowEdit = false;
            this.gridColumnLastUnpaidInvocie.OptionsColumn.ReadOnly = true;
            this.gridColumnLastUnpaidInvocie.Visible = true;
            this.gridColumnLastUnpaidInvocie.VisibleIndex = 7;
            // 
            // gridColumnLastPaidInvoice
            // 
            this.gridColumnLastPaidInvoice.Caption = "RE-bez";
            this.gridColumnLastPaidInvoice.FieldName = "LastPaidInvoice";
            this.gridColumnLastPaidInvoice.Name = "gridColumnLastPaidInvoice";
            this.gridColumnLastPaidInvoice.OptionsColumn.AllowEdit = false;
            this.gridColumnLastPaidInvoice.OptionsColumn.ReadOnly = true;
            this.gridColumnLastPaidInvoice.Visible = true;
            this.gridColumnLastPaidInvoice.VisibleIndex = 8;
            // 
            // gridColumnContractStatus
            // 
            this.gridColumnContractStatus.Caption = "Status";
            this.gridColumnContractStatus.ColumnEdit = this.repositoryItemComboBoxContractSTatus;
            this.gridColumnContractStatus.FieldName = "Chance";
            this.gridColumnContractStatus.Name = "gridColumnContractStatus";
            this.gridColumnContractStatus.Visible = true;
            this.gridColumnContractStatus.VisibleIndex = 9;
            // 
            // repositoryItemComboBoxContractSTatus
            // 
            this.repositoryItemComboBoxContractSTatus.AutoHeight = false;
            this.repositoryItemComboBoxContractSTatus.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxContractSTatus.Name = "repositoryItemComboBoxContractSTatus";
            // 
            // btnSaveFibu
            // 
            this.btnSaveFibu.Location = new System.Drawing.Point(446, 958);
            this.btnSaveFibu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveFibu.Name = "btnSaveFibu";
            this.btnSaveFibu.Size = new System.Drawing.Size(482, 22);
            this.btnSaveFibu.StyleController = this.layoutRoot;
            this.btnSaveFibu.TabIndex = 5;
            this.btnSaveFibu.Text = "Speichern";
            this.btnSaveFibu.Click += new System.EventHandler(this.btnSaveFibu_Click);
            // 
            // spinKursleiterHonorar
            // 
            this.spinKursleiterHonorar.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinKursleiterHonorar.Location = new System.Drawing.Point(659, 886);
            this.spinKursleiterHonorar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinKursleiterHonorar.Name = "spinKursleiterHonorar";
            this.spinKursleiterHonorar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinKursleiterHonorar.Properties.Mask.EditMask = "c";
            this.spinKursleiterHonorar.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinKursleiterHonorar.Size = new System.Drawing.Size(141, 20);
            this.spinKursleiterHonorar.StyleController = this.layoutRoot;
            toolTipTitleItem3.Text = "Bankdaten";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Hier können Sie die hinterlegten Bankdaten zu diesem Kontakt einsehen und bearbe" +
    "iten.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.spinKursleiterHonorar.SuperTip = superToolTip3;
            this.spinKursleiterHonorar.TabIndex = 11;
            // 
            // btnGenerateKundenNummer
            // 
            this.btnGenerateKundenNummer.Location = new System.Drawing.Point(440, -229);
            this.btnGenerateKundenNummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGenerateKundenNummer.Name = "btnGenerateKundenNummer";
            this.btnGenerateKundenNummer.Size = new System.Drawing.Size(119, 22);
            this.btnGenerateKundenNummer.StyleController = this.layoutRoot;
            this.btnGenerateKundenNummer.TabIndex = 38;
            this.btnGenerateKundenNummer.Text = "erzeugen";
            this.btnGenerateKundenNummer.Click += new System.EventHandler(this.btnGenerateKundenNummer_Click);
            // 
            // chkVorsteuerAbzug
            // 
            this.chkVorsteuerAbzug.Location = new System.Drawing.Point(446, 863);
            this.chkVorsteuerAbzug.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkVorsteuerAbzug.Name = "chkVorsteuerAbzug";
            this.chkVorsteuerAbzug.Properties.Caption = "Vorsteuerabzug";
            this.chkVorsteuerAbzug.Size = new System.Drawing.Size(85, 19);
            this.chkVorsteuerAbzug.StyleController = this.layoutRoot;
            this.chkVorsteuerAbzug.TabIndex = 10;
            // 
            // txtUStID
            // 
            this.txtUStID.Location = new System.Drawing.Point(901, 839);
            this.txtUStID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUStID.Name = "txtUStID";
            this.txtUStID.Size = new System.Drawing.Size(193, 20);
            this.txtUStID.StyleController = this.layoutRoot;
            this.txtUStID.TabIndex = 9;
            // 
            // picTN
            // 
            this.picTN.Cursor = System.Windows.Forms.Cursors.Default;
            this.picTN.Location = new System.Drawing.Point(1127, 571);
            this.picTN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picTN.Name = "picTN";
            this.picTN.Properties.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.ByteArray;
            this.picTN.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Always;
            this.picTN.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picTN.Size = new System.Drawing.Size(266, 93);
            this.picTN.StyleController = this.layoutRoot;
            this.picTN.TabIndex = 3;
            this.picTN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picTN_MouseUp);
            // 
            // txtSteuernummer
            // 
            this.txtSteuernummer.Location = new System.Drawing.Point(659, 839);
            this.txtSteuernummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSteuernummer.Name = "txtSteuernummer";
            this.txtSteuernummer.Size = new System.Drawing.Size(195, 20);
            this.txtSteuernummer.StyleController = this.layoutRoot;
            this.txtSteuernummer.TabIndex = 8;
            // 
            // btnUploadPicture
            // 
            this.btnUploadPicture.Location = new System.Drawing.Point(1127, 668);
            this.btnUploadPicture.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUploadPicture.Name = "btnUploadPicture";
            this.btnUploadPicture.Size = new System.Drawing.Size(207, 22);
            this.btnUploadPicture.StyleController = this.layoutRoot;
            this.btnUploadPicture.TabIndex = 4;
            this.btnUploadPicture.Text = "Bild hinterlegen";
            this.btnUploadPicture.Click += new System.EventHandler(this.btnUploadPicture_Click);
            // 
            // btnSaveGrunddaten
            // 
            this.btnSaveGrunddaten.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnSaveGrunddaten.Appearance.Options.UseFont = true;
            this.btnSaveGrunddaten.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveGrunddaten.Location = new System.Drawing.Point(442, 126);
            this.btnSaveGrunddaten.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSaveGrunddaten.Name = "btnSaveGrunddaten";
            this.btnSaveGrunddaten.Size = new System.Drawing.Size(660, 28);
            this.btnSaveGrunddaten.StyleController = this.layoutRoot;
            toolTipTitleItem4.Text = "Speichern";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Speichern der Grunddaten";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnSaveGrunddaten.SuperTip = superToolTip4;
            this.btnSaveGrunddaten.TabIndex = 13;
            this.btnSaveGrunddaten.Text = "Grunddaten Speichern";
            this.btnSaveGrunddaten.ToolTipController = this.toolTipController1;
            this.btnSaveGrunddaten.Click += new System.EventHandler(this.btnSaveGrunddaten_Click);
            // 
            // txtDebt2
            // 
            this.txtDebt2.Location = new System.Drawing.Point(1163, 815);
            this.txtDebt2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDebt2.Name = "txtDebt2";
            this.txtDebt2.Properties.MaxLength = 10;
            this.txtDebt2.Properties.ValidateOnEnterKey = true;
            this.txtDebt2.Size = new System.Drawing.Size(251, 20);
            this.txtDebt2.StyleController = this.layoutRoot;
            this.txtDebt2.TabIndex = 4;
            // 
            // txtDebt1
            // 
            this.txtDebt1.Location = new System.Drawing.Point(659, 815);
            this.txtDebt1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDebt1.Name = "txtDebt1";
            this.txtDebt1.Properties.MaxLength = 10;
            this.txtDebt1.Properties.ValidateOnEnterKey = true;
            this.txtDebt1.Size = new System.Drawing.Size(287, 20);
            this.txtDebt1.StyleController = this.layoutRoot;
            this.txtDebt1.TabIndex = 3;
            // 
            // chkDebitoren
            // 
            this.chkDebitoren.Location = new System.Drawing.Point(446, 759);
            this.chkDebitoren.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDebitoren.Name = "chkDebitoren";
            this.chkDebitoren.Size = new System.Drawing.Size(968, 22);
            this.chkDebitoren.StyleController = this.layoutRoot;
            this.chkDebitoren.TabIndex = 0;
            this.chkDebitoren.Text = "Debitorennummer";
            // 
            // txtZusatzID
            // 
            this.txtZusatzID.Location = new System.Drawing.Point(776, -229);
            this.txtZusatzID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtZusatzID.Name = "txtZusatzID";
            this.txtZusatzID.Size = new System.Drawing.Size(328, 20);
            this.txtZusatzID.StyleController = this.layoutRoot;
            this.txtZusatzID.TabIndex = 2;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(535, -117);
            this.txtCompanyName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Mask.EditMask = ".+";
            this.txtCompanyName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCompanyName.Properties.MaxLength = 200;
            this.txtCompanyName.Size = new System.Drawing.Size(144, 20);
            this.txtCompanyName.StyleController = this.layoutRoot;
            this.txtCompanyName.TabIndex = 3;
            // 
            // dGVContactDetails
            // 
            this.dGVContactDetails.ContextMenuStrip = this.contextMenuStrip2;
            this.dGVContactDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVContactDetails.DataMember = null;
            this.dGVContactDetails.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dGVContactDetails.Location = new System.Drawing.Point(1121, 9);
            this.dGVContactDetails.MainView = this.gridContactDetails;
            this.dGVContactDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVContactDetails.MinimumSize = new System.Drawing.Size(200, 120);
            this.dGVContactDetails.Name = "dGVContactDetails";
            this.dGVContactDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repContactMEthod,
            this.repositoryItemComboBoxKontaktMethods,
            this.repositoryItemTextEditContactContent,
            this.repositoryItemComboBoxKontaktDetails,
            this.repositoryItemDateEditContactDetails});
            this.dGVContactDetails.Size = new System.Drawing.Size(278, 514);
            this.dGVContactDetails.TabIndex = 0;
            this.dGVContactDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridContactDetails});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.löschenToolStripMenuItem1,
            this.versionshistorieToolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(157, 48);
            // 
            // löschenToolStripMenuItem1
            // 
            this.löschenToolStripMenuItem1.Name = "löschenToolStripMenuItem1";
            this.löschenToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.löschenToolStripMenuItem1.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem1.Click += new System.EventHandler(this.löschenToolStripMenuItem1_Click);
            // 
            // versionshistorieToolStripMenuItem1
            // 
            this.versionshistorieToolStripMenuItem1.Name = "versionshistorieToolStripMenuItem1";
            this.versionshistorieToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.versionshistorieToolStripMenuItem1.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem1.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem1_Click);
            // 
            // gridContactDetails
            // 
            this.gridContactDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmethodName,
            this.colitemContent});
            this.gridContactDetails.GridControl = this.dGVContactDetails;
            this.gridContactDetails.Name = "gridContactDetails";
            this.gridContactDetails.NewItemRowText = "<NEU>";
            this.gridContactDetails.OptionsDetail.EnableMasterViewMode = false;
            this.gridContactDetails.OptionsDetail.ShowDetailTabs = false;
            this.gridContactDetails.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridContactDetails.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridContactDetails.OptionsView.RowAutoHeight = true;
            this.gridContactDetails.OptionsView.ShowDetailButtons = false;
            this.gridContactDetails.OptionsView.ShowGroupPanel = false;
            this.gridContactDetails.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridContactDetails_CustomRowCellEdit);
            this.gridContactDetails.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridContactDetails_InitNewRow);
            this.gridContactDetails.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridContactDetails_ValidateRow);
            this.gridContactDetails.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.gridContactDetails_RowUpdated);
            this.gridContactDetails.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridContactDetails_CustomColumnDisplayText);
            // 
            // colmethodName
            // 
            this.colmethodName.Caption = "Kontaktart";
            this.colmethodName.ColumnEdit = this.repositoryItemComboBoxKontaktMethods;
            this.colmethodName.FieldName = "methodName";
            this.colmethodName.MaxWidth = 120;
            this.colmethodName.Name = "colmethodName";
            this.colmethodName.Visible = true;
            this.colmethodName.VisibleIndex = 0;
            // 
            // repositoryItemComboBoxKontaktMethods
            // 
            this.repositoryItemComboBoxKontaktMethods.AutoHeight = false;
            this.repositoryItemComboBoxKontaktMethods.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxKontaktMethods.MaxLength = 50;
            this.repositoryItemComboBoxKontaktMethods.Name = "repositoryItemComboBoxKontaktMethods";
            this.repositoryItemComboBoxKontaktMethods.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemComboBoxKontaktMethods_Validating);
            // 
            // colitemContent
            // 
            this.colitemContent.Caption = "Details";
            this.colitemContent.ColumnEdit = this.repositoryItemTextEditContactContent;
            this.colitemContent.FieldName = "itemContent";
            this.colitemContent.Name = "colitemContent";
            this.colitemContent.Visible = true;
            this.colitemContent.VisibleIndex = 1;
            // 
            // repositoryItemTextEditContactContent
            // 
            this.repositoryItemTextEditContactContent.AutoHeight = false;
            this.repositoryItemTextEditContactContent.MaxLength = 150;
            this.repositoryItemTextEditContactContent.Name = "repositoryItemTextEditContactContent";
            this.repositoryItemTextEditContactContent.ValidateOnEnterKey = true;
            this.repositoryItemTextEditContactContent.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemTextEditContactContent_Validating);
            // 
            // repContactMEthod
            // 
            this.repContactMEthod.AutoHeight = false;
            this.repContactMEthod.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repContactMEthod.Name = "repContactMEthod";
            this.repContactMEthod.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBoxKontaktDetails
            // 
            this.repositoryItemComboBoxKontaktDetails.AutoHeight = false;
            this.repositoryItemComboBoxKontaktDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxKontaktDetails.Name = "repositoryItemComboBoxKontaktDetails";
            // 
            // repositoryItemDateEditContactDetails
            // 
            this.repositoryItemDateEditContactDetails.AutoHeight = false;
            this.repositoryItemDateEditContactDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditContactDetails.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditContactDetails.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Fluent;
            this.repositoryItemDateEditContactDetails.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEditContactDetails.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditContactDetails.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEditContactDetails.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEditContactDetails.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.repositoryItemDateEditContactDetails.Name = "repositoryItemDateEditContactDetails";
            this.repositoryItemDateEditContactDetails.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditContactDetails.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEditContactDetails.FormatEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemDateEditContactDetails_FormatEditValue);
            // 
            // chkPrivatOrBusiness
            // 
            this.chkPrivatOrBusiness.Location = new System.Drawing.Point(440, -140);
            this.chkPrivatOrBusiness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrivatOrBusiness.Name = "chkPrivatOrBusiness";
            this.chkPrivatOrBusiness.Properties.Caption = "Firmen Eintrag";
            this.chkPrivatOrBusiness.Size = new System.Drawing.Size(664, 19);
            this.chkPrivatOrBusiness.StyleController = this.layoutRoot;
            this.chkPrivatOrBusiness.TabIndex = 1;
            this.chkPrivatOrBusiness.CheckedChanged += new System.EventHandler(this.chkPrivatOrBusiness_CheckedChanged);
            // 
            // cboAnrede
            // 
            this.cboAnrede.EditValue = "<Null>";
            this.cboAnrede.Location = new System.Drawing.Point(535, -69);
            this.cboAnrede.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboAnrede.Name = "cboAnrede";
            this.cboAnrede.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboAnrede.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAnrede.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAnrede.Size = new System.Drawing.Size(144, 20);
            this.cboAnrede.StyleController = this.layoutRoot;
            this.cboAnrede.TabIndex = 4;
            this.cboAnrede.SelectedIndexChanged += new System.EventHandler(this.cboAnrede_SelectedIndexChanged);
            // 
            // txtSurename
            // 
            this.txtSurename.Location = new System.Drawing.Point(535, -45);
            this.txtSurename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSurename.Name = "txtSurename";
            this.txtSurename.Properties.Mask.BeepOnError = true;
            this.txtSurename.Properties.Mask.EditMask = ".+";
            this.txtSurename.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSurename.Properties.MaxLength = 50;
            this.txtSurename.Size = new System.Drawing.Size(144, 20);
            this.txtSurename.StyleController = this.layoutRoot;
            this.txtSurename.TabIndex = 5;
            // 
            // txtForename
            // 
            this.txtForename.Location = new System.Drawing.Point(535, -21);
            this.txtForename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtForename.Name = "txtForename";
            this.txtForename.Properties.Mask.BeepOnError = true;
            this.txtForename.Properties.Mask.EditMask = ".+";
            this.txtForename.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtForename.Properties.MaxLength = 50;
            this.txtForename.Size = new System.Drawing.Size(144, 20);
            this.txtForename.StyleController = this.layoutRoot;
            this.txtForename.TabIndex = 6;
            // 
            // dateBirthday
            // 
            this.dateBirthday.EditValue = null;
            this.dateBirthday.Location = new System.Drawing.Point(535, 3);
            this.dateBirthday.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthday.Size = new System.Drawing.Size(144, 20);
            this.dateBirthday.StyleController = this.layoutRoot;
            this.dateBirthday.TabIndex = 7;
            // 
            // lePaymentReference
            // 
            this.lePaymentReference.Location = new System.Drawing.Point(808, 52);
            this.lePaymentReference.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lePaymentReference.Name = "lePaymentReference";
            this.lePaymentReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lePaymentReference.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.lePaymentReference.Properties.DataSource = this.xpCollectionPersons;
            this.lePaymentReference.Properties.DisplayMember = "DisplayName";
            this.lePaymentReference.Properties.NullText = "--------";
            this.lePaymentReference.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.lePaymentReference.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.lePaymentReference.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lePaymentReference.Properties.ValueMember = "TNID";
            this.lePaymentReference.Size = new System.Drawing.Size(296, 20);
            this.lePaymentReference.StyleController = this.layoutRoot;
            this.lePaymentReference.TabIndex = 9;
            // 
            // cboReferenceBy
            // 
            this.cboReferenceBy.Location = new System.Drawing.Point(808, 76);
            this.cboReferenceBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReferenceBy.Name = "cboReferenceBy";
            this.cboReferenceBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReferenceBy.Properties.MaxLength = 100;
            this.cboReferenceBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReferenceBy.Size = new System.Drawing.Size(296, 20);
            this.cboReferenceBy.StyleController = this.layoutRoot;
            this.cboReferenceBy.TabIndex = 10;
            this.cboReferenceBy.SelectedIndexChanged += new System.EventHandler(this.cboReferenceBy_SelectedIndexChanged);
            // 
            // chkSelfpayer
            // 
            this.chkSelfpayer.Location = new System.Drawing.Point(683, 29);
            this.chkSelfpayer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSelfpayer.Name = "chkSelfpayer";
            this.chkSelfpayer.Properties.Caption = "Haupteintrag";
            this.chkSelfpayer.Size = new System.Drawing.Size(421, 19);
            this.chkSelfpayer.StyleController = this.layoutRoot;
            toolTipTitleItem5.Text = "Zuordnung";
            toolTipItem5.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.chkSelfpayer.SuperTip = superToolTip5;
            this.chkSelfpayer.TabIndex = 8;
            this.chkSelfpayer.CheckedChanged += new System.EventHandler(this.chkSelfpayer_CheckedChanged);
            // 
            // btnExtensionNotizStart
            // 
            this.btnExtensionNotizStart.Location = new System.Drawing.Point(458, 951);
            this.btnExtensionNotizStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExtensionNotizStart.Name = "btnExtensionNotizStart";
            this.btnExtensionNotizStart.Size = new System.Drawing.Size(927, 22);
            this.btnExtensionNotizStart.StyleController = this.layoutRoot;
            this.btnExtensionNotizStart.TabIndex = 45;
            this.btnExtensionNotizStart.Text = "Editor starten";
            this.btnExtensionNotizStart.Click += new System.EventHandler(this.simpleButtonExtensionNotizStart_Click);
            // 
            // richEditControlExtensionTExt
            // 
            this.richEditControlExtensionTExt.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditControlExtensionTExt.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditControlExtensionTExt.Location = new System.Drawing.Point(458, 790);
            this.richEditControlExtensionTExt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.richEditControlExtensionTExt.MenuManager = this.ribbonControlMainRibbon;
            this.richEditControlExtensionTExt.Name = "richEditControlExtensionTExt";
            this.richEditControlExtensionTExt.Size = new System.Drawing.Size(927, 157);
            this.richEditControlExtensionTExt.TabIndex = 44;
            // 
            // lookUpEditCompanyGrouping
            // 
            this.lookUpEditCompanyGrouping.Location = new System.Drawing.Point(808, -117);
            this.lookUpEditCompanyGrouping.MenuManager = this.ribbonControlMainRibbon;
            this.lookUpEditCompanyGrouping.Name = "lookUpEditCompanyGrouping";
            this.lookUpEditCompanyGrouping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCompanyGrouping.Properties.DataSource = this.xpCollectionPersons;
            this.lookUpEditCompanyGrouping.Properties.DisplayMember = "DisplayName";
            this.lookUpEditCompanyGrouping.Properties.PopupView = this.searchLookUpEdit1View;
            this.lookUpEditCompanyGrouping.Properties.ValueMember = "TNID";
            this.lookUpEditCompanyGrouping.Size = new System.Drawing.Size(264, 20);
            this.lookUpEditCompanyGrouping.StyleController = this.layoutRoot;
            this.lookUpEditCompanyGrouping.TabIndex = 133;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayNameFullTitels,
            this.colZusatzID});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayNameFullTitels
            // 
            this.colDisplayNameFullTitels.FieldName = "DisplayNameFullTitels";
            this.colDisplayNameFullTitels.Name = "colDisplayNameFullTitels";
            this.colDisplayNameFullTitels.Visible = true;
            this.colDisplayNameFullTitels.VisibleIndex = 0;
            // 
            // colZusatzID
            // 
            this.colZusatzID.FieldName = "ZusatzID";
            this.colZusatzID.Name = "colZusatzID";
            this.colZusatzID.Visible = true;
            this.colZusatzID.VisibleIndex = 1;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(990, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(99, 13);
            // 
            // layoutControlGroupKontaktDetails
            // 
            this.layoutControlGroupKontaktDetails.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroupKontaktDetails.ExpandButtonVisible = true;
            this.layoutControlGroupKontaktDetails.ExpandOnDoubleClick = true;
            this.layoutControlGroupKontaktDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKontaktDetails.Name = "layoutControlGroupKontaktDetails";
            this.layoutControlGroupKontaktDetails.Size = new System.Drawing.Size(796, 111);
            this.layoutControlGroupKontaktDetails.Text = "Kontakt und weitere Informationen";
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "Root";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        }
    }
}
