namespace MITETOR
{
    partial class teamleiterAbrechnung
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(teamleiterAbrechnung));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();

            this.gridColumnTeilnehmer.Visible = true;
            this.gridColumnTeilnehmer.VisibleIndex = 14;
            // 
            // gridView3
            // 

            this.gridView3.GridControl = this.gridControlKursAbrechnung;
            this.gridView3.Name = "gridView3";
            // 
            // lblShowOffenePosten
            // 
            this.lblShowOffenePosten.AllowHtmlString = true;
            this.lblShowOffenePosten.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblShowOffenePosten.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblShowOffenePosten.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblShowOffenePosten.ImageOptions.SvgImage")));
            this.lblShowOffenePosten.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblShowOffenePosten.Location = new System.Drawing.Point(140, 45);
            this.lblShowOffenePosten.Name = "lblShowOffenePosten";
            this.lblShowOffenePosten.Size = new System.Drawing.Size(36, 30);
            this.lblShowOffenePosten.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Finanzen öffnen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Öffnet die Maske für Rechnungen und Gutschriften";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblShowOffenePosten.SuperTip = superToolTip1;
            this.lblShowOffenePosten.TabIndex = 87;
            this.lblShowOffenePosten.Click += new System.EventHandler(lblShowOffenePosten_Click);
            // 
            // lblSaveAnsicht
            // 
            this.lblSaveAnsicht.AllowHtmlString = true;
            this.lblSaveAnsicht.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSaveAnsicht.Appearance.Options.UseForeColor = true;
            this.lblSaveAnsicht.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaveAnsicht.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveAnsicht.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSaveAnsicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblSaveAnsicht.ImageOptions.SvgImage")));
            this.lblSaveAnsicht.Location = new System.Drawing.Point(816, 342);
            this.lblSaveAnsicht.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblSaveAnsicht.Name = "lblSaveAnsicht";
            this.lblSaveAnsicht.Size = new System.Drawing.Size(166, 36);
            this.lblSaveAnsicht.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Ansicht speichern";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Speichern Sie Ihre aktuelle Ansicht, um diese wieder zu verwenden.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblSaveAnsicht.SuperTip = superToolTip2;
            this.lblSaveAnsicht.TabIndex = 64;
            this.lblSaveAnsicht.Text = "Ansicht speichern";
            this.lblSaveAnsicht.Click += new System.EventHandler(lblSaveAnsicht_Click);
            // 
            // lblCreateAbrechnungFor
            // 
            this.lblCreateAbrechnungFor.AllowHtmlString = true;
            this.lblCreateAbrechnungFor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCreateAbrechnungFor.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.lblCreateAbrechnungFor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblCreateAbrechnungFor.ImageOptions.SvgImage")));
            this.lblCreateAbrechnungFor.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblCreateAbrechnungFor.Location = new System.Drawing.Point(100, 45);
            this.lblCreateAbrechnungFor.Name = "lblCreateAbrechnungFor";
            this.lblCreateAbrechnungFor.Size = new System.Drawing.Size(36, 30);
            this.lblCreateAbrechnungFor.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Abrechnung erzeugen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Erzeugen Sie je Person eine Abrechnung für den ausgewählten Monat";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblCreateAbrechnungFor.SuperTip = superToolTip3;
            this.lblCreateAbrechnungFor.TabIndex = 86;
            this.lblCreateAbrechnungFor.Click += new System.EventHandler(lblCreateAbrechnungFor_Click);
            // 
            // gridControlMonatsAbrechnung
            // 
            this.gridControlMonatsAbrechnung.ContextMenuStrip = this.contextMenuStrip2;
            this.gridControlMonatsAbrechnung.Location = new System.Drawing.Point(24, 231);
            this.gridControlMonatsAbrechnung.MainView = this.gridViewMonatsAbrechnung;
            this.gridControlMonatsAbrechnung.Name = "gridControlMonatsAbrechnung";
            this.gridControlMonatsAbrechnung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit2,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemTextEdit2,
            this.repositoryItemCheckEdit6,
            this.repositoryItemCheckEdit7,
            this.repositoryItemCheckEditKrank,
            this.repositoryItemLookUpEditKostenstellen});
            this.gridControlMonatsAbrechnung.Size = new System.Drawing.Size(958, 272);
            this.gridControlMonatsAbrechnung.TabIndex = 13;
            this.gridControlMonatsAbrechnung.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMonatsAbrechnung,
            this.gridView5});
            // 
            // gridViewMonatsAbrechnung
            // 
            this.gridViewMonatsAbrechnung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVorname2,
            this.gridColumnNachname,
            this.gridColumnTermin,
            this.gridColumnAnwesend,
            this.gridColumnAbgerechnet,
            this.gridColumnBetrag,
            this.gridColumnKursname,
            this.gridColumnKursnummer,
            this.gridColumnKursleiter4,
            this.gridColumnAssistent4,
            this.gridColumnZuschlag,
            this.gridColumnKrank3,
            this.gridColumnKrankBeschreibung4,
            this.gridColumnAbrechnungsnummer,
            this.colBilledTNs,
            this.colNichtbezahlte,
            this.colStatusKursMonat,
            this.gridColumnKostenstelle,
            this.gridColumnUhrzeiten,
            this.gridColumnDauerh,
            this.gridColumnNote});
            styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
            styleFormatCondition1.Appearance.Options.UseFont = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colStatusKursMonat;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "4";
            this.gridViewMonatsAbrechnung.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gridViewMonatsAbrechnung.GridControl = this.gridControlMonatsAbrechnung;
            this.gridViewMonatsAbrechnung.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", this.gridColumnBetrag, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", this.gridColumnZuschlag, "\"Umsatz:\" {0:c2}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", null, "\"Umsatz:\" {0:c2}")});
            this.gridViewMonatsAbrechnung.Name = "gridViewMonatsAbrechnung";
            this.gridViewMonatsAbrechnung.OptionsView.ShowFooter = true;
            this.gridViewMonatsAbrechnung.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewMonatsAbrechnung_CustomDrawCell);
            // 
            // gridColumnVorname2
            // 
            this.gridColumnVorname2.Caption = "Vorname";
            this.gridColumnVorname2.FieldName = "Vorname";
            this.gridColumnVorname2.Name = "gridColumnVorname2";
            this.gridColumnVorname2.OptionsColumn.AllowEdit = false;
            this.gridColumnVorname2.OptionsColumn.ReadOnly = true;
            this.gridColumnVorname2.Visible = true;
            this.gridColumnVorname2.VisibleIndex = 0;
            this.gridColumnVorname2.Width = 72;
            // 
            // gridColumnNachname
            // 
            this.gridColumnNachname.Caption = "Nachname";
            this.gridColumnNachname.FieldName = "Nachname";
            this.gridColumnNachname.Name = "gridColumnNachname";
            this.gridColumnNachname.OptionsColumn.AllowEdit = false;
            this.gridColumnNachname.OptionsColumn.ReadOnly = true;
            this.gridColumnNachname.Visible = true;
            this.gridColumnNachname.VisibleIndex = 1;
            this.gridColumnNachname.Width = 72;
            // 
            // gridColumnTermin
            // 
            this.gridColumnTermin.Caption = "Termin";
            this.gridColumnTermin.ColumnEdit = this.repositoryItemDateEdit2;
            this.gridColumnTermin.FieldName = "StartTime";
            this.gridColumnTermin.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.gridColumnTermin.Name = "gridColumnTermin";
            this.gridColumnTermin.OptionsColumn.AllowEdit = false;
            this.gridColumnTermin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnTermin.OptionsColumn.ReadOnly = true;
            this.gridColumnTermin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Ausfuehrungstermin", "")});
            this.gridColumnTermin.Visible = true;
            this.gridColumnTermin.VisibleIndex = 2;
            this.gridColumnTermin.Width = 72;
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // gridColumnAnwesend
            // 
            this.gridColumnAnwesend.Caption = "Anwesend";
            this.gridColumnAnwesend.ColumnEdit = this.repositoryItemCheckEdit4;
            this.gridColumnAnwesend.FieldName = "Anwesend";
            this.gridColumnAnwesend.Name = "gridColumnAnwesend";
            this.gridColumnAnwesend.OptionsColumn.AllowEdit = false;
            this.gridColumnAnwesend.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAnwesend.OptionsColumn.ReadOnly = true;
            this.gridColumnAnwesend.Visible = true;
            this.gridColumnAnwesend.VisibleIndex = 3;
            this.gridColumnAnwesend.Width = 72;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.AutoHeight = false;
            this.repositoryItemCheckEdit4.Caption = "Check";
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // gridColumnAbgerechnet
            // 
            this.gridColumnAbgerechnet.Caption = "Abgerechnet";
            this.gridColumnAbgerechnet.ColumnEdit = this.repositoryItemCheckEdit5;
            this.gridColumnAbgerechnet.FieldName = "inAbrechnungEingetragen";
            this.gridColumnAbgerechnet.Name = "gridColumnAbgerechnet";
            this.gridColumnAbgerechnet.OptionsColumn.AllowEdit = false;
            this.gridColumnAbgerechnet.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAbgerechnet.OptionsColumn.ReadOnly = true;
            this.gridColumnAbgerechnet.Visible = true;
            this.gridColumnAbgerechnet.VisibleIndex = 13;
            this.gridColumnAbgerechnet.Width = 57;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Caption = "Check";
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // gridColumnBetrag
            // 
            this.gridColumnBetrag.Caption = "Betrag";
            this.gridColumnBetrag.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumnBetrag.FieldName = "genutzerBetrag";
            this.gridColumnBetrag.Name = "gridColumnBetrag";
            this.gridColumnBetrag.OptionsColumn.AllowEdit = false;
            this.gridColumnBetrag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnBetrag.OptionsColumn.ReadOnly = true;
            this.gridColumnBetrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "genutzerBetrag", "SUM={0:c}")});
            this.gridColumnBetrag.Visible = true;
            this.gridColumnBetrag.VisibleIndex = 4;
            this.gridColumnBetrag.Width = 72;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.EditMask = "c";
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // gridColumnKursname
            // 
            this.gridColumnKursname.Caption = "Kursname";
            this.gridColumnKursname.FieldName = "Kursname";
            this.gridColumnKursname.Name = "gridColumnKursname";
            this.gridColumnKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKursname.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname.Visible = true;
            this.gridColumnKursname.VisibleIndex = 6;
            this.gridColumnKursname.Width = 72;
            // 
            // gridColumnKursnummer
            // 
            this.gridColumnKursnummer.Caption = "Kursnummer";
            this.gridColumnKursnummer.FieldName = "Kursnummer";
            this.gridColumnKursnummer.Name = "gridColumnKursnummer";
            this.gridColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer.Visible = true;
            this.gridColumnKursnummer.VisibleIndex = 7;
            this.gridColumnKursnummer.Width = 72;
            // 
            // gridColumnKursleiter4
            // 
            this.gridColumnKursleiter4.Caption = "Kursleiter";
            this.gridColumnKursleiter4.ColumnEdit = this.repositoryItemCheckEdit6;
            this.gridColumnKursleiter4.FieldName = "isTeamleiter";
            this.gridColumnKursleiter4.Name = "gridColumnKursleiter4";
            this.gridColumnKursleiter4.OptionsColumn.AllowEdit = false;
            this.gridColumnKursleiter4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKursleiter4.OptionsColumn.ReadOnly = true;
            this.gridColumnKursleiter4.Visible = true;
            this.gridColumnKursleiter4.VisibleIndex = 8;
            this.gridColumnKursleiter4.Width = 72;
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Caption = "Check";
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // gridColumnAssistent4
            // 
            this.gridColumnAssistent4.Caption = "Assistent";
            this.gridColumnAssistent4.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumnAssistent4.FieldName = "isAssistent";
            this.gridColumnAssistent4.Name = "gridColumnAssistent4";
            this.gridColumnAssistent4.OptionsColumn.AllowEdit = false;
            this.gridColumnAssistent4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAssistent4.OptionsColumn.ReadOnly = true;
            this.gridColumnAssistent4.Visible = true;
            this.gridColumnAssistent4.VisibleIndex = 9;
            this.gridColumnAssistent4.Width = 72;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // gridColumnZuschlag
            // 
            this.gridColumnZuschlag.Caption = "Zuschläge";
            this.gridColumnZuschlag.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumnZuschlag.FieldName = "Zuschlag";
            this.gridColumnZuschlag.Name = "gridColumnZuschlag";
            this.gridColumnZuschlag.OptionsColumn.AllowEdit = false;
            this.gridColumnZuschlag.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnZuschlag.OptionsColumn.ReadOnly = true;
            this.gridColumnZuschlag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zuschlag", "SUM={0:c}")});
            this.gridColumnZuschlag.Visible = true;
            this.gridColumnZuschlag.VisibleIndex = 5;
            this.gridColumnZuschlag.Width = 72;
            // 
            // gridColumnKrank3
            // 
            this.gridColumnKrank3.Caption = "Krank";
            this.gridColumnKrank3.ColumnEdit = this.repositoryItemCheckEditKrank;
            this.gridColumnKrank3.FieldName = "isKrankheitstag";
            this.gridColumnKrank3.Name = "gridColumnKrank3";
            this.gridColumnKrank3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrank3.Visible = true;
            this.gridColumnKrank3.VisibleIndex = 12;
            this.gridColumnKrank3.Width = 93;
            // 
            // repositoryItemCheckEditKrank
            // 
            this.repositoryItemCheckEditKrank.AutoHeight = false;
            this.repositoryItemCheckEditKrank.Caption = "Check";
            this.repositoryItemCheckEditKrank.Name = "repositoryItemCheckEditKrank";
            this.repositoryItemCheckEditKrank.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditKrank_CheckedChanged);
            // 
            // gridColumnKrankBeschreibung4
            // 
            this.gridColumnKrankBeschreibung4.Caption = "Krank Beschreibung";
            this.gridColumnKrankBeschreibung4.FieldName = "KrankheitsText";
            this.gridColumnKrankBeschreibung4.Name = "gridColumnKrankBeschreibung4";
            this.gridColumnKrankBeschreibung4.OptionsColumn.AllowEdit = false;
            this.gridColumnKrankBeschreibung4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnKrankBeschreibung4.OptionsColumn.ReadOnly = true;
            this.gridColumnKrankBeschreibung4.Visible = true;
            this.gridColumnKrankBeschreibung4.VisibleIndex = 10;
            this.gridColumnKrankBeschreibung4.Width = 72;
            // 
            // gridColumnAbrechnungsnummer
            // 
            this.gridColumnAbrechnungsnummer.Caption = "GutschriftID";
            this.gridColumnAbrechnungsnummer.FieldName = "Abrechnungsnummer";
            this.gridColumnAbrechnungsnummer.Name = "gridColumnAbrechnungsnummer";
            this.gridColumnAbrechnungsnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnAbrechnungsnummer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAbrechnungsnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnAbrechnungsnummer.Visible = true;
            this.gridColumnAbrechnungsnummer.VisibleIndex = 14;
            // 
            // colBilledTNs
            // 
            this.colBilledTNs.Caption = "Teilnehmer";
            this.colBilledTNs.FieldName = "AnzahlValiderTeilnehmer";
            this.colBilledTNs.Name = "colBilledTNs";
            this.colBilledTNs.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBilledTNs.Visible = true;
            this.colBilledTNs.VisibleIndex = 15;
            // 
            // colNichtbezahlte
            // 
            this.colNichtbezahlte.Caption = "Säumige TN";
            this.colNichtbezahlte.FieldName = "AnzahlNichtBezahlterTeilnehmer";
            this.colNichtbezahlte.Name = "colNichtbezahlte";
            this.colNichtbezahlte.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colNichtbezahlte.Visible = true;
            this.colNichtbezahlte.VisibleIndex = 16;
            // 
            // gridColumnKostenstelle
            // 
            this.gridColumnKostenstelle.Caption = "Kostenstelle";
            this.gridColumnKostenstelle.ColumnEdit = this.repositoryItemLookUpEditKostenstellen;
            this.gridColumnKostenstelle.FieldName = "CostCentre";
            this.gridColumnKostenstelle.Name = "gridColumnKostenstelle";
            this.gridColumnKostenstelle.Visible = true;
            this.gridColumnKostenstelle.VisibleIndex = 17;
            // 
            // repositoryItemLookUpEditKostenstellen
            // 
            this.repositoryItemLookUpEditKostenstellen.AutoHeight = false;
            this.repositoryItemLookUpEditKostenstellen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditKostenstellen.Name = "repositoryItemLookUpEditKostenstellen";
            // 
            // gridColumnUhrzeiten
            // 
            this.gridColumnUhrzeiten.Caption = "Uhrzeiten";
            this.gridColumnUhrzeiten.FieldName = "Uhrzeiten";
            this.gridColumnUhrzeiten.Name = "gridColumnUhrzeiten";
            this.gridColumnUhrzeiten.OptionsColumn.AllowEdit = false;
            this.gridColumnUhrzeiten.OptionsColumn.ReadOnly = true;
            this.gridColumnUhrzeiten.Visible = true;
            this.gridColumnUhrzeiten.VisibleIndex = 18;
            // 
            // gridColumnDauerh
            // 
            this.gridColumnDauerh.Caption = "Dauer/h";
            this.gridColumnDauerh.FieldName = "DauerInStunden";
            this.gridColumnDauerh.Name = "gridColumnDauerh";
            this.gridColumnDauerh.OptionsColumn.AllowEdit = false;
            this.gridColumnDauerh.OptionsColumn.ReadOnly = true;
            this.gridColumnDauerh.Visible = true;
            this.gridColumnDauerh.VisibleIndex = 19;
            // 
            // gridColumnNote
            // 
            this.gridColumnNote.Caption = "Notiz";
            this.gridColumnNote.FieldName = "Note";
            this.gridColumnNote.Name = "gridColumnNote";
            this.gridColumnNote.OptionsColumn.AllowEdit = false;
            this.gridColumnNote.OptionsColumn.ReadOnly = true;
            this.gridColumnNote.Visible = true;
            this.gridColumnNote.VisibleIndex = 11;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.gridControlMonatsAbrechnung;
            this.gridView5.Name = "gridView5";
            // 
            // lookUpEditPersonenMonat
            // 
            this.lookUpEditPersonenMonat.Location = new System.Drawing.Point(24, 207);
            this.lookUpEditPersonenMonat.MenuManager = this.ribbonControl1;
            this.lookUpEditPersonenMonat.Name = "lookUpEditPersonenMonat";
            this.lookUpEditPersonenMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPersonenMonat.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Mitarbeiter", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditPersonenMonat.Properties.DisplayMember = "RefIDtblTeilnehmer.DisplayName";
            this.lookUpEditPersonenMonat.Properties.ValueMember = "RefIDtblTeilnehmer.TNID";
            this.lookUpEditPersonenMonat.Size = new System.Drawing.Size(401, 20);
            this.lookUpEditPersonenMonat.StyleController = this.layoutControl1;
            this.lookUpEditPersonenMonat.TabIndex = 85;
            this.lookUpEditPersonenMonat.EditValueChanged += new System.EventHandler(lookUpEditPersonenMonat_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControl1.Location = new System.Drawing.Point(24, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 36);
            this.labelControl1.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Abrechnung erzeugen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Erzeugen Sie je Person eine Abrechnung für den ausgewählten Monat";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.labelControl1.SuperTip = superToolTip4;
            this.labelControl1.TabIndex = 83;
            // 
            // lookUpEditKurse
            // 
            this.lookUpEditKurse.Location = new System.Drawing.Point(24, 101);
            this.lookUpEditKurse.MenuManager = this.ribbonControl1;
            this.lookUpEditKurse.Name = "lookUpEditKurse";
            this.lookUpEditKurse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditKurse.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursnummer", "Kursnummer", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayedKursName", "Kursname", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StartTime", "Start", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EndDate", "Ende", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditKurse.Properties.DisplayMember = "Kursnummer";
            this.lookUpEditKurse.Properties.ValueMember = "GuidIDKurs";
            this.lookUpEditKurse.Size = new System.Drawing.Size(638, 20);
            this.lookUpEditKurse.StyleController = this.layoutControl1;
            this.lookUpEditKurse.TabIndex = 83;
            this.lookUpEditKurse.EditValueChanged += new System.EventHandler(lookUpEditPersonenBeendeteKurse_EditValueChanged);
            // 
            // lblPrintTNList
            // 
            this.lblPrintTNList.AllowHtmlString = true;
            this.lblPrintTNList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintTNList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintTNList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblPrintTNList.ImageOptions.SvgImage")));
            this.lblPrintTNList.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintTNList.Location = new System.Drawing.Point(24, 45);
            this.lblPrintTNList.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblPrintTNList.Name = "lblPrintTNList";
            this.lblPrintTNList.Size = new System.Drawing.Size(32, 32);
            this.lblPrintTNList.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Funktion wird noch hinzugefügt";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = " ";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.lblPrintTNList.SuperTip = superToolTip5;
            this.lblPrintTNList.TabIndex = 82;
            this.lblPrintTNList.Click += new System.EventHandler(lblPrintTNList_Click);
            // 
            // lookUpEditSelectMonat
            // 
            this.lookUpEditSelectMonat.Location = new System.Drawing.Point(36, 129);
            this.lookUpEditSelectMonat.MenuManager = this.ribbonControl1;
            this.lookUpEditSelectMonat.Name = "lookUpEditSelectMonat";
            this.lookUpEditSelectMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSelectMonat.Properties.DisplayMember = "Datum";
            this.lookUpEditSelectMonat.Properties.ValueMember = "Datum";
            this.lookUpEditSelectMonat.Size = new System.Drawing.Size(301, 20);
            this.lookUpEditSelectMonat.StyleController = this.layoutControl1;
            this.lookUpEditSelectMonat.TabIndex = 5;
            this.lookUpEditSelectMonat.EditValueChanged += new System.EventHandler(this.lookUpEditSelectMonat_EditValueChanged);
            // 
            // filterControl1
            // 
            this.filterControl1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.filterControl1.Location = new System.Drawing.Point(816, 252);
            this.filterControl1.Name = "filterControl1";
            this.filterControl1.NodeSeparatorHeight = 2;
            this.filterControl1.ShowActionButtonMode = DevExpress.XtraEditors.ShowActionButtonMode.None;
            this.filterControl1.Size = new System.Drawing.Size(166, 86);
            this.filterControl1.SourceControl = this.dGVOP;
            this.filterControl1.TabIndex = 1;
            this.filterControl1.Text = "filterControl1";
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.listBoxControl1.Location = new System.Drawing.Point(816, 382);
            this.listBoxControl1.Name = "listBoxControl1";
            this.listBoxControl1.Size = new System.Drawing.Size(166, 121);
            this.listBoxControl1.StyleController = this.layoutControl1;
            this.listBoxControl1.TabIndex = 3;
            this.listBoxControl1.DoubleClick += new System.EventHandler(this.listBoxControl1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.löschenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 26);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.löschenToolStripMenuItem.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1013, 527);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(986, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 507);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupMonatsUebersicht;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(986, 507);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGesamt,
            this.layoutControlGroupMonatsUebersicht,
            this.layoutControlGroupKursbezogen,
            this.layoutControlGroupMonatGebietsleiter});
            // 
            // layoutControlGroupMonatGebietsleiter
            // 
            this.layoutControlGroupMonatGebietsleiter.CustomizationFormText = "Monat Gebietsleiter";
            this.layoutControlGroupMonatGebietsleiter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlookUpEditMonatGebietsleiter,
            this.layoutControlItemlookUpEditGebietsleiter,
            this.layoutControlItemdGVMonatGebietsleiter,
            this.layoutControlItemlblCreateGebietsleiterAbrechnung,
            this.layoutControlItemlblNachAbrechnungGebietsleiter,
            this.layoutControlItemlblGotoFinanzenGebietsleiter,
            this.emptySpaceItem4,
            this.layoutControlItemlblPrintGebietsleiterList});
            this.layoutControlGroupMonatGebietsleiter.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMonatGebietsleiter.Name = "layoutControlGroupMonatGebietsleiter";
            this.layoutControlGroupMonatGebietsleiter.Size = new System.Drawing.Size(962, 462);
            this.layoutControlGroupMonatGebietsleiter.Text = "Monat Gebietsleiter";
            // 
            // layoutControlItemlookUpEditMonatGebietsleiter
            // 
            this.layoutControlItemlookUpEditMonatGebietsleiter.Control = this.lookUpEditMonatGebietsleiter;
            this.layoutControlItemlookUpEditMonatGebietsleiter.CustomizationFormText = "Monatsauswahl";
            this.layoutControlItemlookUpEditMonatGebietsleiter.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemlookUpEditMonatGebietsleiter.Name = "layoutControlItemlookUpEditMonatGebietsleiter";
            this.layoutControlItemlookUpEditMonatGebietsleiter.Size = new System.Drawing.Size(962, 40);
            this.layoutControlItemlookUpEditMonatGebietsleiter.Text = "Monatsauswahl";
            this.layoutControlItemlookUpEditMonatGebietsleiter.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemlookUpEditMonatGebietsleiter.TextSize = new System.Drawing.Size(158, 13);
            // 
            // layoutControlItemlookUpEditGebietsleiter
            // 
            this.layoutControlItemlookUpEditGebietsleiter.Control = this.lookUpEditGebietsleiter;
            this.layoutControlItemlookUpEditGebietsleiter.CustomizationFormText = "Gebietsleiter";
            this.layoutControlItemlookUpEditGebietsleiter.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemlookUpEditGebietsleiter.Name = "layoutControlItemlookUpEditGebietsleiter";
            this.layoutControlItemlookUpEditGebietsleiter.Size = new System.Drawing.Size(962, 40);
            this.layoutControlItemlookUpEditGebietsleiter.Text = "Gebietsleiter";
            this.layoutControlItemlookUpEditGebietsleiter.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemlookUpEditGebietsleiter.TextSize = new System.Drawing.Size(158, 13);
            // 
            // layoutControlItemdGVMonatGebietsleiter
            // 
            this.layoutControlItemdGVMonatGebietsleiter.Control = this.dGVMonatGebietsleiter;
            this.layoutControlItemdGVMonatGebietsleiter.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItemdGVMonatGebietsleiter.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemdGVMonatGebietsleiter.Name = "layoutControlItemdGVMonatGebietsleiter";
            this.layoutControlItemdGVMonatGebietsleiter.Size = new System.Drawing.Size(962, 342);
            this.layoutControlItemdGVMonatGebietsleiter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVMonatGebietsleiter.TextVisible = false;
            // 
            // layoutControlItemlblCreateGebietsleiterAbrechnung
            // 
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.Control = this.lblCreateGebietsleiterAbrechnung;
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.Location = new System.Drawing.Point(882, 0);
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.MinSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.Name = "layoutControlItemlblCreateGebietsleiterAbrechnung";
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblCreateGebietsleiterAbrechnung.TextVisible = false;
            // 
            // layoutControlItemlblNachAbrechnungGebietsleiter
            // 
            this.layoutControlItemlblNachAbrechnungGebietsleiter.Control = this.lblNachAbrechnungGebietsleiter;
            this.layoutControlItemlblNachAbrechnungGebietsleiter.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItemlblNachAbrechnungGebietsleiter.Location = new System.Drawing.Point(842, 0);
            this.layoutControlItemlblNachAbrechnungGebietsleiter.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblNachAbrechnungGebietsleiter.MinSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblNachAbrechnungGebietsleiter.Name = "layoutControlItemlblNachAbrechnungGebietsleiter";
            this.layoutControlItemlblNachAbrechnungGebietsleiter.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblNachAbrechnungGebietsleiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblNachAbrechnungGebietsleiter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNachAbrechnungGebietsleiter.TextVisible = false;
            // 
            // layoutControlItemlblGotoFinanzenGebietsleiter
            // 
            this.layoutControlItemlblGotoFinanzenGebietsleiter.Control = this.lblGotoFinanzenGebietsleiter;
            this.layoutControlItemlblGotoFinanzenGebietsleiter.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItemlblGotoFinanzenGebietsleiter.Location = new System.Drawing.Point(922, 0);
            this.layoutControlItemlblGotoFinanzenGebietsleiter.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblGotoFinanzenGebietsleiter.MinSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblGotoFinanzenGebietsleiter.Name = "layoutControlItemlblGotoFinanzenGebietsleiter";
            this.layoutControlItemlblGotoFinanzenGebietsleiter.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblGotoFinanzenGebietsleiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblGotoFinanzenGebietsleiter.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblGotoFinanzenGebietsleiter.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(40, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(802, 40);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlblPrintGebietsleiterList
            // 
            this.layoutControlItemlblPrintGebietsleiterList.Control = this.lblPrintGebietsleiterList;
            this.layoutControlItemlblPrintGebietsleiterList.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItemlblPrintGebietsleiterList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblPrintGebietsleiterList.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblPrintGebietsleiterList.MinSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblPrintGebietsleiterList.Name = "layoutControlItemlblPrintGebietsleiterList";
            this.layoutControlItemlblPrintGebietsleiterList.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemlblPrintGebietsleiterList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblPrintGebietsleiterList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblPrintGebietsleiterList.TextVisible = false;
            // 
            // layoutControlGroupGesamt
            // 
            this.layoutControlGroupGesamt.CustomizationFormText = "Gesamtübersicht";
            this.layoutControlGroupGesamt.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVOP,
            this.layoutControlItemradioGroupBezahlt,
            this.layoutControlItemlistBoxControl1,
            this.layoutControlItemfilterControl1,
            this.layoutControlItemlblSaveAnsicht});
            this.layoutControlGroupGesamt.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGesamt.Name = "layoutControlGroupGesamt";
            this.layoutControlGroupGesamt.Size = new System.Drawing.Size(962, 462);
            this.layoutControlGroupGesamt.Text = "Gesamtübersicht";
            this.layoutControlGroupGesamt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemdGVOP
            // 
            this.layoutControlItemdGVOP.Control = this.dGVOP;
            this.layoutControlItemdGVOP.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemdGVOP.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVOP.Name = "layoutControlItemdGVOP";
            this.layoutControlItemdGVOP.Size = new System.Drawing.Size(792, 462);
            this.layoutControlItemdGVOP.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVOP.TextVisible = false;
            // 
            // layoutControlItemradioGroupBezahlt
            // 
            this.layoutControlItemradioGroupBezahlt.Control = this.radioGroupBezahlt;
            this.layoutControlItemradioGroupBezahlt.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemradioGroupBezahlt.Location = new System.Drawing.Point(792, 0);
            this.layoutControlItemradioGroupBezahlt.Name = "layoutControlItemradioGroupBezahlt";
            this.layoutControlItemradioGroupBezahlt.Size = new System.Drawing.Size(170, 207);
            this.layoutControlItemradioGroupBezahlt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemradioGroupBezahlt.TextVisible = false;
            // 
            // layoutControlItemlistBoxControl1
            // 
            this.layoutControlItemlistBoxControl1.Control = this.listBoxControl1;
            this.layoutControlItemlistBoxControl1.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemlistBoxControl1.Location = new System.Drawing.Point(792, 337);
            this.layoutControlItemlistBoxControl1.Name = "layoutControlItemlistBoxControl1";
            this.layoutControlItemlistBoxControl1.Size = new System.Drawing.Size(170, 125);
            this.layoutControlItemlistBoxControl1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlistBoxControl1.TextVisible = false;
            // 
            // layoutControlItemfilterControl1
            // 
            this.layoutControlItemfilterControl1.Control = this.filterControl1;
            this.layoutControlItemfilterControl1.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItemfilterControl1.Location = new System.Drawing.Point(792, 207);
            this.layoutControlItemfilterControl1.Name = "layoutControlItemfilterControl1";
            this.layoutControlItemfilterControl1.Size = new System.Drawing.Size(170, 90);
            this.layoutControlItemfilterControl1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemfilterControl1.TextVisible = false;
            // 
            // layoutControlItemlblSaveAnsicht
            // 
            this.layoutControlItemlblSaveAnsicht.Control = this.lblSaveAnsicht;
            this.layoutControlItemlblSaveAnsicht.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemlblSaveAnsicht.Location = new System.Drawing.Point(792, 297);
            this.layoutControlItemlblSaveAnsicht.Name = "layoutControlItemlblSaveAnsicht";
            this.layoutControlItemlblSaveAnsicht.Size = new System.Drawing.Size(170, 40);
            this.layoutControlItemlblSaveAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblSaveAnsicht.TextVisible = false;
            // 
            // layoutControlGroupMonatsUebersicht
            // 
            this.layoutControlGroupMonatsUebersicht.CustomizationFormText = "Monatsübersicht";
            this.layoutControlGroupMonatsUebersicht.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlblPrintTNList,
            this.layoutControlItemSelectPerson,
            this.layoutControlItemgridControlMonatsAbrechnung,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItemlblCreateAbrechnungFor,
            this.layoutControlItemlblShowOffenePosten,
            this.layoutControlItemShowValideRestTermine,
            this.layoutControlGroupAbrechnungsperiode,
            this.layoutControlGroupMonatsauswahl,
            this.emptySpaceItem5});
            this.layoutControlGroupMonatsUebersicht.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMonatsUebersicht.Name = "layoutControlGroupMonatsUebersicht";
            this.layoutControlGroupMonatsUebersicht.Size = new System.Drawing.Size(962, 462);
            this.layoutControlGroupMonatsUebersicht.Text = "Monatsübersicht";
            // 
            // layoutControlItemlblPrintTNList
            // 
            this.layoutControlItemlblPrintTNList.Control = this.lblPrintTNList;
            this.layoutControlItemlblPrintTNList.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemlblPrintTNList.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblPrintTNList.Name = "layoutControlItemlblPrintTNList";
            this.layoutControlItemlblPrintTNList.Size = new System.Drawing.Size(36, 36);
            this.layoutControlItemlblPrintTNList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblPrintTNList.TextVisible = false;
            // 
            // layoutControlItemSelectPerson
            // 
            this.layoutControlItemSelectPerson.Control = this.lookUpEditPersonenMonat;
            this.layoutControlItemSelectPerson.CustomizationFormText = "Auswahl Person";
            this.layoutControlItemSelectPerson.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemSelectPerson.Name = "layoutControlItemSelectPerson";
            this.layoutControlItemSelectPerson.Size = new System.Drawing.Size(405, 40);
            this.layoutControlItemSelectPerson.Text = "Auswahl Person";
            this.layoutControlItemSelectPerson.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemSelectPerson.TextSize = new System.Drawing.Size(158, 13);
            // 
            // layoutControlItemgridControlMonatsAbrechnung
            // 
            this.layoutControlItemgridControlMonatsAbrechnung.Control = this.gridControlMonatsAbrechnung;
            this.layoutControlItemgridControlMonatsAbrechnung.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemgridControlMonatsAbrechnung.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItemgridControlMonatsAbrechnung.Name = "layoutControlItemgridControlMonatsAbrechnung";
            this.layoutControlItemgridControlMonatsAbrechnung.Size = new System.Drawing.Size(962, 276);
        }
    }
}
