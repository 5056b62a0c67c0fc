namespace MITETOR.Booking {
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten {

        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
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
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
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
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
            this.lblDeepRefresh.StyleController = this.layoutControlRootOben;
            toolTipTitleItem1.Text = "Aktualisieren";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Mit dieser Funktion können Sie die Kursliste aktualisieren.\r\nSie haben ebenfalls d" +
    "ie Möglichkeit auch die Termine zu reorganisieren falls es wichtige Veränderunge" +
    "n anderer Benutzer gibt.\r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblDeepRefresh.SuperTip = superToolTip1;
            this.lblDeepRefresh.TabIndex = 85;
            this.lblDeepRefresh.ToolTipController = this.toolTipController1;
            this.lblDeepRefresh.Click += new System.EventHandler(this.lblDeepRefresh_Click);
            // 
            // lblPrintEWVTickets
            // 
            this.lblPrintEWVTickets.AllowHtmlString = true;
            this.lblPrintEWVTickets.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrintEWVTickets.Appearance.Options.UseForeColor = true;
            this.lblPrintEWVTickets.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPrintEWVTickets.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintEWVTickets.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblPrintEWVTickets.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintEWVTickets.ImageOptions.SvgImage")));
            this.lblPrintEWVTickets.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintEWVTickets.Location = new System.Drawing.Point(934, 502);
            this.lblPrintEWVTickets.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblPrintEWVTickets.Name = "lblPrintEWVTickets";
            this.lblPrintEWVTickets.Size = new System.Drawing.Size(36, 36);
            this.lblPrintEWVTickets.StyleController = this.layoutControlRootOben;
            toolTipTitleItem2.Text = "Tickets | Eintrittskarten";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Hiermit erzeugen Sie zu den ausgewählten Buchungen die Eintrittskarten.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblPrintEWVTickets.SuperTip = superToolTip2;
            this.lblPrintEWVTickets.TabIndex = 84;
            this.lblPrintEWVTickets.ToolTipController = this.toolTipController1;
            this.lblPrintEWVTickets.Click += new System.EventHandler(this.lblPrintEWVTickets_Click);
            // 
            // lblShowFinanzen
            // 
            this.lblShowFinanzen.AllowHtmlString = true;
            this.lblShowFinanzen.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblShowFinanzen.Appearance.Options.UseForeColor = true;
            this.lblShowFinanzen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblShowFinanzen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowFinanzen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblShowFinanzen.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.business_eurocircled;
            this.lblShowFinanzen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblShowFinanzen.Location = new System.Drawing.Point(1094, 502);
            this.lblShowFinanzen.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblShowFinanzen.Name = "lblShowFinanzen";
            this.lblShowFinanzen.Size = new System.Drawing.Size(36, 36);
            this.lblShowFinanzen.StyleController = this.layoutControlRootOben;
            toolTipTitleItem3.Text = "Kurs Finanzen ";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Mit dieser Option können Sie alle Finanzdaten des Kurses anzeigen lassen.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblShowFinanzen.SuperTip = superToolTip3;
            this.lblShowFinanzen.TabIndex = 83;
            this.lblShowFinanzen.ToolTipController = this.toolTipController1;
            this.lblShowFinanzen.Click += new System.EventHandler(this.lblShowFinanzen_Click);
            // 
            // lblKommunikation
            // 
            this.lblKommunikation.AllowHtmlString = true;
            this.lblKommunikation.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKommunikation.Appearance.Options.UseForeColor = true;
            this.lblKommunikation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKommunikation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKommunikation.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblKommunikation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblKommunikation.ImageOptions.SvgImage")));
            this.lblKommunikation.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKommunikation.Location = new System.Drawing.Point(579, 502);
            this.lblKommunikation.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblKommunikation.Name = "lblKommunikation";
            this.lblKommunikation.Size = new System.Drawing.Size(36, 36);
            this.lblKommunikation.StyleController = this.layoutControlRootOben;
            toolTipTitleItem4.Text = "Kommunikation";
            toolTipItem4.LeftIndent = 6;
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.lblKommunikation.SuperTip = superToolTip4;
            this.lblKommunikation.TabIndex = 82;
            this.lblKommunikation.Click += new System.EventHandler(this.lblKommunikation_Click);
            // 
            // lblPrintTNList
            // 
            this.lblPrintTNList.AllowHtmlString = true;
            this.lblPrintTNList.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrintTNList.Appearance.Options.UseForeColor = true;
            this.lblPrintTNList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPrintTNList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintTNList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblPrintTNList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintTNList.ImageOptions.SvgImage")));
            this.lblPrintTNList.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintTNList.Location = new System.Drawing.Point(1014, 502);
            this.lblPrintTNList.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblPrintTNList.Name = "lblPrintTNList";
            this.lblPrintTNList.Size = new System.Drawing.Size(36, 36);
            this.lblPrintTNList.StyleController = this.layoutControlRootOben;
            toolTipTitleItem5.Text = "Teilnehmerliste drucken";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Erzeugen Sie die Standard Teilnehmerliste, die Sie anschließend drucken können.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.lblPrintTNList.SuperTip = superToolTip5;
            this.lblPrintTNList.TabIndex = 81;
            this.lblPrintTNList.ToolTipController = this.toolTipController1;
            this.lblPrintTNList.Click += new System.EventHandler(this.lblPrintTNList_Click);
            // 
            // lblKarteAufladen
            // 
            this.lblKarteAufladen.AllowHtmlString = true;
            this.lblKarteAufladen.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblKarteAufladen.Appearance.Options.UseForeColor = true;
            this.lblKarteAufladen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKarteAufladen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKarteAufladen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblKarteAufladen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblKarteAufladen.ImageOptions.SvgImage")));
            this.lblKarteAufladen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKarteAufladen.Location = new System.Drawing.Point(7, 730);
            this.lblKarteAufladen.Name = "lblKarteAufladen";
            this.lblKarteAufladen.Size = new System.Drawing.Size(36, 36);
            this.lblKarteAufladen.StyleController = this.layoutControlRootOben;
            toolTipTitleItem6.Text = "Karte aufladen";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Mit dieser Funktion können Sie eine Zugangskarte mit dem ausgewählten Tarif oder " +
    "Kurs aufladen";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.lblKarteAufladen.SuperTip = superToolTip6;
            this.lblKarteAufladen.TabIndex = 80;
            this.lblKarteAufladen.ToolTipController = this.toolTipController1;
            this.lblKarteAufladen.Click += new System.EventHandler(this.lblKarteAufladen_Click);
            // 
            // lblVertragsFinanzen
            // 
            this.lblVertragsFinanzen.AllowHtmlString = true;
            this.lblVertragsFinanzen.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVertragsFinanzen.Appearance.Options.UseForeColor = true;
            this.lblVertragsFinanzen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVertragsFinanzen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVertragsFinanzen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblVertragsFinanzen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblVertragsFinanzen.ImageOptions.SvgImage")));
            this.lblVertragsFinanzen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblVertragsFinanzen.Location = new System.Drawing.Point(7, 426);
            this.lblVertragsFinanzen.Name = "lblVertragsFinanzen";
            this.lblVertragsFinanzen.Size = new System.Drawing.Size(36, 36);
            this.lblVertragsFinanzen.StyleController = this.layoutControlRootOben;
            toolTipTitleItem7.Text = "Finanzen des Vertrages";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "ruft die Finanzdaten des ausgewählten Vertrages auf";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblVertragsFinanzen.SuperTip = superToolTip7;
            this.lblVertragsFinanzen.TabIndex = 79;
            this.lblVertragsFinanzen.ToolTipController = this.toolTipController1;
            this.lblVertragsFinanzen.Click += new System.EventHandler(this.lblVertragsFinanzen_Click);
            // 
            // lblSaveKursAnsicht
            // 
            this.lblSaveKursAnsicht.AllowHtmlString = true;
            this.lblSaveKursAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSaveKursAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveKursAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblSaveKursAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveKursAnsicht.ImageOptions.SvgImage")));
            this.lblSaveKursAnsicht.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblSaveKursAnsicht.Location = new System.Drawing.Point(613, 54);
            this.lblSaveKursAnsicht.Name = "lblSaveKursAnsicht";
            this.lblSaveKursAnsicht.Size = new System.Drawing.Size(36, 30);
            this.lblSaveKursAnsicht.StyleController = this.layoutControlRootOben;
            toolTipTitleItem8.Text = "Ansichten";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Speichert die aktuelle Ansicht der Liste\r\n";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.lblSaveKursAnsicht.SuperTip = superToolTip8;
            this.lblSaveKursAnsicht.TabIndex = 78;
            this.lblSaveKursAnsicht.ToolTipController = this.toolTipController1;
            this.lblSaveKursAnsicht.Click += new System.EventHandler(this.lblSaveKursAnsicht_Click);
            // 
            // lblKursAnsichtenLAden
            // 
            this.lblKursAnsichtenLAden.AllowHtmlString = true;
            this.lblKursAnsichtenLAden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKursAnsichtenLAden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblKursAnsichtenLAden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblKursAnsichtenLAden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblKursAnsichtenLAden.ImageOptions.SvgImage")));
            this.lblKursAnsichtenLAden.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblKursAnsichtenLAden.Location = new System.Drawing.Point(581, 54);
            this.lblKursAnsichtenLAden.Name = "lblKursAnsichtenLAden";
            this.lblKursAnsichtenLAden.Size = new System.Drawing.Size(28, 28);
            this.lblKursAnsichtenLAden.StyleController = this.layoutControlRootOben;
            toolTipTitleItem9.Text = "Ansichten";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.lblKursAnsichtenLAden.SuperTip = superToolTip9;
            this.lblKursAnsichtenLAden.TabIndex = 77;
            this.lblKursAnsichtenLAden.ToolTipController = this.toolTipController1;
            this.lblKursAnsichtenLAden.Click += new System.EventHandler(this.lblKursAnsichtenLAden_Click);
            // 
            // lblAddNotizKurs
            // 
            this.lblAddNotizKurs.AllowHtmlString = true;
            this.lblAddNotizKurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddNotizKurs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotizKurs.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblAddNotizKurs.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddNotizKurs.ImageOptions.SvgImage")));
            this.lblAddNotizKurs.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAddNotizKurs.Location = new System.Drawing.Point(1086, 54);
            this.lblAddNotizKurs.Name = "lblAddNotizKurs";
            this.lblAddNotizKurs.Size = new System.Drawing.Size(36, 30);
            this.lblAddNotizKurs.StyleController = this.layoutControlRootOben;
            toolTipTitleItem10.Text = "Notiz schreiben";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "hinterlegen Sie zu dem ausgewählten Kurs eine Notiz.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.lblAddNotizKurs.SuperTip = superToolTip10;
            this.lblAddNotizKurs.TabIndex = 76;
            this.lblAddNotizKurs.ToolTipController = this.toolTipController1;
            this.lblAddNotizKurs.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblAddNotizKurs.Click += new System.EventHandler(this.lblAddNotizKurs_Click);
            // 
            // lblNotizenVorhandenKurs
            // 
            this.lblNotizenVorhandenKurs.AllowHtmlString = true;
            this.lblNotizenVorhandenKurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNotizenVorhandenKurs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotizenVorhandenKurs.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblNotizenVorhandenKurs.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.lblNotizenVorhandenKurs.Location = new System.Drawing.Point(1052, 54);
            this.lblNotizenVorhandenKurs.Name = "lblNotizenVorhandenKurs";
            this.lblNotizenVorhandenKurs.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lblNotizenVorhandenKurs.Size = new System.Drawing.Size(30, 30);
            this.lblNotizenVorhandenKurs.StyleController = this.layoutControlRootOben;
            toolTipTitleItem11.Text = "Notizen";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "zeigt an, ob zu diesem Kurs Notizen vorliegen.\r\nKlicken Sie auf den gelben Stern," +
    " wenn Sie diese lesen möchten";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.lblNotizenVorhandenKurs.SuperTip = superToolTip11;
            this.lblNotizenVorhandenKurs.TabIndex = 75;
            this.lblNotizenVorhandenKurs.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblNotizenVorhandenKurs.ToolTipController = this.toolTipController1;
            this.lblNotizenVorhandenKurs.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblNotizenVorhandenKurs.Click += new System.EventHandler(this.lblNotizenVorhandenKurs_Click);
            // 
            // lblAddNotiz
            // 
            this.lblAddNotiz.AllowHtmlString = true;
            this.lblAddNotiz.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAddNotiz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotiz.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblAddNotiz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddNotiz.ImageOptions.SvgImage")));
            this.lblAddNotiz.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAddNotiz.Location = new System.Drawing.Point(7, 141);
            this.lblAddNotiz.Name = "lblAddNotiz";
            this.lblAddNotiz.Size = new System.Drawing.Size(36, 36);
            this.lblAddNotiz.StyleController = this.layoutControlRootOben;
            toolTipTitleItem12.Text = "Notiz schreiben";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "hinterlegen Sie zu der ausgewählten Person eine Notiz.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.lblAddNotiz.SuperTip = superToolTip12;
            this.lblAddNotiz.TabIndex = 40;
            this.lblAddNotiz.ToolTipController = this.toolTipController1;
            this.lblAddNotiz.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblAddNotiz.Click += new System.EventHandler(this.lblAddNotiz_Click);
            // 
            // lblNotizenVorhanden
            // 
            this.lblNotizenVorhanden.AllowHtmlString = true;
            this.lblNotizenVorhanden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNotizenVorhanden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotizenVorhanden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblNotizenVorhanden.ImageOptions.Image = global::MITETOR.Properties.Resources.InActiveStar;
            this.lblNotizenVorhanden.Location = new System.Drawing.Point(7, 107);
            this.lblNotizenVorhanden.Margin = new System.Windows.Forms.Padding(1);
            this.lblNotizenVorhanden.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblNotizenVorhanden.Name = "lblNotizenVorhanden";
            this.lblNotizenVorhanden.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblNotizenVorhanden.Size = new System.Drawing.Size(36, 32);
            this.lblNotizenVorhanden.StyleController = this.layoutControlRootOben;
            toolTipTitleItem13.Text = "Notizen vorhanden";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "zeigt an, ob zu dieser Person Notizen vorliegen.\r\nKlicken Sie auf den gelben Stern" +
    ", wenn Sie diese lesen möchten";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.lblNotizenVorhanden.SuperTip = superToolTip13;
            this.lblNotizenVorhanden.TabIndex = 74;
            this.lblNotizenVorhanden.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblNotizenVorhanden.ToolTipController = this.toolTipController1;
            this.lblNotizenVorhanden.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lblNotizenVorhanden.Click += new System.EventHandler(this.lblNotizenVorhanden_Click);
            // 
            // lblSaveAnsicht
            // 
            this.lblSaveAnsicht.AllowHtmlString = true;
            this.lblSaveAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSaveAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblSaveAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveAnsicht.ImageOptions.SvgImage")));
            this.lblSaveAnsicht.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblSaveAnsicht.Location = new System.Drawing.Point(7, 67);
            this.lblSaveAnsicht.Name = "lblSaveAnsicht";
            this.lblSaveAnsicht.Size = new System.Drawing.Size(30, 36);
            this.lblSaveAnsicht.StyleController = this.layoutControlRootOben;
            toolTipTitleItem14.Text = "Ansichten";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Speichert die aktuelle Ansicht der Liste\r\n";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.lblSaveAnsicht.SuperTip = superToolTip14;
            this.lblSaveAnsicht.TabIndex = 44;
            this.lblSaveAnsicht.ToolTipController = this.toolTipController1;
            this.lblSaveAnsicht.Click += new System.EventHandler(this.lblSaveAnsicht_Click);
            // 
            // lblAnsichtenLaden
            // 
            this.lblAnsichtenLaden.AllowHtmlString = true;
            this.lblAnsichtenLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAnsichtenLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtenLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblAnsichtenLaden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAnsichtenLaden.ImageOptions.SvgImage")));
            this.lblAnsichtenLaden.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAnsichtenLaden.Location = new System.Drawing.Point(7, 27);
            this.lblAnsichtenLaden.Name = "lblAnsichtenLaden";
            this.lblAnsichtenLaden.Size = new System.Drawing.Size(30, 36);
            this.lblAnsichtenLaden.StyleController = this.layoutControlRootOben;
            toolTipTitleItem15.Text = "Ansichten";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.lblAnsichtenLaden.SuperTip = superToolTip15;
            this.lblAnsichtenLaden.TabIndex = 73;
            this.lblAnsichtenLaden.ToolTipController = this.toolTipController1;
            this.lblAnsichtenLaden.Click += new System.EventHandler(this.lblAnsichtenLaden_Click);
            // 
            // lblBemerkungTeilnehmer
            // 
            this.lblBemerkungTeilnehmer.AllowHtmlString = true;
            this.lblBemerkungTeilnehmer.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBemerkungTeilnehmer.Appearance.Options.UseForeColor = true;
            this.lblBemerkungTeilnehmer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBemerkungTeilnehmer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBemerkungTeilnehmer.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblBemerkungTeilnehmer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblBemerkungTeilnehmer.ImageOptions.SvgImage")));
            this.lblBemerkungTeilnehmer.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblBemerkungTeilnehmer.Location = new System.Drawing.Point(1054, 502);
            this.lblBemerkungTeilnehmer.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblBemerkungTeilnehmer.Name = "lblBemerkungTeilnehmer";
            this.lblBemerkungTeilnehmer.Size = new System.Drawing.Size(36, 36);
            this.lblBemerkungTeilnehmer.StyleController = this.layoutControlRootOben;
            toolTipTitleItem16.Text = "Bemerkung ändern";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Ändern Sie die Bemerkung zur ausgewählten Buchung";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.lblBemerkungTeilnehmer.SuperTip = superToolTip16;
            this.lblBemerkungTeilnehmer.TabIndex = 72;
            this.lblBemerkungTeilnehmer.ToolTipController = this.toolTipController1;
            this.lblBemerkungTeilnehmer.Click += new System.EventHandler(this.lblBemerkungTeilnehmer_Click);
            // 
            // lblBestaetigung
            // 
            this.lblBestaetigung.AllowHtmlString = true;
            this.lblBestaetigung.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBestaetigung.Appearance.Options.UseForeColor = true;
            this.lblBestaetigung.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBestaetigung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBestaetigung.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblBestaetigung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblBestaetigung.ImageOptions.SvgImage")));
            this.lblBestaetigung.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblBestaetigung.Location = new System.Drawing.Point(499, 502);
            this.lblBestaetigung.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblBestaetigung.Name = "lblBestaetigung";
            this.lblBestaetigung.Size = new System.Drawing.Size(36, 36);
            this.lblBestaetigung.StyleController = this.layoutControlRootOben;
            toolTipTitleItem17.Text = "Bestätigung senden";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Senden Sie für die selektierte Auswahl die Buchungsbestätigung.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.lblBestaetigung.SuperTip = superToolTip17;
            this.lblBestaetigung.TabIndex = 71;
            this.lblBestaetigung.Click += new System.EventHandler(this.lblBestaetigung_Click);
            // 
            // lblUmbuchenSpezial
            // 
            this.lblUmbuchenSpezial.AllowHtmlString = true;
            this.lblUmbuchenSpezial.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUmbuchenSpezial.Appearance.Options.UseForeColor = true;
            this.lblUmbuchenSpezial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUmbuchenSpezial.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUmbuchenSpezial.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblUmbuchenSpezial.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblUmbuchenSpezial.ImageOptions.SvgImage")));
            this.lblUmbuchenSpezial.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblUmbuchenSpezial.Location = new System.Drawing.Point(459, 502);
            this.lblUmbuchenSpezial.MinimumSize = new System.Drawing.Size(36, 36);
            this.lblUmbuchenSpezial.Name = "lblUmbuchenSpezial";
            this.lblUmbuchenSpezial.Size = new System.Drawing.Size(36, 36);
            this.lblUmbuchenSpezial.StyleController = this.layoutControlRootOben;
            toolTipTitleItem18.Text = "Umbuchen Spezial";
            toolTipItem18.LeftIndent = 6;
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.lblUmbuchenSpezial.SuperTip = superToolTip18;
            this.lblUmbuchenSpezial.TabIndex = 68;
            this.lblUmbuchenSpezial.ToolTipController = this.toolTipController1;
            this.lblUmbuchenSpezial.Click += new System.EventHandler(this.lblUmbuchenSpezial_Click);
            // 
            // lblUmbuchen
            // 
            this.lblUmbuchen.AllowHtmlString = true;
            this.lblUmbuchen.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUmbuchen.Appearance.Options.UseForeColor = true;
            this.lblUmbuchen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUmbuchen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUmbuchen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblUmbuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblUmbuchen.ImageOptions.SvgImage")));
            this.lblUmbuchen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblUmbuchen.Location = new System.Drawing.Point(419, 502);
            this.lblUmbuchen.Name = "lblUmbuchen";
            this.lblUmbuchen.Size = new System.Drawing.Size(36, 36);
            this.lblUmbuchen.StyleController = this.layoutControlRootOben;
            toolTipTitleItem19.Text = "Umbuchen";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Mit dieser Funktion können Sie den gewählten Teilnehmer von diesen Kurs in einen " +
    "anderen gleichartigen Kurs umbuchen.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.lblUmbuchen.SuperTip = superToolTip19;
            this.lblUmbuchen.TabIndex = 67;
            this.lblUmbuchen.ToolTipController = this.toolTipController1;
            this.lblUmbuchen.Click += new System.EventHandler(this.lblUmbuchen_Click);
            // 
            // lblAuswahlStornieren
            // 
            this.lblAuswahlStornieren.AllowHtmlString = true;
            this.lblAuswahlStornieren.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAuswahlStornieren.Appearance.Options.UseForeColor = true;
            this.lblAuswahlStornieren.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAuswahlStornieren.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.lblAuswahlStornieren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAuswahlStornieren.ImageOptions.SvgImage")));
            this.lblAuswahlStornieren.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAuswahlStornieren.Location = new System.Drawing.Point(387, 502);
            this.lblAuswahlStornieren.Margin = new System.Windows.Forms.Padding(0);
            this.lblAuswahlStornieren.Name = "lblAuswahlStornieren";
            this.lblAuswahlStornieren.Size = new System.Drawing.Size(28, 28);
            this.lblAuswahlStornieren.StyleController = this.layoutControlRootOben;
            toolTipTitleItem20.Text = "Stornieren";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Wählen Sie einen Teilnehmer aus der Liste aus und Stornieren Sie die Buchung.";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.lblAuswahlStornieren.SuperTip = superToolTip20;
            this.lblAuswahlStornieren.TabIndex = 66;
            this.lblAuswahlStornieren.ToolTipController = this.toolTipController1;
            this.lblAuswahlStornieren.Click += new System.EventHandler(this.lblAuswahlStornieren_Click);
            // 
            // btnRemoveKursFromMultiList
            // 
            this.btnRemoveKursFromMultiList.Location = new System.Drawing.Point(491, 371);
            this.btnRemoveKursFromMultiList.Name = "btnRemoveKursFromMultiList";
            this.btnRemoveKursFromMultiList.Size = new System.Drawing.Size(42, 20);
            this.btnRemoveKursFromMultiList.StyleController = this.layoutControlRootOben;
            toolTipTitleItem21.Text = "LÖSCHEN";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Löschen Sie den ausgewählten Kurs von der Liste";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.btnRemoveKursFromMultiList.SuperTip = superToolTip21;
            this.btnRemoveKursFromMultiList.TabIndex = 32;
            this.btnRemoveKursFromMultiList.Click += new System.EventHandler(this.btnRemoveKursFromMultiList_Click);
            // 
            // btnAddKursToMultiList
            // 
            this.btnAddKursToMultiList.Location = new System.Drawing.Point(375, 371);
            this.btnAddKursToMultiList.Name = "btnAddKursToMultiList";
            this.btnAddKursToMultiList.Size = new System.Drawing.Size(112, 20);
            this.btnAddKursToMultiList.StyleController = this.layoutControlRootOben;
            toolTipTitleItem22.Text = "Hinzufügen";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Fügen Sie den gewählten Kurs zur Liste hinzu";
            superToolTip22.Items.Add(toolTipTitleItem22);
            superToolTip22.Items.Add(toolTipItem22);
            this.btnAddKursToMultiList.SuperTip = superToolTip22;
            this.btnAddKursToMultiList.TabIndex = 31;
            this.btnAddKursToMultiList.Click += new System.EventHandler(this.btnAddKursToMultiList_Click);
            // 
            // btnBookMultiKurseOhneEinzelEingabe
            // 
            this.btnBookMultiKurseOhneEinzelEingabe.Location = new System.Drawing.Point(375, 421);
            this.btnBookMultiKurseOhneEinzelEingabe.Name = "btnBookMultiKurseOhneEinzelEingabe";
            this.btnBookMultiKurseOhneEinzelEingabe.Size = new System.Drawing.Size(158, 22);
            this.btnBookMultiKurseOhneEinzelEingabe.StyleController = this.layoutControlRootOben;
            this.btnBookMultiKurseOhneEinzelEingabe.TabIndex = 30;
            this.btnBookMultiKurseOhneEinzelEingabe.Text = "Buchen ohne Einzeldaten";
            this.btnBookMultiKurseOhneEinzelEingabe.Click += new System.EventHandler(this.btnBookMultiKurseOhneEinzelEingabe_Click);
            // 
            // btnBookMultiKurseMitEinzelEingabe
            // 
            this.btnBookMultiKurseMitEinzelEingabe.Location = new System.Drawing.Point(375, 395);
            this.btnBookMultiKurseMitEinzelEingabe.Name = "btnBookMultiKurseMitEinzelEingabe";
            this.btnBookMultiKurseMitEinzelEingabe.Size = new System.Drawing.Size(158, 22);
            this.btnBookMultiKurseMitEinzelEingabe.StyleController = this.layoutControlRootOben;
            this.btnBookMultiKurseMitEinzelEingabe.TabIndex = 29;
            this.btnBookMultiKurseMitEinzelEingabe.Text = "Buchen mit Einzeldaten";
            this.btnBookMultiKurseMitEinzelEingabe.Click += new System.EventHandler(this.btnBookMultiKurseMitEinzelEingabe_Click);
            // 
            // lstMultiKurse
            // 
            this.lstMultiKurse.AllowDrop = true;
            this.lstMultiKurse.Location = new System.Drawing.Point(375, 161);
            this.lstMultiKurse.Name = "lstMultiKurse";
            this.lstMultiKurse.Size = new System.Drawing.Size(158, 206);
            this.lstMultiKurse.StyleController = this.layoutControlRootOben;
            this.lstMultiKurse.TabIndex = 28;
            this.lstMultiKurse.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstMultiKurse_DragDrop);
            this.lstMultiKurse.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstMultiKurse_DragEnter);
            // 
            // btnNewKursMultiBooking
            // 
            this.btnNewKursMultiBooking.Location = new System.Drawing.Point(375, 91);
            this.btnNewKursMultiBooking.Name = "btnNewKursMultiBooking";
            this.btnNewKursMultiBooking.Size = new System.Drawing.Size(158, 22);
            this.btnNewKursMultiBooking.StyleController = this.layoutControlRootOben;
            this.btnNewKursMultiBooking.TabIndex = 27;
            this.btnNewKursMultiBooking.Text = "Neue Mehrfachbuchung";
            this.btnNewKursMultiBooking.Click += new System.EventHandler(this.btnNewKursMultiBooking_Click);
            // 
            // txtSelectedPersonMultiKurse
            // 
            this.txtSelectedPersonMultiKurse.Location = new System.Drawing.Point(375, 67);
            this.txtSelectedPersonMultiKurse.Name = "txtSelectedPersonMultiKurse";
            this.txtSelectedPersonMultiKurse.Size = new System.Drawing.Size(158, 20);
            this.txtSelectedPersonMultiKurse.StyleController = this.layoutControlRootOben;
            this.txtSelectedPersonMultiKurse.TabIndex = 26;
            // 
            // btnNewMultiTN
            // 
            this.btnNewMultiTN.Location = new System.Drawing.Point(375, 91);
            this.btnNewMultiTN.Name = "btnNewMultiTN";
            this.btnNewMultiTN.Size = new System.Drawing.Size(158, 22);
            this.btnNewMultiTN.StyleController = this.layoutControlRootOben;
            this.btnNewMultiTN.TabIndex = 25;
            this.btnNewMultiTN.Text = "Neue Mehrfachbuchung";
            this.btnNewMultiTN.Click += new System.EventHandler(this.btnNewMultiTN_Click);
            // 
            // btnBookTNOhneEinzeldaten
            // 
            this.btnBookTNOhneEinzeldaten.Location = new System.Drawing.Point(375, 421);
            this.btnBookTNOhneEinzeldaten.Name = "btnBookTNOhneEinzeldaten";
            this.btnBookTNOhneEinzeldaten.Size = new System.Drawing.Size(158, 22);
            this.btnBookTNOhneEinzeldaten.StyleController = this.layoutControlRootOben;
            this.btnBookTNOhneEinzeldaten.TabIndex = 24;
            this.btnBookTNOhneEinzeldaten.Text = "Buchen ohne Einzeldaten";
            this.btnBookTNOhneEinzeldaten.Click += new System.EventHandler(this.btnBookTNOhneEinzeldaten_Click);
            // 
            // btnBookMultiTN
            // 
            this.btnBookMultiTN.Location = new System.Drawing.Point(375, 395);
            this.btnBookMultiTN.Name = "btnBookMultiTN";
            this.btnBookMultiTN.Size = new System.Drawing.Size(158, 22);
            this.btnBookMultiTN.StyleController = this.layoutControlRootOben;
            this.btnBookMultiTN.TabIndex = 23;
            this.btnBookMultiTN.Text = "Buchen mit Einzeldaten";
            this.btnBookMultiTN.Click += new System.EventHandler(this.btnBookMultiTN_Click);
            // 
            // btnAddPersonToList
            // 
            this.btnAddPersonToList.Location = new System.Drawing.Point(375, 371);
            this.btnAddPersonToList.Name = "btnAddPersonToList";
            this.btnAddPersonToList.Size = new System.Drawing.Size(112, 20);
            this.btnAddPersonToList.StyleController = this.layoutControlRootOben;
            toolTipTitleItem23.Text = "Tarif buchen";
            toolTipItem23.LeftIndent = 6;
            toolTipItem23.Text = "Wenn Sie eine Person aus dem Adressbuch und einen Tarif ausgewählt haben, dann kö" +
    "nnen Sie den Buchungsvorgang starten";
            superToolTip23.Items.Add(toolTipTitleItem23);
            superToolTip23.Items.Add(toolTipItem23);
            this.btnAddPersonToList.SuperTip = superToolTip23;
            this.btnAddPersonToList.TabIndex = 22;
            this.btnAddPersonToList.Click += new System.EventHandler(this.btnAddPersonToList_Click);
            // 
            // btndelTNFromList
            // 
            this.btndelTNFromList.Location = new System.Drawing.Point(491, 371);
            this.btndelTNFromList.Name = "btndelTNFromList";
            this.btndelTNFromList.Size = new System.Drawing.Size(42, 20);
            this.btndelTNFromList.StyleController = this.layoutControlRootOben;
            toolTipTitleItem24.Text = "LÖSCHEN";
            toolTipItem24.LeftIndent = 6;
            toolTipItem24.Text = "Löschen Sie die ausgewählte Person von der Liste";
            superToolTip24.Items.Add(toolTipTitleItem24);
            superToolTip24.Items.Add(toolTipItem24);
            this.btndelTNFromList.SuperTip = superToolTip24;
            this.btndelTNFromList.TabIndex = 21;
            this.btndelTNFromList.Click += new System.EventHandler(this.btndelTNFromList_Click);
            // 
            // lstMultiPersonList
            // 
            this.lstMultiPersonList.AllowDrop = true;
            this.lstMultiPersonList.Location = new System.Drawing.Point(375, 161);
            this.lstMultiPersonList.Name = "lstMultiPersonList";
            this.lstMultiPersonList.Size = new System.Drawing.Size(158, 206);
            this.lstMultiPersonList.StyleController = this.layoutControlRootOben;
            this.lstMultiPersonList.TabIndex = 20;
            this.lstMultiPersonList.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstMultiPersonList_DragDrop);
            this.lstMultiPersonList.DragOver += new System.Windows.Forms.DragEventHandler(this.lstMultiPersonList_DragOver);
            // 
            // txtSelectedKursMultiPersons
            // 
            this.txtSelectedKursMultiPersons.Location = new System.Drawing.Point(375, 67);
            this.txtSelectedKursMultiPersons.Name = "txtSelectedKursMultiPersons";
            this.txtSelectedKursMultiPersons.Size = new System.Drawing.Size(158, 20);
            this.txtSelectedKursMultiPersons.StyleController = this.layoutControlRootOben;
            this.txtSelectedKursMultiPersons.TabIndex = 19;
            // 
            // btnAddQuickRabattkarte1
            // 
            this.btnAddQuickRabattkarte1.Location = new System.Drawing.Point(363, 430);
            this.btnAddQuickRabattkarte1.Name = "btnAddQuickRabattkarte1";
            this.btnAddQuickRabattkarte1.Size = new System.Drawing.Size(166, 22);
            this.btnAddQuickRabattkarte1.StyleController = this.layoutControlRootOben;
            this.btnAddQuickRabattkarte1.TabIndex = 17;
            this.btnAddQuickRabattkarte1.Text = "nicht belegt";
            this.btnAddQuickRabattkarte1.Visible = false;
        }
    }
}
