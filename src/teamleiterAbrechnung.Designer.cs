namespace MITETOR
{
    public partial class teamleiterAbrechnung : DevExpress.XtraEditors.XtraUserControl
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart2()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(teamleiterAbrechnung));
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
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            // 
            // barButtonItemInBuchungsstapelübertragen
            // 
            this.barButtonItemInBuchungsstapelübertragen.Caption = "In Buchungsstapel übertragen";
            this.barButtonItemInBuchungsstapelübertragen.Id = 5;
            this.barButtonItemInBuchungsstapelübertragen.Name = "barButtonItemInBuchungsstapelübertragen";
            toolTipTitleItem1.Text = "In Buchungsstapel übertragen";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemInBuchungsstapelübertragen.SuperTip = superToolTip1;
            this.barButtonItemInBuchungsstapelübertragen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItemAbrechnungsMonat
            // 
            this.barButtonItemAbrechnungsMonat.Caption = "Ansicht - aktuelle Abrechnung";
            this.barButtonItemAbrechnungsMonat.Id = 1;
            this.barButtonItemAbrechnungsMonat.Name = "barButtonItemAbrechnungsMonat";
            toolTipTitleItem2.Text = "aktuelle Abrechnung";
            toolTipItem2.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemAbrechnungsMonat.SuperTip = superToolTip2;
            this.barButtonItemAbrechnungsMonat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrechnungsMonat_ItemClick);
            // 
            // barButtonItemAktuelleAnsichtInBuchungsstapel
            // 
            this.barButtonItemAktuelleAnsichtInBuchungsstapel.Caption = "Aktuelle Ansicht in Buchungsstapel";
            this.barButtonItemAktuelleAnsichtInBuchungsstapel.Id = 2;
            this.barButtonItemAktuelleAnsichtInBuchungsstapel.Name = "barButtonItemAktuelleAnsichtInBuchungsstapel";
            this.barButtonItemAktuelleAnsichtInBuchungsstapel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAktuelleAnsichtInBuchungsstapel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Teamleiter Abrechnung";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItemDruckExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAnsichtSpeichern);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemInBuchungsstapelübertragen, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAktuelleAnsichtInBuchungsstapel);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAbrechnungsMonat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Tools";
            // 
            // dateEditStartPeriode
            // 
            this.dateEditStartPeriode.EditValue = null;
            this.dateEditStartPeriode.Location = new System.Drawing.Point(365, 129);
            this.dateEditStartPeriode.MenuManager = this.ribbonControl1;
            this.dateEditStartPeriode.Name = "dateEditStartPeriode";
            this.dateEditStartPeriode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartPeriode.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartPeriode.Size = new System.Drawing.Size(290, 20);
            this.dateEditStartPeriode.StyleController = this.layoutControl1;
            this.dateEditStartPeriode.TabIndex = 92;
            // 
            // lblPrintGebietsleiterList
            // 
            this.lblPrintGebietsleiterList.AllowHtmlString = true;
            this.lblPrintGebietsleiterList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintGebietsleiterList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintGebietsleiterList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintGebietsleiterList.ImageOptions.SvgImage")));
            this.lblPrintGebietsleiterList.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintGebietsleiterList.Location = new System.Drawing.Point(24, 45);
            this.lblPrintGebietsleiterList.Name = "lblPrintGebietsleiterList";
            this.lblPrintGebietsleiterList.Size = new System.Drawing.Size(36, 36);
            this.lblPrintGebietsleiterList.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Funktion wird noch hinzugefügt";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = " ";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblPrintGebietsleiterList.SuperTip = superToolTip3;
            this.lblPrintGebietsleiterList.TabIndex = 83;
            this.lblPrintGebietsleiterList.Click += new System.EventHandler(this.lblPrintGebietsleiterList_Click);
            // 
            // lblGotoFinanzenGebietsleiter
            // 
            this.lblGotoFinanzenGebietsleiter.AllowHtmlString = true;
            this.lblGotoFinanzenGebietsleiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGotoFinanzenGebietsleiter.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblGotoFinanzenGebietsleiter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblGotoFinanzenGebietsleiter.ImageOptions.SvgImage")));
            this.lblGotoFinanzenGebietsleiter.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblGotoFinanzenGebietsleiter.Location = new System.Drawing.Point(946, 45);
            this.lblGotoFinanzenGebietsleiter.Name = "lblGotoFinanzenGebietsleiter";
            this.lblGotoFinanzenGebietsleiter.Size = new System.Drawing.Size(36, 36);
            this.lblGotoFinanzenGebietsleiter.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Finanzen öffnen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Öffnet die Maske für Rechnungen und Gutschriften";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.lblGotoFinanzenGebietsleiter.SuperTip = superToolTip4;
            this.lblGotoFinanzenGebietsleiter.TabIndex = 88;
            this.lblGotoFinanzenGebietsleiter.Click += new System.EventHandler(this.lblGotoFinanzenGebietsleiter_Click);
            // 
            // lblNachAbrechnungGebietsleiter
            // 
            this.lblNachAbrechnungGebietsleiter.AllowHtmlString = true;
            this.lblNachAbrechnungGebietsleiter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNachAbrechnungGebietsleiter.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblNachAbrechnungGebietsleiter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblNachAbrechnungGebietsleiter.ImageOptions.SvgImage")));
            this.lblNachAbrechnungGebietsleiter.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblNachAbrechnungGebietsleiter.Location = new System.Drawing.Point(866, 45);
            this.lblNachAbrechnungGebietsleiter.Name = "lblNachAbrechnungGebietsleiter";
            this.lblNachAbrechnungGebietsleiter.Size = new System.Drawing.Size(36, 36);
            this.lblNachAbrechnungGebietsleiter.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Bezahlte Resttermine";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Zeigen Sie die Resttermine an, die zu Spät bezahlt worden sind.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.lblNachAbrechnungGebietsleiter.SuperTip = superToolTip5;
            this.lblNachAbrechnungGebietsleiter.TabIndex = 91;
            this.lblNachAbrechnungGebietsleiter.Click += new System.EventHandler(this.lblNachAbrechnungGebietsleiter_Click);
            // 
            // lblCreateGebietsleiterAbrechnung
            // 
            this.lblCreateGebietsleiterAbrechnung.AllowHtmlString = true;
            this.lblCreateGebietsleiterAbrechnung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCreateGebietsleiterAbrechnung.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblCreateGebietsleiterAbrechnung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblCreateGebietsleiterAbrechnung.ImageOptions.SvgImage")));
            this.lblCreateGebietsleiterAbrechnung.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblCreateGebietsleiterAbrechnung.Location = new System.Drawing.Point(906, 45);
            this.lblCreateGebietsleiterAbrechnung.Name = "lblCreateGebietsleiterAbrechnung";
            this.lblCreateGebietsleiterAbrechnung.Size = new System.Drawing.Size(36, 36);
            this.lblCreateGebietsleiterAbrechnung.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Abrechnung erzeugen";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Erzeugen Sie je Person eine Abrechnung für den ausgewählten Monat";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.lblCreateGebietsleiterAbrechnung.SuperTip = superToolTip6;
            this.lblCreateGebietsleiterAbrechnung.TabIndex = 87;
            this.lblCreateGebietsleiterAbrechnung.Click += new System.EventHandler(this.lblCreateGebietsleiterAbrechnung_Click);
            // 
            // dGVMonatGebietsleiter
            // 
            this.dGVMonatGebietsleiter.Location = new System.Drawing.Point(24, 165);
            this.dGVMonatGebietsleiter.MainView = this.gridViewGebietsleiter;
            this.dGVMonatGebietsleiter.Name = "dGVMonatGebietsleiter";
            this.dGVMonatGebietsleiter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit4,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckEdit16,
            this.repositoryItemCheckEdit17,
            this.repositoryItemCheckEdit18});
            this.dGVMonatGebietsleiter.Size = new System.Drawing.Size(958, 338);
            this.dGVMonatGebietsleiter.TabIndex = 14;
            this.dGVMonatGebietsleiter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGebietsleiter,
            this.gridView4});
            // 
            // gridViewGebietsleiter
            // 
            this.gridViewGebietsleiter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVorname3,
            this.gridColumnNachname2,
            this.gridColumnTermin2,
            this.gridColumnAnwesend2,
            this.gridColumnAbgerechnet2,
            this.gridColumnBetrag2,
            this.gridColumnKursname2,
            this.gridColumnKursnummer2,
            this.gridColumnKursleiter2,
            this.gridColumnAssistent,
            this.gridColumnZuschläge,
            this.gridColumnKrank,
            this.gridColumnKrankBeschreibung,
            this.gridColumnGutschriftID,
            this.gridColumnTeilnehmer2,
            this.gridColumnSäumigeTN,
            this.colStatusGebietsleiter});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout));
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatusGebietsleiter;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.gridViewGebietsleiter.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewGebietsleiter.GridControl = this.dGVMonatGebietsleiter;
            this.gridViewGebietsleiter.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", this.gridColumnBetrag2, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", this.gridColumnZuschläge, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", null, "\"Umsatz:\" {0:c2}")});
            this.gridViewGebietsleiter.Name = "gridViewGebietsleiter";
            this.gridViewGebietsleiter.OptionsView.AllowCellMerge = true;
            this.gridViewGebietsleiter.OptionsView.ShowFooter = true;
            // 
            // gridColumnVorname3
            // 
            this.gridColumnVorname3.Caption = "Vorname";
            this.gridColumnVorname3.FieldName = "Vorname";
            this.gridColumnVorname3.Name = "gridColumnVorname3";
            this.gridColumnVorname3.OptionsColumn.AllowEdit = false;
            this.gridColumnVorname3.OptionsColumn.ReadOnly = true;
            this.gridColumnVorname3.Visible = true;
            this.gridColumnVorname3.VisibleIndex = 0;
            this.gridColumnVorname3.Width = 72;
            // 
            // gridColumnNachname2
            // 
            this.gridColumnNachname2.Caption = "Nachname";
            this.gridColumnNachname2.FieldName = "Nachname";
            this.gridColumnNachname2.Name = "gridColumnNachname2";
            this.gridColumnNachname2.OptionsColumn.AllowEdit = false;
            this.gridColumnNachname2.OptionsColumn.ReadOnly = true;
            this.gridColumnNachname2.Visible = true;
            this.gridColumnNachname2.VisibleIndex = 1;
            this.gridColumnNachname2.Width = 72;
            // 
            // gridColumnTermin2
            // 
            this.gridColumnTermin2.Caption = "Termin";
            this.gridColumnTermin2.ColumnEdit = this.repositoryItemDateEdit4;
            this.gridColumnTermin2.FieldName = "StartTime";
            this.gridColumnTermin2.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.gridColumnTermin2.Name = "gridColumnTermin2";
            this.gridColumnTermin2.OptionsColumn.AllowEdit = false;
            this.gridColumnTermin2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTermin2.OptionsColumn.ReadOnly = true;
            this.gridColumnTermin2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ausfuehrungstermin", "")});
            this.gridColumnTermin2.Visible = true;
            this.gridColumnTermin2.VisibleIndex = 2;
            this.gridColumnTermin2.Width = 72;
            // 
            // repositoryItemDateEdit4
            // 
            this.repositoryItemDateEdit4.AutoHeight = false;
            this.repositoryItemDateEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit4.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit4.Name = "repositoryItemDateEdit4";
            // 
            // gridColumnAnwesend2
            // 
            this.gridColumnAnwesend2.Caption = "Anwesend";
            this.gridColumnAnwesend2.ColumnEdit = this.repositoryItemCheckEdit14;
            this.gridColumnAnwesend2.FieldName = "Anwesend";
            this.gridColumnAnwesend2.Name = "gridColumnAnwesend2";
            this.gridColumnAnwesend2.OptionsColumn.AllowEdit = false;
            this.gridColumnAnwesend2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAnwesend2.OptionsColumn.ReadOnly = true;
            this.gridColumnAnwesend2.Visible = true;
            this.gridColumnAnwesend2.VisibleIndex = 3;
            this.gridColumnAnwesend2.Width = 72;
            // 
            // repositoryItemCheckEdit14
            // 
            this.repositoryItemCheckEdit14.AutoHeight = false;
            this.repositoryItemCheckEdit14.Caption = "Check";
            this.repositoryItemCheckEdit14.Name = "repositoryItemCheckEdit14";
            // 
            // gridColumnAbgerechnet2
            // 
            this.gridColumnAbgerechnet2.Caption = "Abgerechnet";
            this.gridColumnAbgerechnet2.ColumnEdit = this.repositoryItemCheckEdit15;
            this.gridColumnAbgerechnet2.FieldName = "inAbrechnungEingetragen";
            this.gridColumnAbgerechnet2.Name = "gridColumnAbgerechnet2";
            this.gridColumnAbgerechnet2.OptionsColumn.AllowEdit = false;
            this.gridColumnAbgerechnet2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAbgerechnet2.OptionsColumn.ReadOnly = true;
            this.gridColumnAbgerechnet2.Visible = true;
            this.gridColumnAbgerechnet2.VisibleIndex = 12;
            this.gridColumnAbgerechnet2.Width = 57;
            // 
            // repositoryItemCheckEdit15
            // 
            this.repositoryItemCheckEdit15.AutoHeight = false;
            this.repositoryItemCheckEdit15.Caption = "Check";
            this.repositoryItemCheckEdit15.Name = "repositoryItemCheckEdit15";
            // 
            // gridColumnBetrag2
            // 
            this.gridColumnBetrag2.Caption = "Betrag";
            this.gridColumnBetrag2.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumnBetrag2.FieldName = "genutzerBetrag";
            this.gridColumnBetrag2.Name = "gridColumnBetrag2";
            this.gridColumnBetrag2.OptionsColumn.AllowEdit = false;
            this.gridColumnBetrag2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnBetrag2.OptionsColumn.ReadOnly = true;
            this.gridColumnBetrag2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", "SUM={0:c}")});
            this.gridColumnBetrag2.Visible = true;
            this.gridColumnBetrag2.VisibleIndex = 4;
            this.gridColumnBetrag2.Width = 72;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Mask.EditMask = "c";
            this.repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumnKursname2
            // 
            this.gridColumnKursname2.Caption = "Kursname";
            this.gridColumnKursname2.FieldName = "Kursname";
            this.gridColumnKursname2.Name = "gridColumnKursname2";
            this.gridColumnKursname2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnKursname2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname2.Visible = true;
            this.gridColumnKursname2.VisibleIndex = 6;
            this.gridColumnKursname2.Width = 72;
            // 
            // gridColumnKursnummer2
            // 
            this.gridColumnKursnummer2.Caption = "Kursnummer";
            this.gridColumnKursnummer2.FieldName = "Kursnummer";
            this.gridColumnKursnummer2.Name = "gridColumnKursnummer2";
            this.gridColumnKursnummer2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnKursnummer2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer2.Visible = true;
            this.gridColumnKursnummer2.VisibleIndex = 7;
            this.gridColumnKursnummer2.Width = 72;
            // 
            // gridColumnKursleiter2
            // 
            this.gridColumnKursleiter2.Caption = "Kursleiter";
            this.gridColumnKursleiter2.ColumnEdit = this.repositoryItemCheckEdit16;
            this.gridColumnKursleiter2.FieldName = "isTeamleiter";
            this.gridColumnKursleiter2.Name = "gridColumnKursleiter2";
            this.gridColumnKursleiter2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursleiter2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursleiter2.Visible = true;
            this.gridColumnKursleiter2.VisibleIndex = 8;
            this.gridColumnKursleiter2.Width = 72;
            // 
            // repositoryItemCheckEdit16
            // 
            this.repositoryItemCheckEdit16.AutoHeight = false;
            this.repositoryItemCheckEdit16.Caption = "Check";
            this.repositoryItemCheckEdit16.Name = "repositoryItemCheckEdit16";
            // 
            // gridColumnAssistent
            // 
            this.gridColumnAssistent.Caption = "Assistent";
            this.gridColumnAssistent.ColumnEdit = this.repositoryItemCheckEdit17;
            this.gridColumnAssistent.FieldName = "isAssistent";
            this.gridColumnAssistent.Name = "gridColumnAssistent";
            this.gridColumnAssistent.OptionsColumn.AllowEdit = false;
            this.gridColumnAssistent.OptionsColumn.ReadOnly = true;
            this.gridColumnAssistent.Visible = true;
            this.gridColumnAssistent.VisibleIndex = 9;
            this.gridColumnAssistent.Width = 72;
            // 
            // repositoryItemCheckEdit17
            // 
            this.repositoryItemCheckEdit17.AutoHeight = false;
            this.repositoryItemCheckEdit17.Caption = "Check";
            this.repositoryItemCheckEdit17.Name = "repositoryItemCheckEdit17";
            // 
            // gridColumnZuschläge
            // 
            this.gridColumnZuschläge.Caption = "Zuschläge";
            this.gridColumnZuschläge.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumnZuschläge.FieldName = "Zuschlag";
            this.gridColumnZuschläge.Name = "gridColumnZuschläge";
            this.gridColumnZuschläge.OptionsColumn.AllowEdit = false;
            this.gridColumnZuschläge.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnZuschläge.OptionsColumn.ReadOnly = true;
            this.gridColumnZuschläge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", "SUM={0:c}")});
            this.gridColumnZuschläge.Visible = true;
            this.gridColumnZuschläge.VisibleIndex = 5;
            this.gridColumnZuschläge.Width = 72;
            // 
            // gridColumnKrank
            // 
            this.gridColumnKrank.Caption = "Krank";
            this.gridColumnKrank.ColumnEdit = this.repositoryItemCheckEdit18;
            this.gridColumnKrank.FieldName = "isKrankheitstag";
            this.gridColumnKrank.Name = "gridColumnKrank";
            this.gridColumnKrank.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrank.Visible = true;
            this.gridColumnKrank.VisibleIndex = 11;
            this.gridColumnKrank.Width = 93;
            // 
            // repositoryItemCheckEdit18
            // 
            this.repositoryItemCheckEdit18.AutoHeight = false;
            this.repositoryItemCheckEdit18.Caption = "Check";
            this.repositoryItemCheckEdit18.Name = "repositoryItemCheckEdit18";
            // 
            // gridColumnKrankBeschreibung
            // 
            this.gridColumnKrankBeschreibung.Caption = "Krank Beschreibung";
            this.gridColumnKrankBeschreibung.FieldName = "KrankheitsText";
            this.gridColumnKrankBeschreibung.Name = "gridColumnKrankBeschreibung";
            this.gridColumnKrankBeschreibung.OptionsColumn.AllowEdit = false;
            this.gridColumnKrankBeschreibung.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrankBeschreibung.OptionsColumn.ReadOnly = true;
            this.gridColumnKrankBeschreibung.Visible = true;
            this.gridColumnKrankBeschreibung.VisibleIndex = 10;
            this.gridColumnKrankBeschreibung.Width = 72;
            // 
            // gridColumnGutschriftID
            // 
            this.gridColumnGutschriftID.Caption = "GutschriftID";
            this.gridColumnGutschriftID.FieldName = "AbrechnungsnummerGebietsleiter";
            this.gridColumnGutschriftID.Name = "gridColumnGutschriftID";
            this.gridColumnGutschriftID.OptionsColumn.AllowEdit = false;
            this.gridColumnGutschriftID.OptionsColumn.ReadOnly = true;
            this.gridColumnGutschriftID.Visible = true;
            this.gridColumnGutschriftID.VisibleIndex = 13;
            // 
            // gridColumnTeilnehmer2
            // 
            this.gridColumnTeilnehmer2.Caption = "Teilnehmer";
            this.gridColumnTeilnehmer2.FieldName = "AnzahlValiderTeilnehmer";
            this.gridColumnTeilnehmer2.Name = "gridColumnTeilnehmer2";
            // 
            // gridColumnSäumigeTN
            // 
            this.gridColumnSäumigeTN.Caption = "Säumige TN";
            this.gridColumnSäumigeTN.FieldName = "AnzahlNichtBezahlterTeilnehmer";
            this.gridColumnSäumigeTN.Name = "gridColumnSäumigeTN";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.dGVMonatGebietsleiter;
            this.gridView4.Name = "gridView4";
            // 
            // lookUpEditGebietsleiter
            // 
            this.lookUpEditGebietsleiter.Location = new System.Drawing.Point(24, 141);
            this.lookUpEditGebietsleiter.MenuManager = this.ribbonControl1;
            this.lookUpEditGebietsleiter.Name = "lookUpEditGebietsleiter";
            this.lookUpEditGebietsleiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditGebietsleiter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditGebietsleiter.Size = new System.Drawing.Size(958, 20);
            this.lookUpEditGebietsleiter.StyleController = this.layoutControl1;
            this.lookUpEditGebietsleiter.TabIndex = 91;
            this.lookUpEditGebietsleiter.EditValueChanged += new System.EventHandler(this.lookUpEditGebietsleiter_EditValueChanged);
            // 
            // lookUpEditMonatGebietsleiter
            // 
            this.lookUpEditMonatGebietsleiter.Location = new System.Drawing.Point(24, 101);
            this.lookUpEditMonatGebietsleiter.MenuManager = this.ribbonControl1;
            this.lookUpEditMonatGebietsleiter.Name = "lookUpEditMonatGebietsleiter";
            this.lookUpEditMonatGebietsleiter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditMonatGebietsleiter.Properties.DisplayMember = "Datum";
            this.lookUpEditMonatGebietsleiter.Properties.ValueMember = "Datum";
            this.lookUpEditMonatGebietsleiter.Size = new System.Drawing.Size(958, 20);
            this.lookUpEditMonatGebietsleiter.StyleController = this.layoutControl1;
            this.lookUpEditMonatGebietsleiter.TabIndex = 13;
            this.lookUpEditMonatGebietsleiter.EditValueChanged += new System.EventHandler(this.lookUpEditMonatGebietsleiter_EditValueChanged);
            // 
            // lblShowRestbetraege
            // 
            this.lblShowRestbetraege.AllowHtmlString = true;
            this.lblShowRestbetraege.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowRestbetraege.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblShowRestbetraege.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblShowRestbetraege.ImageOptions.SvgImage")));
            this.lblShowRestbetraege.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblShowRestbetraege.Location = new System.Drawing.Point(60, 45);
            this.lblShowRestbetraege.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblShowRestbetraege.Name = "lblShowRestbetraege";
            this.lblShowRestbetraege.Size = new System.Drawing.Size(36, 32);
            this.lblShowRestbetraege.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Bezahlte Resttermine";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Zeigen Sie die Resttermine an, die zu Spät bezahlt worden sind.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblShowRestbetraege.SuperTip = superToolTip7;
            this.lblShowRestbetraege.TabIndex = 90;
            this.lblShowRestbetraege.Click += new System.EventHandler(this.lblShowRestbetraege_Click);
            // 
            // chkAuchBeendeteAnzeigen
            // 
            this.chkAuchBeendeteAnzeigen.Location = new System.Drawing.Point(666, 85);
            this.chkAuchBeendeteAnzeigen.MenuManager = this.ribbonControl1;
            this.chkAuchBeendeteAnzeigen.Name = "chkAuchBeendeteAnzeigen";
            this.chkAuchBeendeteAnzeigen.Properties.Caption = "auch beendete Kurs anzeigen";
            this.chkAuchBeendeteAnzeigen.Size = new System.Drawing.Size(316, 19);
            this.chkAuchBeendeteAnzeigen.StyleController = this.layoutControl1;
            this.chkAuchBeendeteAnzeigen.TabIndex = 89;
            this.chkAuchBeendeteAnzeigen.CheckedChanged += new System.EventHandler(this.chkAuchBeendeteAnzeigen_CheckedChanged);
            // 
            // lblGotoFinanzenKursAbrechnung
            // 
            this.lblGotoFinanzenKursAbrechnung.AllowHtmlString = true;
            this.lblGotoFinanzenKursAbrechnung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGotoFinanzenKursAbrechnung.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblGotoFinanzenKursAbrechnung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblGotoFinanzenKursAbrechnung.ImageOptions.SvgImage")));
            this.lblGotoFinanzenKursAbrechnung.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblGotoFinanzenKursAbrechnung.Location = new System.Drawing.Point(946, 45);
            this.lblGotoFinanzenKursAbrechnung.Name = "lblGotoFinanzenKursAbrechnung";
            this.lblGotoFinanzenKursAbrechnung.Size = new System.Drawing.Size(36, 36);
            this.lblGotoFinanzenKursAbrechnung.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "Finanzen öffnen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Öffnet die Maske für Rechnungen und Gutschriften";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.lblGotoFinanzenKursAbrechnung.SuperTip = superToolTip8;
            this.lblGotoFinanzenKursAbrechnung.TabIndex = 88;
            this.lblGotoFinanzenKursAbrechnung.Click += new System.EventHandler(this.lblGotoFinanzenKursAbrechnung_Click);
            // 
            // lblAbrechnungKursErzeugen
            // 
            this.lblAbrechnungKursErzeugen.AllowHtmlString = true;
            this.lblAbrechnungKursErzeugen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAbrechnungKursErzeugen.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAbrechnungKursErzeugen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAbrechnungKursErzeugen.ImageOptions.SvgImage")));
            this.lblAbrechnungKursErzeugen.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAbrechnungKursErzeugen.Location = new System.Drawing.Point(906, 45);
            this.lblAbrechnungKursErzeugen.Name = "lblAbrechnungKursErzeugen";
            this.lblAbrechnungKursErzeugen.Size = new System.Drawing.Size(36, 36);
            this.lblAbrechnungKursErzeugen.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Abrechnung erzeugen";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Erzeugen Sie je Person eine Abrechnung für den ausgewählten Monat";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.lblAbrechnungKursErzeugen.SuperTip = superToolTip9;
            this.lblAbrechnungKursErzeugen.TabIndex = 87;
            this.lblAbrechnungKursErzeugen.Click += new System.EventHandler(this.lblAbrechnungKursErzeugen_Click);
            // 
            // gridControlKursAbrechnung
            // 
            this.gridControlKursAbrechnung.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControlKursAbrechnung.Location = new System.Drawing.Point(24, 125);
            this.gridControlKursAbrechnung.MainView = this.gridViewKursAbrechnung;
            this.gridControlKursAbrechnung.Name = "gridControlKursAbrechnung";
            this.gridControlKursAbrechnung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemTextEdit3,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemCheckEdit13});
            this.gridControlKursAbrechnung.Size = new System.Drawing.Size(958, 378);
            this.gridControlKursAbrechnung.TabIndex = 14;
            this.gridControlKursAbrechnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKursAbrechnung,
            this.gridView3});
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alsAnwesendMarkierenToolStripMenuItem,
            this.krankheitstagNachtragenToolStripMenuItem,
            this.anderenTrainerNachtragenToolStripMenuItem,
            this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem,
            this.switchBetragReduziertesHonorarToolStripMenuItem,
            this.eigenenBetragDefinierenToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(334, 136);
            // 
            // alsAnwesendMarkierenToolStripMenuItem
            // 
            this.alsAnwesendMarkierenToolStripMenuItem.Name = "alsAnwesendMarkierenToolStripMenuItem";
            this.alsAnwesendMarkierenToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.alsAnwesendMarkierenToolStripMenuItem.Text = "Anwesend verändern";
            this.alsAnwesendMarkierenToolStripMenuItem.Click += new System.EventHandler(this.alsAnwesendMarkierenToolStripMenuItem_Click);
            // 
            // krankheitstagNachtragenToolStripMenuItem
            // 
            this.krankheitstagNachtragenToolStripMenuItem.Name = "krankheitstagNachtragenToolStripMenuItem";
            this.krankheitstagNachtragenToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.krankheitstagNachtragenToolStripMenuItem.Text = "Krankheitstag nachtragen";
            this.krankheitstagNachtragenToolStripMenuItem.Click += new System.EventHandler(this.krankheitstagNachtragenToolStripMenuItem_Click);
            // 
            // anderenTrainerNachtragenToolStripMenuItem
            // 
            this.anderenTrainerNachtragenToolStripMenuItem.Name = "anderenTrainerNachtragenToolStripMenuItem";
            this.anderenTrainerNachtragenToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.anderenTrainerNachtragenToolStripMenuItem.Text = "Anderen Trainer nachtragen";
            this.anderenTrainerNachtragenToolStripMenuItem.Click += new System.EventHandler(this.anderenTrainerNachtragenToolStripMenuItem_Click);
            // 
            // detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem
            // 
            this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem.Name = "detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem";
            this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem.Text = "Details anzeigen (bei rückwirkender Abrechnung)";
            this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem.Click += new System.EventHandler(this.detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem_Click);
            // 
            // switchBetragReduziertesHonorarToolStripMenuItem
            // 
            this.switchBetragReduziertesHonorarToolStripMenuItem.Name = "switchBetragReduziertesHonorarToolStripMenuItem";
            this.switchBetragReduziertesHonorarToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.switchBetragReduziertesHonorarToolStripMenuItem.Text = "Switch: Betrag - reduziertes Honorar";
            this.switchBetragReduziertesHonorarToolStripMenuItem.Click += new System.EventHandler(this.switchBetragReduziertesHonorarToolStripMenuItem_Click);
            // 
            // eigenenBetragDefinierenToolStripMenuItem
            // 
            this.eigenenBetragDefinierenToolStripMenuItem.Name = "eigenenBetragDefinierenToolStripMenuItem";
            this.eigenenBetragDefinierenToolStripMenuItem.Size = new System.Drawing.Size(333, 22);
            this.eigenenBetragDefinierenToolStripMenuItem.Text = "Eigenen Betrag definieren";
            this.eigenenBetragDefinierenToolStripMenuItem.Click += new System.EventHandler(this.eigenenBetragDefinierenToolStripMenuItem_Click);
            // 
            // gridViewKursAbrechnung
            // 
            this.gridViewKursAbrechnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVorname,
            this.gridColumnNachname4,
            this.gridColumnTermin3,
            this.gridColumnAnwesend3,
            this.gridColumnAbgerechnet3,
            this.gridColumnBetrag3,
            this.gridColumnKursname3,
            this.gridColumnKursnummer3,
            this.gridColumnKursleiter3,
            this.gridColumnAssistent2,
            this.gridColumnZuschläge2,
            this.gridColumnKrank2,
            this.gridColumnKrankBeschreibung2,
            this.gridColumnGutschriftID2,
            this.colStatusMonatKursbezogen,
            this.gridColumnTeilnehmer});
            styleFormatCondition2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout));
            styleFormatCondition2.Appearance.Options.UseFont = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colStatusMonatKursbezogen;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "4";
            this.gridViewKursAbrechnung.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gridViewKursAbrechnung.GridControl = this.gridControlKursAbrechnung;
            this.gridViewKursAbrechnung.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", this.gridColumnBetrag3, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", this.gridColumnZuschläge2, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", null, "\"Umsatz:\" {0:c2}")});
            this.gridViewKursAbrechnung.Name = "gridViewKursAbrechnung";
            this.gridViewKursAbrechnung.OptionsView.AllowCellMerge = true;
            this.gridViewKursAbrechnung.OptionsView.ShowFooter = true;
            // 
            // gridColumnVorname
            // 
            this.gridColumnVorname.Caption = "Vorname";
            this.gridColumnVorname.FieldName = "Vorname";
            this.gridColumnVorname.Name = "gridColumnVorname";
            this.gridColumnVorname.OptionsColumn.AllowEdit = false;
            this.gridColumnVorname.OptionsColumn.ReadOnly = true;
            this.gridColumnVorname.Visible = true;
            this.gridColumnVorname.VisibleIndex = 0;
            this.gridColumnVorname.Width = 72;
            // 
            // gridColumnNachname4
            // 
            this.gridColumnNachname4.Caption = "Nachname";
            this.gridColumnNachname4.FieldName = "Nachname";
            this.gridColumnNachname4.Name = "gridColumnNachname4";
            this.gridColumnNachname4.OptionsColumn.AllowEdit = false;
            this.gridColumnNachname4.OptionsColumn.ReadOnly = true;
            this.gridColumnNachname4.Visible = true;
            this.gridColumnNachname4.VisibleIndex = 1;
            this.gridColumnNachname4.Width = 72;
            // 
            // gridColumnTermin3
            // 
            this.gridColumnTermin3.Caption = "Termin";
            this.gridColumnTermin3.ColumnEdit = this.repositoryItemDateEdit3;
            this.gridColumnTermin3.FieldName = "StartTime";
            this.gridColumnTermin3.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.gridColumnTermin3.Name = "gridColumnTermin3";
            this.gridColumnTermin3.OptionsColumn.AllowEdit = false;
            this.gridColumnTermin3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTermin3.OptionsColumn.ReadOnly = true;
            this.gridColumnTermin3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ausfuehrungstermin", "")});
            this.gridColumnTermin3.Visible = true;
            this.gridColumnTermin3.VisibleIndex = 2;
            this.gridColumnTermin3.Width = 72;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // gridColumnAnwesend3
            // 
            this.gridColumnAnwesend3.Caption = "Anwesend";
            this.gridColumnAnwesend3.ColumnEdit = this.repositoryItemCheckEdit9;
            this.gridColumnAnwesend3.FieldName = "Anwesend";
            this.gridColumnAnwesend3.Name = "gridColumnAnwesend3";
            this.gridColumnAnwesend3.OptionsColumn.AllowEdit = false;
            this.gridColumnAnwesend3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAnwesend3.OptionsColumn.ReadOnly = true;
            this.gridColumnAnwesend3.Visible = true;
            this.gridColumnAnwesend3.VisibleIndex = 3;
            this.gridColumnAnwesend3.Width = 72;
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // gridColumnAbgerechnet3
            // 
            this.gridColumnAbgerechnet3.Caption = "Abgerechnet";
            this.gridColumnAbgerechnet3.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumnAbgerechnet3.FieldName = "inAbrechnungEingetragen";
            this.gridColumnAbgerechnet3.Name = "gridColumnAbgerechnet3";
            this.gridColumnAbgerechnet3.OptionsColumn.AllowEdit = false;
            this.gridColumnAbgerechnet3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAbgerechnet3.OptionsColumn.ReadOnly = true;
            this.gridColumnAbgerechnet3.Visible = true;
            this.gridColumnAbgerechnet3.VisibleIndex = 12;
            this.gridColumnAbgerechnet3.Width = 57;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // gridColumnBetrag3
            // 
            this.gridColumnBetrag3.Caption = "Betrag";
            this.gridColumnBetrag3.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumnBetrag3.FieldName = "genutzerBetrag";
            this.gridColumnBetrag3.Name = "gridColumnBetrag3";
            this.gridColumnBetrag3.OptionsColumn.AllowEdit = false;
            this.gridColumnBetrag3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnBetrag3.OptionsColumn.ReadOnly = true;
            this.gridColumnBetrag3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", "SUM={0:c}")});
            this.gridColumnBetrag3.Visible = true;
            this.gridColumnBetrag3.VisibleIndex = 4;
            this.gridColumnBetrag3.Width = 72;
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Mask.EditMask = "c";
            this.repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // gridColumnKursname3
            // 
            this.gridColumnKursname3.Caption = "Kursname";
            this.gridColumnKursname3.FieldName = "Kursname";
            this.gridColumnKursname3.Name = "gridColumnKursname3";
            this.gridColumnKursname3.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnKursname3.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname3.Visible = true;
            this.gridColumnKursname3.VisibleIndex = 6;
            this.gridColumnKursname3.Width = 72;
            // 
            // gridColumnKursnummer3
            // 
            this.gridColumnKursnummer3.Caption = "Kursnummer";
            this.gridColumnKursnummer3.FieldName = "Kursnummer";
            this.gridColumnKursnummer3.Name = "gridColumnKursnummer3";
            this.gridColumnKursnummer3.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnKursnummer3.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer3.Visible = true;
            this.gridColumnKursnummer3.VisibleIndex = 7;
            this.gridColumnKursnummer3.Width = 72;
            // 
            // gridColumnKursleiter3
            // 
            this.gridColumnKursleiter3.Caption = "Kursleiter";
            this.gridColumnKursleiter3.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumnKursleiter3.FieldName = "isTeamleiter";
            this.gridColumnKursleiter3.Name = "gridColumnKursleiter3";
            this.gridColumnKursleiter3.OptionsColumn.AllowEdit = false;
            this.gridColumnKursleiter3.OptionsColumn.ReadOnly = true;
            this.gridColumnKursleiter3.Visible = true;
            this.gridColumnKursleiter3.VisibleIndex = 8;
            this.gridColumnKursleiter3.Width = 72;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // gridColumnAssistent2
            // 
            this.gridColumnAssistent2.Caption = "Assistent";
            this.gridColumnAssistent2.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumnAssistent2.FieldName = "isAssistent";
            this.gridColumnAssistent2.Name = "gridColumnAssistent2";
            this.gridColumnAssistent2.OptionsColumn.AllowEdit = false;
            this.gridColumnAssistent2.OptionsColumn.ReadOnly = true;
            this.gridColumnAssistent2.Visible = true;
            this.gridColumnAssistent2.VisibleIndex = 9;
            this.gridColumnAssistent2.Width = 72;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // gridColumnZuschläge2
            // 
            this.gridColumnZuschläge2.Caption = "Zuschläge";
            this.gridColumnZuschläge2.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumnZuschläge2.FieldName = "Zuschlag";
            this.gridColumnZuschläge2.Name = "gridColumnZuschläge2";
            this.gridColumnZuschläge2.OptionsColumn.AllowEdit = false;
            this.gridColumnZuschläge2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnZuschläge2.OptionsColumn.ReadOnly = true;
            this.gridColumnZuschläge2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", "SUM={0:c}")});
            this.gridColumnZuschläge2.Visible = true;
            this.gridColumnZuschläge2.VisibleIndex = 5;
            this.gridColumnZuschläge2.Width = 72;
            // 
            // gridColumnKrank2
            // 
            this.gridColumnKrank2.Caption = "Krank";
            this.gridColumnKrank2.ColumnEdit = this.repositoryItemCheckEdit13;
            this.gridColumnKrank2.FieldName = "isKrankheitstag";
            this.gridColumnKrank2.Name = "gridColumnKrank2";
            this.gridColumnKrank2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrank2.Visible = true;
            this.gridColumnKrank2.VisibleIndex = 11;
            this.gridColumnKrank2.Width = 93;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // gridColumnKrankBeschreibung2
            // 
            this.gridColumnKrankBeschreibung2.Caption = "Krank Beschreibung";
            this.gridColumnKrankBeschreibung2.FieldName = "KrankheitsText";
            this.gridColumnKrankBeschreibung2.Name = "gridColumnKrankBeschreibung2";
            this.gridColumnKrankBeschreibung2.OptionsColumn.AllowEdit = false;
            this.gridColumnKrankBeschreibung2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrankBeschreibung2.OptionsColumn.ReadOnly = true;
            this.gridColumnKrankBeschreibung2.Visible = true;
            this.gridColumnKrankBeschreibung2.VisibleIndex = 10;
            this.gridColumnKrankBeschreibung2.Width = 72;
            // 
            // gridColumnGutschriftID2
            // 
            this.gridColumnGutschriftID2.Caption = "GutschriftID";
            this.gridColumnGutschriftID2.FieldName = "Abrechnungsnummer";
            this.gridColumnGutschriftID2.Name = "gridColumnGutschriftID2";
            this.gridColumnGutschriftID2.OptionsColumn.AllowEdit = false;
            this.gridColumnGutschriftID2.OptionsColumn.ReadOnly = true;
            this.gridColumnGutschriftID2.Visible = true;
            this.gridColumnGutschriftID2.VisibleIndex = 13;
            // 
            // gridColumnTeilnehmer
            // 
            this.gridColumnTeilnehmer.Caption = "Teilnehmer";
            this.gridColumnTeilnehmer.FieldName = "AnzahlValiderTeilnehmer";
            this.gridColumnTeilnehmer.Name = "gridColumnTeilnehmer";
            this.gridColumnTeilnehmer.OptionsColumn.AllowEdit = false;
            this.gridColumnTeilnehmer.OptionsColumn.ReadOnly = true;
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusGesamt;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusGebietsleiter;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusMonatKursbezogen;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusKursMonat;
        private DevExpress.XtraGrid.GridControl dGVOP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDisplayname;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colNachname;
        private DevExpress.XtraGrid.Columns.GridColumn colAusfuehrung;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBezahlt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repBezahlt;
        private DevExpress.XtraGrid.Columns.GridColumn colBarzahlung;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarif;
        private DevExpress.XtraGrid.Columns.GridColumn colKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursleiter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssistent3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colZuschlag;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colKrankheitsgrund;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxKrankheitsGruende;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGutschriftsID3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIsKrank;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.RadioGroup radioGroupBezahlt;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnTakeDatesFromDateEdits;
        private DevExpress.XtraEditors.DateEdit dateEditEndeDerPeriode;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarSubItem barSubItemDruckExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXLS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnsichtSpeichern;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInBuchungsstapelübertragen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrechnungsMonat;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAktuelleAnsichtInBuchungsstapel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.DateEdit dateEditStartPeriode;
        private DevExpress.XtraEditors.LabelControl lblPrintGebietsleiterList;
        private DevExpress.XtraEditors.LabelControl lblGotoFinanzenGebietsleiter;
        private DevExpress.XtraEditors.LabelControl lblNachAbrechnungGebietsleiter;
        private DevExpress.XtraEditors.LabelControl lblCreateGebietsleiterAbrechnung;
        private DevExpress.XtraGrid.GridControl dGVMonatGebietsleiter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGebietsleiter;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNachname2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTermin2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnwesend2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbgerechnet2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursname2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursnummer2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursleiter2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssistent;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZuschläge;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrank;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrankBeschreibung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGutschriftID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTeilnehmer2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSäumigeTN;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGebietsleiter;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMonatGebietsleiter;
        private DevExpress.XtraEditors.LabelControl lblShowRestbetraege;
        private DevExpress.XtraEditors.CheckEdit chkAuchBeendeteAnzeigen;
        private DevExpress.XtraEditors.LabelControl lblGotoFinanzenKursAbrechnung;
        private DevExpress.XtraEditors.LabelControl lblAbrechnungKursErzeugen;
        private DevExpress.XtraGrid.GridControl gridControlKursAbrechnung;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem alsAnwesendMarkierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krankheitstagNachtragenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem anderenTrainerNachtragenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsAnzeigenbeiRückwirkenderAbrechnungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchBetragReduziertesHonorarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenenBetragDefinierenToolStripMenuItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKursAbrechnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNachname4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTermin3;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnwesend3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbgerechnet3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursname3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursnummer3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursleiter3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssistent2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZuschläge2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrank2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrankBeschreibung2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGutschriftID2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTeilnehmer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl lblShowOffenePosten;
        private DevExpress.XtraEditors.LabelControl lblSaveAnsicht;
        private DevExpress.XtraEditors.LabelControl lblCreateAbrechnungFor;
        private DevExpress.XtraGrid.GridControl gridControlMonatsAbrechnung;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMonatsAbrechnung;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNachname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTermin;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAnwesend;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbgerechnet;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBetrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursnummer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKursleiter4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAssistent4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZuschlag;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrank3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditKrank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrankBeschreibung4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbrechnungsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBilledTNs;
        private DevExpress.XtraGrid.Columns.GridColumn colNichtbezahlte;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKostenstelle;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditKostenstellen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUhrzeiten;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDauerh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNote;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPersonenMonat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditKurse;
        private DevExpress.XtraEditors.LabelControl lblPrintTNList;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSelectMonat;
        private DevExpress.XtraEditors.FilterControl filterControl1;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMonatGebietsleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlookUpEditMonatGebietsleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlookUpEditGebietsleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVMonatGebietsleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblCreateGebietsleiterAbrechnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblNachAbrechnungGebietsleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblGotoFinanzenGebietsleiter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblPrintGebietsleiterList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGesamt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemdGVOP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemradioGroupBezahlt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlistBoxControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemfilterControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblSaveAnsicht;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMonatsUebersicht;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblPrintTNList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectPerson;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControlMonatsAbrechnung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblCreateAbrechnungFor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblShowOffenePosten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowValideRestTermine;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAbrechnungsperiode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndAbrechnungsPeriode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartPeriode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnTakeDatesFromDateEdits;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMonatsauswahl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlookUpEditSelectMonat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKursbezogen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlookUpEditKurse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlabelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControlKursAbrechnung;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblAbrechnungKursErzeugen;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblGotoFinanzenKursAbrechnung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkAuchBeendeteAnzeigen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripKursAbrechungsGrid;
        private System.Windows.Forms.ToolStripMenuItem krankheitstagNachtragenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem anderenTrainerNachtragenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem anwesenheitVerändernToolStripMenuItem;
        private DevExpress.XtraBars.Bar barTools;
        private DevExpress.XtraBars.Bar barTools2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMonatsAbrechung;
    }
}
