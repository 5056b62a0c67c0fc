namespace MITETOR.ParticipantsExtensions {
    partial class Participants {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participants));
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem37 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem38 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem39 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem40 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem40 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem41 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem41 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem42 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem42 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem43 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem43 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem44 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem44 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem45 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem45 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem46 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem46 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem47 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem37.Text = "LÖSCHEN";
            toolTipItem37.LeftIndent = 6;
            toolTipItem37.Text = "Löscht den ausgewählten Listeneintrag";
            superToolTip19.Items.Add(toolTipTitleItem37);
            superToolTip19.Items.Add(toolTipItem37);
            this.spinKrankenkassenquaote.SuperTip = superToolTip19;
            this.spinKrankenkassenquaote.TabIndex = 90;
            // 
            // btnDelKrediDebi
            // 
            this.btnDelKrediDebi.Location = new System.Drawing.Point(932, 958);
            this.btnDelKrediDebi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelKrediDebi.Name = "btnDelKrediDebi";
            this.btnDelKrediDebi.Size = new System.Drawing.Size(482, 22);
            this.btnDelKrediDebi.StyleController = this.layoutRoot;
            this.btnDelKrediDebi.TabIndex = 89;
            this.btnDelKrediDebi.Text = "LÖSCHEN";
            this.btnDelKrediDebi.Click += new System.EventHandler(this.btnDelKrediDebi_Click);
            // 
            // lblResetAnsprechpartner
            // 
            this.lblResetAnsprechpartner.AllowHtmlString = true;
            this.lblResetAnsprechpartner.Appearance.ImageIndex = 0;
            this.lblResetAnsprechpartner.Appearance.ImageList = this.imageCollection1;
            this.lblResetAnsprechpartner.Appearance.Options.UseImageIndex = true;
            this.lblResetAnsprechpartner.Appearance.Options.UseImageList = true;
            this.lblResetAnsprechpartner.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResetAnsprechpartner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResetAnsprechpartner.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblResetAnsprechpartner.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblResetAnsprechpartner.ImageOptions.SvgImage")));
            this.lblResetAnsprechpartner.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblResetAnsprechpartner.Location = new System.Drawing.Point(1076, -67);
            this.lblResetAnsprechpartner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblResetAnsprechpartner.Name = "lblResetAnsprechpartner";
            this.lblResetAnsprechpartner.Size = new System.Drawing.Size(28, 20);
            this.lblResetAnsprechpartner.StyleController = this.layoutRoot;
            this.lblResetAnsprechpartner.SuperTip = superToolTip19;
            this.lblResetAnsprechpartner.TabIndex = 88;
            this.lblResetAnsprechpartner.ToolTipController = this.toolTipController1;
            this.lblResetAnsprechpartner.Click += new System.EventHandler(this.lblResetAnsprechpartner_Click);
            // 
            // lblResetKrankenkasse
            // 
            this.lblResetKrankenkasse.AllowHtmlString = true;
            this.lblResetKrankenkasse.Appearance.ImageIndex = 0;
            this.lblResetKrankenkasse.Appearance.ImageList = this.imageCollection1;
            this.lblResetKrankenkasse.Appearance.Options.UseImageIndex = true;
            this.lblResetKrankenkasse.Appearance.Options.UseImageList = true;
            this.lblResetKrankenkasse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblResetKrankenkasse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblResetKrankenkasse.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblResetKrankenkasse.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblResetKrankenkasse.ImageOptions.SvgImage")));
            this.lblResetKrankenkasse.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblResetKrankenkasse.Location = new System.Drawing.Point(1076, 100);
            this.lblResetKrankenkasse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblResetKrankenkasse.Name = "lblResetKrankenkasse";
            this.lblResetKrankenkasse.Size = new System.Drawing.Size(28, 20);
            this.lblResetKrankenkasse.StyleController = this.layoutRoot;
            toolTipTitleItem38.Text = "LÖSCHEN";
            toolTipItem38.LeftIndent = 6;
            toolTipItem38.Text = "Löscht den ausgewählten Listeneintrag";
            superToolTip20.Items.Add(toolTipTitleItem38);
            superToolTip20.Items.Add(toolTipItem38);
            this.lblResetKrankenkasse.SuperTip = superToolTip20;
            this.lblResetKrankenkasse.TabIndex = 87;
            this.lblResetKrankenkasse.ToolTipController = this.toolTipController1;
            this.lblResetKrankenkasse.Click += new System.EventHandler(this.lblResetKrankenkasse_Click);
            // 
            // spinEditVerkaufspreis
            // 
            this.spinEditVerkaufspreis.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditVerkaufspreis.Location = new System.Drawing.Point(1324, 886);
            this.spinEditVerkaufspreis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditVerkaufspreis.Name = "spinEditVerkaufspreis";
            this.spinEditVerkaufspreis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditVerkaufspreis.Properties.Mask.EditMask = "c";
            this.spinEditVerkaufspreis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditVerkaufspreis.Size = new System.Drawing.Size(90, 20);
            this.spinEditVerkaufspreis.StyleController = this.layoutRoot;
            this.spinEditVerkaufspreis.TabIndex = 86;
            // 
            // lblShowMenu
            // 
            this.lblShowMenu.AllowHtmlString = true;
            this.lblShowMenu.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblShowMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowMenu.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblShowMenu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblShowMenu.ImageOptions.SvgImage")));
            this.lblShowMenu.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblShowMenu.Location = new System.Drawing.Point(7, -279);
            this.lblShowMenu.Name = "lblShowMenu";
            this.lblShowMenu.Size = new System.Drawing.Size(34, 34);
            this.lblShowMenu.StyleController = this.layoutRoot;
            toolTipTitleItem39.Text = "Hauptmenü";
            toolTipItem39.LeftIndent = 6;
            toolTipItem39.Text = "Zeigen Sie das Hauptmenü an";
            superToolTip21.Items.Add(toolTipTitleItem39);
            superToolTip21.Items.Add(toolTipItem39);
            this.lblShowMenu.SuperTip = superToolTip21;
            this.lblShowMenu.TabIndex = 85;
            this.lblShowMenu.ToolTipController = this.toolTipController1;
            this.lblShowMenu.Click += new System.EventHandler(this.lblShowMenu_Click);
            // 
            // txtKarteGültigBis
            // 
            this.txtKarteGültigBis.Location = new System.Drawing.Point(659, 781);
            this.txtKarteGültigBis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKarteGültigBis.MenuManager = this.ribbonControlMainRibbon;
            this.txtKarteGültigBis.Name = "txtKarteGültigBis";
            this.txtKarteGültigBis.Size = new System.Drawing.Size(738, 20);
            this.txtKarteGültigBis.StyleController = this.layoutRoot;
            this.txtKarteGültigBis.TabIndex = 84;
            // 
            // txtKRankenkassenstatus
            // 
            this.txtKRankenkassenstatus.Location = new System.Drawing.Point(659, 757);
            this.txtKRankenkassenstatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtKRankenkassenstatus.MenuManager = this.ribbonControlMainRibbon;
            this.txtKRankenkassenstatus.Name = "txtKRankenkassenstatus";
            this.txtKRankenkassenstatus.Size = new System.Drawing.Size(738, 20);
            this.txtKRankenkassenstatus.StyleController = this.layoutRoot;
            this.txtKRankenkassenstatus.TabIndex = 83;
            // 
            // txtVersichertennummer
            // 
            this.txtVersichertennummer.Location = new System.Drawing.Point(659, 733);
            this.txtVersichertennummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVersichertennummer.MenuManager = this.ribbonControlMainRibbon;
            this.txtVersichertennummer.Name = "txtVersichertennummer";
            this.txtVersichertennummer.Size = new System.Drawing.Size(738, 20);
            this.txtVersichertennummer.StyleController = this.layoutRoot;
            this.txtVersichertennummer.TabIndex = 82;
            // 
            // lookUpEditKrankenkasse
            // 
            this.lookUpEditKrankenkasse.Location = new System.Drawing.Point(808, 100);
            this.lookUpEditKrankenkasse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditKrankenkasse.Name = "lookUpEditKrankenkasse";
            this.lookUpEditKrankenkasse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditKrankenkasse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.lookUpEditKrankenkasse.Properties.DataSource = xpCollectionPersons;
            this.lookUpEditKrankenkasse.Properties.DisplayMember = "DisplayName";
            this.lookUpEditKrankenkasse.Properties.NullText = "--------";
            this.lookUpEditKrankenkasse.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.lookUpEditKrankenkasse.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.lookUpEditKrankenkasse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditKrankenkasse.Properties.ValueMember = "TNID";
            this.lookUpEditKrankenkasse.Size = new System.Drawing.Size(264, 20);
            this.lookUpEditKrankenkasse.StyleController = this.layoutRoot;
            this.lookUpEditKrankenkasse.TabIndex = 80;
            // 
            // lblOpenDok
            // 
            this.lblOpenDok.AllowHtmlString = true;
            this.lblOpenDok.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOpenDok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenDok.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblOpenDok.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.imageload;
            this.lblOpenDok.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblOpenDok.Location = new System.Drawing.Point(446, 797);
            this.lblOpenDok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOpenDok.Name = "lblOpenDok";
            this.lblOpenDok.Size = new System.Drawing.Size(28, 28);
            this.lblOpenDok.StyleController = this.layoutRoot;
            toolTipTitleItem40.Text = "Öffnen der Datei";
            toolTipItem40.LeftIndent = 6;
            toolTipItem40.Text = "öffnet die ausgewählte Datei.";
            superToolTip22.Items.Add(toolTipTitleItem40);
            superToolTip22.Items.Add(toolTipItem40);
            this.lblOpenDok.SuperTip = superToolTip22;
            this.lblOpenDok.TabIndex = 77;
            this.lblOpenDok.ToolTipController = this.toolTipController1;
            this.lblOpenDok.Click += new System.EventHandler(this.lblOpenDok_Click);
            // 
            // lblAddAdobe
            // 
            this.lblAddAdobe.AllowHtmlString = true;
            this.lblAddAdobe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddAdobe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddAdobe.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblAddAdobe.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.logical;
            this.lblAddAdobe.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAddAdobe.Location = new System.Drawing.Point(446, 765);
            this.lblAddAdobe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddAdobe.Name = "lblAddAdobe";
            this.lblAddAdobe.Size = new System.Drawing.Size(28, 28);
            this.lblAddAdobe.StyleController = this.layoutRoot;
            toolTipTitleItem41.Text = "Datei  hinzufügen";
            toolTipItem41.LeftIndent = 6;
            toolTipItem41.Text = "Fügt der Akte ein Dokument hinzu";
            superToolTip23.Items.Add(toolTipTitleItem41);
            superToolTip23.Items.Add(toolTipItem41);
            this.lblAddAdobe.SuperTip = superToolTip23;
            this.lblAddAdobe.TabIndex = 77;
            this.lblAddAdobe.ToolTipController = this.toolTipController1;
            this.lblAddAdobe.Click += new System.EventHandler(this.lblAddAdobe_Click);
            // 
            // lblNewDoc
            // 
            this.lblNewDoc.AllowHtmlString = true;
            this.lblNewDoc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNewDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNewDoc.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblNewDoc.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.addfile;
            this.lblNewDoc.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblNewDoc.Location = new System.Drawing.Point(446, 733);
            this.lblNewDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNewDoc.Name = "lblNewDoc";
            this.lblNewDoc.Size = new System.Drawing.Size(28, 28);
            this.lblNewDoc.StyleController = this.layoutRoot;
            toolTipTitleItem42.Text = "Brief | eMail schreiben";
            toolTipItem42.LeftIndent = 6;
            toolTipItem42.Text = "Fügt der Akte ein Text Dokument hinzu";
            superToolTip24.Items.Add(toolTipTitleItem42);
            superToolTip24.Items.Add(toolTipItem42);
            this.lblNewDoc.SuperTip = superToolTip24;
            this.lblNewDoc.TabIndex = 76;
            this.lblNewDoc.ToolTipController = this.toolTipController1;
            this.lblNewDoc.Click += new System.EventHandler(this.lblNewDoc_Click);
            // 
            // lookUpEditAnsprechpartnerFirma
            // 
            this.lookUpEditAnsprechpartnerFirma.Location = new System.Drawing.Point(808, -67);
            this.lookUpEditAnsprechpartnerFirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditAnsprechpartnerFirma.Name = "lookUpEditAnsprechpartnerFirma";
            this.lookUpEditAnsprechpartnerFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAnsprechpartnerFirma.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Referenz Eintrag", 140, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TNID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ZusatzID", "KDNR")});
            this.lookUpEditAnsprechpartnerFirma.Properties.DataSource = xpCollectionPersons;
            this.lookUpEditAnsprechpartnerFirma.Properties.DisplayMember = "DisplayName";
            this.lookUpEditAnsprechpartnerFirma.Properties.NullText = "--------";
            this.lookUpEditAnsprechpartnerFirma.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.lookUpEditAnsprechpartnerFirma.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            this.lookUpEditAnsprechpartnerFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEditAnsprechpartnerFirma.Properties.ValueMember = "TNID";
            this.lookUpEditAnsprechpartnerFirma.Size = new System.Drawing.Size(264, 20);
            this.lookUpEditAnsprechpartnerFirma.StyleController = this.layoutRoot;
            this.lookUpEditAnsprechpartnerFirma.TabIndex = 75;
            // 
            // lblAnsichtenLaden
            // 
            this.lblAnsichtenLaden.AllowHtmlString = true;
            this.lblAnsichtenLaden.Appearance.Options.UseImage = true;
            this.lblAnsichtenLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAnsichtenLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtenLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtenLaden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAnsichtenLaden.ImageOptions.SvgImage")));
            this.lblAnsichtenLaden.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblAnsichtenLaden.Location = new System.Drawing.Point(45, -279);
            this.lblAnsichtenLaden.Name = "lblAnsichtenLaden";
            this.lblAnsichtenLaden.Size = new System.Drawing.Size(34, 34);
            this.lblAnsichtenLaden.StyleController = this.layoutRoot;
            toolTipTitleItem43.Text = "Ansichten";
            toolTipItem43.LeftIndent = 6;
            toolTipItem43.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip25.Items.Add(toolTipTitleItem43);
            superToolTip25.Items.Add(toolTipItem43);
            this.lblAnsichtenLaden.SuperTip = superToolTip25;
            this.lblAnsichtenLaden.TabIndex = 74;
            this.lblAnsichtenLaden.ToolTipController = this.toolTipController1;
            this.lblAnsichtenLaden.Click += new System.EventHandler(this.lblAnsichtenLaden_Click);
            // 
            // lblExtendedSearch
            // 
            this.lblExtendedSearch.AllowHtmlString = true;
            this.lblExtendedSearch.Appearance.Options.UseImage = true;
            this.lblExtendedSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExtendedSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExtendedSearch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblExtendedSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblExtendedSearch.ImageOptions.SvgImage")));
            this.lblExtendedSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblExtendedSearch.Location = new System.Drawing.Point(217, -281);
            this.lblExtendedSearch.Margin = new System.Windows.Forms.Padding(0);
            this.lblExtendedSearch.Name = "lblExtendedSearch";
            this.lblExtendedSearch.Size = new System.Drawing.Size(34, 34);
            this.lblExtendedSearch.StyleController = this.layoutRoot;
            toolTipTitleItem44.Text = "Erweiterte Suche";
            toolTipItem44.LeftIndent = 6;
            toolTipItem44.Text = "Zeigt einen Dialog an mit dem sich die Details, wie Kontakt-, Bank-, oder Adressda" +
    "ten durchsuchen lassen.";
            superToolTip26.Items.Add(toolTipTitleItem44);
            superToolTip26.Items.Add(toolTipItem44);
            this.lblExtendedSearch.SuperTip = superToolTip26;
            this.lblExtendedSearch.TabIndex = 52;
            this.lblExtendedSearch.ToolTip = " ";
            this.lblExtendedSearch.ToolTipController = this.toolTipController1;
            this.lblExtendedSearch.Click += new System.EventHandler(this.lblExtendedSearch_Click);
            // 
            // lblAddNotiz
            // 
            this.lblAddNotiz.AllowHtmlString = true;
            this.lblAddNotiz.Appearance.Options.UseImage = true;
            this.lblAddNotiz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotiz.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddNotiz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddNotiz.ImageOptions.SvgImage")));
            this.lblAddNotiz.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblAddNotiz.Location = new System.Drawing.Point(1394, -279);
            this.lblAddNotiz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddNotiz.Name = "lblAddNotiz";
            this.lblAddNotiz.Size = new System.Drawing.Size(34, 34);
            this.lblAddNotiz.StyleController = this.layoutRoot;
            toolTipTitleItem45.Text = "Notizen";
            toolTipItem45.LeftIndent = 6;
            toolTipItem45.Text = "legen Sie mit dieser Funktion eine neue Notiz zu der Person an.";
            superToolTip27.Items.Add(toolTipTitleItem45);
            superToolTip27.Items.Add(toolTipItem45);
            this.lblAddNotiz.SuperTip = superToolTip27;
            this.lblAddNotiz.TabIndex = 51;
            this.lblAddNotiz.ToolTipController = this.toolTipController1;
            this.lblAddNotiz.Click += new System.EventHandler(this.lblAddNotiz_Click);
            // 
            // lblNeuerUntereintrag
            // 
            this.lblNeuerUntereintrag.AllowHtmlString = true;
            this.lblNeuerUntereintrag.Appearance.Options.UseImage = true;
            this.lblNeuerUntereintrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNeuerUntereintrag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuerUntereintrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNeuerUntereintrag.ImageOptions.SvgImage")));
            this.lblNeuerUntereintrag.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblNeuerUntereintrag.Location = new System.Drawing.Point(149, -281);
            this.lblNeuerUntereintrag.Margin = new System.Windows.Forms.Padding(0);
            this.lblNeuerUntereintrag.Name = "lblNeuerUntereintrag";
            this.lblNeuerUntereintrag.Size = new System.Drawing.Size(34, 34);
            this.lblNeuerUntereintrag.StyleController = this.layoutRoot;
            this.lblNeuerUntereintrag.TabIndex = 49;
            this.lblNeuerUntereintrag.ToolTip = "Erzeugt einen neuen untergeordneten Datensatz";
            this.lblNeuerUntereintrag.ToolTipController = this.toolTipController1;
            this.lblNeuerUntereintrag.Click += new System.EventHandler(this.lblNeuerUntereintrag_Click);
            // 
            // lblNeuerEintrag
            // 
            this.lblNeuerEintrag.AllowHtmlString = true;
            this.lblNeuerEintrag.Appearance.Options.UseImage = true;
            this.lblNeuerEintrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNeuerEintrag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuerEintrag.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNeuerEintrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNeuerEintrag.ImageOptions.SvgImage")));
            this.lblNeuerEintrag.ImageOptions.SvgImageSize = new System.Drawing.Size(32, 32);
            this.lblNeuerEintrag.Location = new System.Drawing.Point(115, -281);
            this.lblNeuerEintrag.Margin = new System.Windows.Forms.Padding(0);
            this.lblNeuerEintrag.Name = "lblNeuerEintrag";
            this.lblNeuerEintrag.Size = new System.Drawing.Size(34, 34);
            this.lblNeuerEintrag.StyleController = this.layoutRoot;
            this.lblNeuerEintrag.TabIndex = 35;
            this.lblNeuerEintrag.ToolTip = "Erzeugt einen neuen Datensatz";
            this.lblNeuerEintrag.ToolTipController = this.toolTipController1;
            this.lblNeuerEintrag.Click += new System.EventHandler(this.lblNeuerEintrag_Click);
            // 
            // txtFirmenZusatz
            // 
            this.txtFirmenZusatz.Location = new System.Drawing.Point(535, -93);
            this.txtFirmenZusatz.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFirmenZusatz.MenuManager = this.ribbonControlMainRibbon;
            this.txtFirmenZusatz.Name = "txtFirmenZusatz";
            this.txtFirmenZusatz.Size = new System.Drawing.Size(144, 20);
            this.txtFirmenZusatz.StyleController = this.layoutRoot;
            this.txtFirmenZusatz.TabIndex = 48;
            // 
            // chkKursleiterImWeb
            // 
            this.chkKursleiterImWeb.Location = new System.Drawing.Point(440, -163);
            this.chkKursleiterImWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkKursleiterImWeb.MenuManager = this.ribbonControlMainRibbon;
            this.chkKursleiterImWeb.Name = "chkKursleiterImWeb";
            this.chkKursleiterImWeb.Properties.Caption = "Kursleiter im Web veröffentlichen";
            this.chkKursleiterImWeb.Size = new System.Drawing.Size(664, 19);
            this.chkKursleiterImWeb.StyleController = this.layoutRoot;
            this.chkKursleiterImWeb.TabIndex = 47;
            // 
            // lblNotizenVorhanden
            // 
            this.lblNotizenVorhanden.AllowHtmlString = true;
            this.lblNotizenVorhanden.Appearance.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.lblNotizenVorhanden.Appearance.Options.UseImage = true;
            this.lblNotizenVorhanden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNotizenVorhanden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotizenVorhanden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNotizenVorhanden.Location = new System.Drawing.Point(1360, -279);
            this.lblNotizenVorhanden.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNotizenVorhanden.Name = "lblNotizenVorhanden";
            this.lblNotizenVorhanden.Size = new System.Drawing.Size(30, 30);
            this.lblNotizenVorhanden.StyleController = this.layoutRoot;
            toolTipTitleItem46.Text = "Notizen";
            toolTipItem46.LeftIndent = 6;
            toolTipItem46.Text = "zeigt an, ob zu dieser Person Notizen vorliegen.\r\nKlicken Sie auf den gelben Stern" +
    ", wenn Sie diese lesen möchten";
            superToolTip28.Items.Add(toolTipTitleItem46);
            superToolTip28.Items.Add(toolTipItem46);
            this.lblNotizenVorhanden.SuperTip = superToolTip28;
            this.lblNotizenVorhanden.TabIndex = 40;
            this.lblNotizenVorhanden.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblNotizenVorhanden.ToolTipController = this.toolTipController1;
            this.lblNotizenVorhanden.Click += new System.EventHandler(this.lblNotizenVorhanden_Click);
            // 
            // btnStartRichTextEdit
            // 
            this.btnStartRichTextEdit.Location = new System.Drawing.Point(458, 951);
            this.btnStartRichTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStartRichTextEdit.Name = "btnStartRichTextEdit";
            this.btnStartRichTextEdit.Size = new System.Drawing.Size(927, 22);
            this.btnStartRichTextEdit.StyleController = this.layoutRoot;
            this.btnStartRichTextEdit.TabIndex = 45;
            this.btnStartRichTextEdit.Text = "Editor starten";
            this.btnStartRichTextEdit.Click += new System.EventHandler(this.btnStartRichTextEdit_Click);
            // 
            // reBemerkung
            // 
            this.reBemerkung.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.reBemerkung.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.reBemerkung.Location = new System.Drawing.Point(458, 766);
            this.reBemerkung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.reBemerkung.MenuManager = this.ribbonControlMainRibbon;
            this.reBemerkung.Name = "reBemerkung";
            this.reBemerkung.Size = new System.Drawing.Size(927, 181);
            this.reBemerkung.TabIndex = 44;
            // 
            // btnWebCam
            // 
            this.btnWebCam.Location = new System.Drawing.Point(1338, 668);
            this.btnWebCam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWebCam.Name = "btnWebCam";
            this.btnWebCam.Size = new System.Drawing.Size(55, 22);
            this.btnWebCam.StyleController = this.layoutRoot;
            toolTipTitleItem47.Text = "Fotos machen";
            toolTipItem47.LeftIndent = 6;
            toolTipItem47.Text = "Wenn sie über eine WebCam an Ihrem Rechner verfügen können Sie darübr direkt Bild" +
    "er zu dem gewählten Kontakt hinterlegen";
            superToolTip29.Items.Add(toolTipTitleItem47);
            superToolTip29.Items.Add(toolTipItem47);
            this.btnWebCam.SuperTip = superToolTip29;
            this.btnWebCam.TabIndex = 41;
            this.btnWebCam.Text = "WebCam";
            this.btnWebCam.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // dGVDocs
            // 
            this.dGVDocs.AllowDrop = true;
            this.dGVDocs.ContextMenuStrip = this.contextMenuDeleteDoc;
            this.dGVDocs.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVDocs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dGVDocs.Location = new System.Drawing.Point(476, 731);
            this.dGVDocs.MainView = this.gridDocs;
            this.dGVDocs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVDocs.Name = "dGVDocs";
            this.dGVDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit4,
            this.repositoryItemTimeEdit1});
            this.dGVDocs.Size = new System.Drawing.Size(923, 256);
            this.dGVDocs.TabIndex = 0;
            this.dGVDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridDocs});
            this.dGVDocs.DragDrop += new System.Windows.Forms.DragEventHandler(this.dGVDocs_DragDrop);
            this.dGVDocs.DragOver += new System.Windows.Forms.DragEventHandler(this.dGVDocs_DragOver);
            // 
            // gridDocs
            // 
            this.gridDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocName,
            this.colDocDate,
            this.colDoc,
            this.Uhrzeit,
            this.gridColumnUrheber2,
            this.gridColumnDocType});
            this.gridDocs.GridControl = this.dGVDocs;
            this.gridDocs.GroupCount = 1;
            this.gridDocs.Name = "gridDocs";
            this.gridDocs.OptionsView.RowAutoHeight = true;
            this.gridDocs.OptionsView.ShowDetailButtons = false;
            this.gridDocs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDocDate, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.Uhrzeit, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridDocs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridDocs_MouseMove);
            this.gridDocs.DoubleClick += new System.EventHandler(this.gridDocs_DoubleClick);
            // 
            // colDocName
            // 
            this.colDocName.AppearanceCell.Options.UseTextOptions = true;
            this.colDocName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDocName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDocName.Caption = "Titel";
            this.colDocName.FieldName = "topic";
            this.colDocName.Name = "colDocName";
            this.colDocName.OptionsColumn.AllowEdit = false;
            this.colDocName.OptionsColumn.ReadOnly = true;
            this.colDocName.Visible = true;
            this.colDocName.VisibleIndex = 0;
            this.colDocName.Width = 235;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Datum";
            this.colDocDate.ColumnEdit = this.repositoryItemDateEdit4;
            this.colDocDate.FieldName = "docDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocDate.Width = 173;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // colDoc
            // 
            this.colDoc.Caption = "Ext";
            this.colDoc.FieldName = "docExt";
            this.colDoc.Name = "colDoc";
            this.colDoc.OptionsColumn.AllowEdit = false;
            this.colDoc.OptionsColumn.ReadOnly = true;
            this.colDoc.Visible = true;
            this.colDoc.VisibleIndex = 1;
            this.colDoc.Width = 71;
            // 
            // Uhrzeit
            // 
            this.Uhrzeit.Caption = "Datum Uhrzeit";
            this.Uhrzeit.ColumnEdit = this.repositoryItemTimeEdit1;
            this.Uhrzeit.FieldName = "docDate";
            this.Uhrzeit.Name = "Uhrzeit";
            this.Uhrzeit.Visible = true;
            this.Uhrzeit.VisibleIndex = 2;
            this.Uhrzeit.Width = 80;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Mask.EditMask = "t";
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // gridColumnUrheber2
            // 
            this.gridColumnUrheber2.Caption = "Urheber";
            this.gridColumnUrheber2.FieldName = "Creator";
            this.gridColumnUrheber2.Name = "gridColumnUrheber2";
            this.gridColumnUrheber2.OptionsColumn.AllowEdit = false;
            this.gridColumnUrheber2.OptionsColumn.ReadOnly = true;
            this.gridColumnUrheber2.Visible = true;
            this.gridColumnUrheber2.VisibleIndex = 3;
            // 
            // gridColumnDocType
            // 
            this.gridColumnDocType.Caption = "Type";
            this.gridColumnDocType.FieldName = "DocType";
            this.gridColumnDocType.Name = "gridColumnDocType";
            this.gridColumnDocType.OptionsColumn.AllowEdit = false;
            this.gridColumnDocType.OptionsColumn.ReadOnly = true;
            this.gridColumnDocType.Visible = true;
            this.gridColumnDocType.VisibleIndex = 4;
            // 
            // dGVBank
            // 
            this.dGVBank.ContextMenuStrip = this.contextMenuBankdaten;
            this.dGVBank.Location = new System.Drawing.Point(446, 733);
            this.dGVBank.MainView = this.layoutView2;
            this.dGVBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dGVBank.Name = "dGVBank";
            this.dGVBank.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBLZ,
            this.repositoryItemTextEditKtoNr});
            this.dGVBank.Size = new System.Drawing.Size(951, 252);
            this.dGVBank.TabIndex = 0;
            this.dGVBank.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutView2});
            // 
            // contextMenuBankdaten
            // 
            this.contextMenuBankdaten.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuBankdaten.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ändernToolStripMenuItem,
            this.löschenToolStripMenuItem2,
            this.neuToolStripMenuItem1,
            this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem});
            this.contextMenuBankdaten.Name = "contextMenuBankdaten";
            this.contextMenuBankdaten.Size = new System.Drawing.Size(285, 92);
            // 
            // ändernToolStripMenuItem
            // 
            this.ändernToolStripMenuItem.Name = "ändernToolStripMenuItem";
            this.ändernToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.ändernToolStripMenuItem.Text = "Ändern";
            this.ändernToolStripMenuItem.Click += new System.EventHandler(this.ändernToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem2
            // 
            this.löschenToolStripMenuItem2.Name = "löschenToolStripMenuItem2";
            this.löschenToolStripMenuItem2.Size = new System.Drawing.Size(284, 22);
            this.löschenToolStripMenuItem2.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem2.Click += new System.EventHandler(this.löschenToolStripMenuItem2_Click);
            // 
            // neuToolStripMenuItem1
            // 
            this.neuToolStripMenuItem1.Name = "neuToolStripMenuItem1";
            this.neuToolStripMenuItem1.Size = new System.Drawing.Size(284, 22);
            this.neuToolStripMenuItem1.Text = "Neu";
            this.neuToolStripMenuItem1.Click += new System.EventHandler(this.neuToolStripMenuItem1_Click);
            // 
            // aufUntergeordneteEinträgeÜbertragenToolStripMenuItem
            // 
            this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem.Name = "aufUntergeordneteEinträgeÜbertragenToolStripMenuItem";
            this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
            this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem.Text = "auf Untergeordnete Einträge übertragen";
            this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem.Click += new System.EventHandler(this.aufUntergeordneteEinträgeÜbertragenToolStripMenuItem_Click);
            // 
            // layoutView2
            // 
            this.layoutView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.colBank,
            this.colBlz,
            this.colKonto,
            this.colKontoInhaber,
            this.colOrt1,
            this.IBANCode,
            this.BICCode});
            this.layoutView2.GridControl = this.dGVBank;
            this.layoutView2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_colOrt1});
            this.layoutView2.Name = "layoutView2";
            this.layoutView2.TemplateCard = this.layoutViewCard1;
            this.layoutView2.DoubleClick += new System.EventHandler(this.layoutView2_DoubleClick);
            // 
            // colBank
            // 
            this.colBank.FieldName = "Bank";
            this.colBank.LayoutViewField = this.layoutViewField_colBank;
            this.colBank.Name = "colBank";
            this.colBank.OptionsColumn.AllowEdit = false;
            this.colBank.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colBank.EditorPreferredWidth = 81;
            this.layoutViewField_colBank.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_colBank.Name = "layoutViewField_colBank";
            this.layoutViewField_colBank.Size = new System.Drawing.Size(163, 24);
            this.layoutViewField_colBank.TextSize = new System.Drawing.Size(77, 13);
            // 
            // colBlz
            // 
            this.colBlz.ColumnEdit = this.repositoryItemTextEditBLZ;
            this.colBlz.FieldName = "Blz";
            this.colBlz.LayoutViewField = this.layoutViewField_colBlz;
            this.colBlz.Name = "colBlz";
            this.colBlz.OptionsColumn.AllowEdit = false;
            this.colBlz.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditBLZ
            // 
            this.repositoryItemTextEditBLZ.AutoHeight = false;
            this.repositoryItemTextEditBLZ.Name = "repositoryItemTextEditBLZ";
            this.layoutViewField_colBlz.EditorPreferredWidth = 81;
            this.layoutViewField_colBlz.Location = new System.Drawing.Point(0, 24);
            this.layoutViewField_colBlz.Name = "layoutViewField_colBlz";
            this.layoutViewField_colBlz.Size = new System.Drawing.Size(163, 24);
            this.layoutViewField_colBlz.TextSize = new System.Drawing.Size(77, 13);
            // 
            // colKonto
            // 
            this.colKonto.ColumnEdit = this.repositoryItemTextEditKtoNr;
            this.colKonto.FieldName = "Konto";
            this.colKonto.LayoutViewField = this.layoutViewField_colKonto;
            this.colKonto.Name = "colKonto";
            this.colKonto.OptionsColumn.AllowEdit = false;
            this.colKonto.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemTextEditKtoNr
            // 
            this.repositoryItemTextEditKtoNr.AutoHeight = false;
            this.repositoryItemTextEditKtoNr.Name = "repositoryItemTextEditKtoNr";
            this.layoutViewField_colKonto.EditorPreferredWidth = 81;
            this.layoutViewField_colKonto.Location = new System.Drawing.Point(0, 48);
            this.layoutViewField_colKonto.Name = "layoutViewField_colKonto";
            this.layoutViewField_colKonto.Size = new System.Drawing.Size(163, 24);
            this.layoutViewField_colKonto.TextSize = new System.Drawing.Size(77, 13);
            // 
            // colKontoInhaber
            // 
            this.colKontoInhaber.FieldName = "KontoInhaber";
            this.colKontoInhaber.LayoutViewField = this.layoutViewField_colKontoInhaber;
            this.colKontoInhaber.Name = "colKontoInhaber";
            this.colKontoInhaber.OptionsColumn.AllowEdit = false;
            this.colKontoInhaber.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colKontoInhaber.EditorPreferredWidth = 81;
            this.layoutViewField_colKontoInhaber.Location = new System.Drawing.Point(0, 72);
            this.layoutViewField_colKontoInhaber.Name = "layoutViewField_colKontoInhaber";
            this.layoutViewField_colKontoInhaber.Size = new System.Drawing.Size(163, 24);
            this.layoutViewField_colKontoInhaber.TextSize = new System.Drawing.Size(77, 13);
            // 
            // colOrt1
            // 
            this.colOrt1.FieldName = "Ort";
            this.colOrt1.LayoutViewField = this.layoutViewField_colOrt1;
            this.colOrt1.Name = "colOrt1";
            this.colOrt1.OptionsColumn.AllowEdit = false;
            this.colOrt1.OptionsColumn.ReadOnly = true;
            this.layoutViewField_colOrt1.EditorPreferredWidth = 81;
            this.layoutViewField_colOrt1.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_colOrt1.Name = "layoutViewField_colOrt1";
            this.layoutViewField_colOrt1.Size = new System.Drawing.Size(163, 24);
            this.layoutViewField_colOrt1.TextSize = new System.Drawing.Size(73, 13);
            // 
            // IBANCode
            // 
            this.IBANCode.Caption = "IBAN:";
            this.IBANCode.FieldName = "IBANCode";
            this.IBANCode.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.IBANCode.Name = "IBANCode";
            this.IBANCode.OptionsColumn.AllowEdit = false;
            this.IBANCode.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 81;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 96);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(163, 48);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(77, 13);
            // 
            // BICCode
            // 
            this.BICCode.Caption = "BIC:";
            this.BICCode.FieldName = "BICCode";
            this.BICCode.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.BICCode.Name = "BICCode";
            this.BICCode.OptionsColumn.AllowEdit = false;
            this.BICCode.OptionsColumn.ReadOnly = true;
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 81;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 144);
        }
    }
}
