namespace MITETOR.ParticipantsExtensions {
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, K3Daten.IObserver {
        private void InitializeComponentPart11() {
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
            this.barButtonItem39.Caption = "Adresse Löschen";
            this.barButtonItem39.Id = 8;
            this.barButtonItem39.Name = "barButtonItem39";
            this.barButtonItem40.Caption = "Zahlungshistorie";
            this.barButtonItem40.Id = 14;
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem41.Caption = "Besuchshistorie";
            this.barButtonItem41.Id = 15;
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem42.Caption = "Liste drucken";
            this.barButtonItem42.Id = 19;
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem43.Caption = "Liste exportieren";
            this.barButtonItem43.Id = 20;
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem44.Caption = "Dokumente zeigen";
            this.barButtonItem44.Id = 21;
            this.barButtonItem44.Name = "barButtonItem44";
            toolTipTitleItem1.Text = "Dokumente zeigen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öff" +
    "nen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem44.SuperTip = superToolTip1;
            this.barButtonItem45.Caption = "Bemerkung zeigen";
            this.barButtonItem45.Id = 22;
            this.barButtonItem45.Name = "barButtonItem45";
            toolTipTitleItem2.Text = "Bemerkung zeigen ";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle In" +
    "formation hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die ents" +
    "prechende Funktion: Notiz hinterlegen!";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItem45.SuperTip = superToolTip2;
            this.barButtonItem46.Caption = "Fibu Daten zeigen";
            this.barButtonItem46.Id = 23;
            this.barButtonItem46.Name = "barButtonItem46";
            toolTipTitleItem3.Text = "Finanzbuchhaltungsdaten";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlegen" +
    ".\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen " +
    "Kursleiter Kontakt bearbeiten. \r\n";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItem46.SuperTip = superToolTip3;
            this.barButtonItem47.Caption = "bisherige Buchungen";
            this.barButtonItem47.Id = 24;
            this.barButtonItem47.Name = "barButtonItem47";
            this.barButtonItem48.Caption = "SMS schreiben";
            this.barButtonItem48.Id = 25;
            this.barButtonItem48.ImageOptions.ImageIndex = 7;
            this.barButtonItem48.Name = "barButtonItem48";
            this.barButtonItem49.Caption = "PDF hinzufügen";
            this.barButtonItem49.Id = 31;
            this.barButtonItem49.ImageOptions.ImageIndex = 26;
            this.barButtonItem49.Name = "barButtonItem49";
            toolTipTitleItem4.Text = "PDF hinzufügen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Arch" +
    "iv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen" +
    " oder Dokumenten hinterlegen möchten.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItem49.SuperTip = superToolTip4;
            this.barButtonItem50.Caption = "eMail an alle";
            this.barButtonItem50.Id = 34;
            this.barButtonItem50.ImageOptions.ImageIndex = 22;
            this.barButtonItem50.Name = "barButtonItem50";
            toolTipTitleItem5.Text = "eMail an alle";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: d" +
    "er Eintrag verfügt über eine eMail Adresse.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.barButtonItem50.SuperTip = superToolTip5;
            this.barCheckItemAuswahltreffen.Caption = "Auswahl treffen";
            this.barCheckItemAuswahltreffen.Id = 36;
            this.barCheckItemAuswahltreffen.Name = "barCheckItemAuswahltreffen";
            toolTipTitleItem6.Text = "Auswahl treffen";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an w" +
    "elche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Se" +
    "lektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.barCheckItemAuswahltreffen.SuperTip = superToolTip6;
            this.barButtonItem51.Caption = "erweiterte Suche";
            this.barButtonItem51.Id = 37;
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem52.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItem52.Id = 38;
            this.barButtonItem52.ImageOptions.ImageIndex = 24;
            this.barButtonItem52.Name = "barButtonItem52";
            this.barButtonItem53.Caption = "Liste neu Laden";
            this.barButtonItem53.Id = 39;
            this.barButtonItem53.ImageOptions.ImageIndex = 24;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem54.Caption = "Neuer Untereintrag";
            this.barButtonItem54.Id = 40;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barSubItemWeitereFunktionen.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen.Id = 41;
            this.barSubItemWeitereFunktionen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem45),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem44),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem46),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem48),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem49),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59)});
            this.barSubItemWeitereFunktionen.Name = "barSubItemWeitereFunktionen";
            this.barButtonItem55.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItem55.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem55.Id = 50;
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem56.Caption = "Import Einträge aus Excel";
            this.barButtonItem56.Id = 43;
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem57.Caption = "Import Kursleiter Einträge Excel";
            this.barButtonItem57.Id = 46;
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem58.Caption = "Akten zusammenführen";
            this.barButtonItem58.Id = 45;
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem59.Caption = "Export Stammdaten";
            this.barButtonItem59.Id = 49;
            this.barButtonItem59.Name = "barButtonItem59";
            this.barButtonItem60.Caption = "barButtonItem5";
            this.barButtonItem60.Id = 44;
            this.barButtonItem60.Name = "barButtonItem60";
            this.barButtonItem61.Caption = "barButtonItem6";
            this.barButtonItem61.Id = 47;
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem62.Caption = "barButtonItem13";
            this.barButtonItem62.Id = 48;
            this.barButtonItem62.Name = "barButtonItem62";
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZurück2,
            this.ribbonPageGroupAnsichten,
            this.ribbonPageGroupHauptmenü,
            this.ribbonPageGroupweitereDaten,
            this.ribbonPageGroupKommunikation2,
            this.ribbonPageGroupVerlaufsdaten2,
            this.ribbonPageGroupSuche2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Adressbuch";
            this.ribbonPageGroupZurück2.ItemLinks.Add(this.barButtonItem16);
            this.ribbonPageGroupZurück2.Name = "ribbonPageGroupZurück2";
            this.ribbonPageGroupZurück2.Text = "Zurück";
            this.ribbonPageGroupZurück2.Visible = false;
            this.ribbonPageGroupAnsichten.Name = "ribbonPageGroupAnsichten";
            this.ribbonPageGroupAnsichten.Text = "Ansichten";
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItem54);
            this.ribbonPageGroupHauptmenü.ItemLinks.Add(this.barButtonItem17);
            this.ribbonPageGroupHauptmenü.Name = "ribbonPageGroupHauptmenü";
            this.ribbonPageGroupHauptmenü.Text = "Hauptmenü";
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem24);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem25);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem26);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenBankdaten);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenKontaktart);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barSubItemAufgabenAdressen2);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem44);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem45);
            this.ribbonPageGroupweitereDaten.ItemLinks.Add(this.barButtonItem46);
            this.ribbonPageGroupweitereDaten.Name = "ribbonPageGroupweitereDaten";
            this.ribbonPageGroupweitereDaten.Text = "weitere Daten";
            this.ribbonPageGroupKommunikation2.ItemLinks.Add(this.barButtonItem20);
            this.ribbonPageGroupKommunikation2.ItemLinks.Add(this.barButtonItem48);
            this.ribbonPageGroupKommunikation2.ItemLinks.Add(this.barButtonItem49);
            this.ribbonPageGroupKommunikation2.Name = "ribbonPageGroupKommunikation2";
            this.ribbonPageGroupKommunikation2.Text = "Kommunikation";
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem40);
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem41);
            this.ribbonPageGroupVerlaufsdaten2.ItemLinks.Add(this.barButtonItem47);
            this.ribbonPageGroupVerlaufsdaten2.Name = "ribbonPageGroupVerlaufsdaten2";
            this.ribbonPageGroupVerlaufsdaten2.Text = "Verlaufsdaten";
            this.ribbonPageGroupSuche2.ItemLinks.Add(this.barButtonItem51);
            this.ribbonPageGroupSuche2.Name = "ribbonPageGroupSuche2";
            this.ribbonPageGroupSuche2.Text = "Suche";
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdmin,
            this.ribbonPageGroupExchange5,
            this.ribbonPageGroupAnsichtenspeichern5});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "weitere Aufgaben";
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barSubItemMultiselektion);
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barButtonItem53);
            this.ribbonPageGroupAdmin.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroupAdmin.Name = "ribbonPageGroupAdmin";
            this.ribbonPageGroupAdmin.Text = "Admin";
            this.ribbonPageGroupExchange5.ItemLinks.Add(this.barButtonItem42);
            this.ribbonPageGroupExchange5.ItemLinks.Add(this.barButtonItem43);
            this.ribbonPageGroupExchange5.ItemLinks.Add(this.barButtonItem59);
            this.ribbonPageGroupExchange5.Name = "ribbonPageGroupExchange5";
            this.ribbonPageGroupExchange5.Text = "Exchange";
            this.ribbonPageGroupAnsichtenspeichern5.ItemLinks.Add(this.barButtonItem31);
            this.ribbonPageGroupAnsichtenspeichern5.ItemLinks.Add(this.barButtonItem19);
            this.ribbonPageGroupAnsichtenspeichern5.Name = "ribbonPageGroupAnsichtenspeichern5";
            this.ribbonPageGroupAnsichtenspeichern5.Text = "Ansichten speichern";
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit2.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            this.contextMenuAdressAndKontaktDetails.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuAdressAndKontaktDetails.Name = "contextMenuAdressAndKontaktDetails";
            this.contextMenuAdressAndKontaktDetails.Size = new System.Drawing.Size(61, 4);
            this.barAndDockingController1.PaintStyleName = "Skin";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController1.PropertiesDocking.ViewStyle = DevExpress.XtraBars.Docking2010.Views.DockingViewStyle.Light;
            this.imageCollectionUpRight.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionUpRight.ImageStream")));
            this.imageCollectionUpRight.Images.SetKeyName(0, "navigate-down24.png");
            this.imageCollectionUpRight.Images.SetKeyName(1, "navigate-right24.png");
            this.layoutControlItemlblNotizenVorhanden3.Control = this.lblNotizenVorhanden;
            this.layoutControlItemlblNotizenVorhanden3.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemlblNotizenVorhanden3.Location = new System.Drawing.Point(316, 0);
            this.layoutControlItemlblNotizenVorhanden3.Name = "layoutControlItem10";
            this.layoutControlItemlblNotizenVorhanden3.Size = new System.Drawing.Size(53, 40);
            this.layoutControlItemlblNotizenVorhanden3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNotizenVorhanden3.TextVisible = false;
            this.layoutControlItemlblNotizenVorhanden2.Control = this.lblNotizenVorhanden;
            this.layoutControlItemlblNotizenVorhanden2.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemlblNotizenVorhanden2.Location = new System.Drawing.Point(301, 0);
            this.layoutControlItemlblNotizenVorhanden2.MaxSize = new System.Drawing.Size(34, 32);
            this.layoutControlItemlblNotizenVorhanden2.MinSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblNotizenVorhanden2.Name = "layoutControlItem10";
            this.layoutControlItemlblNotizenVorhanden2.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblNotizenVorhanden2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblNotizenVorhanden2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNotizenVorhanden2.TextVisible = false;
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1452, 0);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 820);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1452, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 820);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1452, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 820);
            this.popupMenu2.ItemLinks.Add(this.barSubItemBankdatenaufgaben);
            this.popupMenu2.ItemLinks.Add(this.barSubItemAufgabenKontaktDetails);
            this.popupMenu2.ItemLinks.Add(this.barSubItemAufgabenAdressen);
            this.popupMenu2.ItemLinks.Add(this.barBriefschreiben);
            this.popupMenu2.ItemLinks.Add(this.btnShowZahlungsverlauf);
            this.popupMenu2.ItemLinks.Add(this.btnShowBesuchsHistorie);
            this.popupMenu2.ItemLinks.Add(this.barSubItemWeitereFunktionen3);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControlMainRibbon;
            this.barButtonItem63.Caption = "Neuer Adresseintrag";
            this.barButtonItem63.Id = 0;
            this.barButtonItem63.Name = "barButtonItem63";
            toolTipTitleItem7.Text = "Neuer Datensatz";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "STRG + N";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.barButtonItem63.SuperTip = superToolTip7;
            this.barButtonItem64.Caption = "Eintrag löschen";
            this.barButtonItem64.Id = 2;
            this.barButtonItem64.Name = "barButtonItem64";
            toolTipTitleItem8.Text = "Eintrag Löschen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, " +
    "wie  Kursbuchungen vorliegen";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.barButtonItem64.SuperTip = superToolTip8;
            this.barButtonItem65.Caption = "Suche";
            this.barButtonItem65.Id = 7;
            this.barButtonItem65.ImageOptions.ImageIndex = 2;
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem65.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItem66.Caption = "ZURÜCK";
            this.barButtonItem66.Id = 8;
            this.barButtonItem66.ImageOptions.ImageIndex = 0;
            this.barButtonItem66.Name = "barButtonItem66";
            toolTipTitleItem9.Text = "Zurück";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "zur Ursprungsmaske";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.barButtonItem66.SuperTip = superToolTip9;
            this.barButtonItem67.Caption = "Speichern";
            this.barButtonItem67.Id = 9;
            this.barButtonItem67.Name = "barButtonItem67";
            toolTipTitleItem10.Text = "Speichern des Grundeintrages";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "STRG + Y";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.barButtonItem67.SuperTip = superToolTip10;
            this.barSubItemAnsichten.Caption = "Ansichten";
            this.barSubItemAnsichten.Id = 19;
            this.barSubItemAnsichten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69)});
            this.barSubItemAnsichten.MenuCaption = "Ansichten";
            this.barSubItemAnsichten.Name = "barSubItemAnsichten";
            this.barSubItemAnsichten.ShowMenuCaption = true;
            this.barSubItemAnsichten.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem68.Caption = "Ansicht Speichern";
            this.barButtonItem68.Id = 20;
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem69.Caption = "Standard Ansicht speichern";
            this.barButtonItem69.Id = 21;
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem70.Caption = "Brief | eMail schreiben";
            this.barButtonItem70.Id = 11;
            this.barButtonItem70.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem71.Caption = "eMail schreiben";
            this.barButtonItem71.Id = 12;
            this.barButtonItem71.ImageOptions.ImageIndex = 22;
            this.barButtonItem71.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItem71.Name = "barButtonItem71";
            this.barButtonItem71.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItem72.Caption = "Notiz hinterlegen";
            this.barButtonItem72.Id = 13;
            this.barButtonItem72.ImageOptions.ImageIndex = 13;
            this.barButtonItem72.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
            this.barButtonItem72.Name = "barButtonItem72";
            this.barButtonItem72.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItem73.Caption = "Brief Konfiguration";
            this.barButtonItem73.Id = 14;
            this.barButtonItem73.ImageOptions.ImageIndex = 10;
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barButtonItem74.Caption = "Bankdaten zeigen";
            this.barButtonItem74.Id = 16;
            this.barButtonItem74.Name = "barButtonItem74";
            toolTipTitleItem11.Text = "Bankdaten";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.barButtonItem74.SuperTip = superToolTip11;
            this.barButtonItem75.Caption = "Kontaktdetails zeigen";
            this.barButtonItem75.Id = 17;
            this.barButtonItem75.Name = "barButtonItem75";
            toolTipTitleItem20.Text = "Kontaktdetails";
            toolTipItem20.LeftIndent = 6;
            toolTipItem20.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
            superToolTip20.Items.Add(toolTipTitleItem20);
            superToolTip20.Items.Add(toolTipItem20);
            this.barButtonItem75.SuperTip = superToolTip20;
            this.barButtonItem76.Caption = "Adressdaten zeigen";
            this.barButtonItem76.Id = 18;
            this.barButtonItem76.Name = "barButtonItem76";
            toolTipTitleItem21.Text = "Adressdaten";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            superToolTip21.Items.Add(toolTipTitleItem21);
            superToolTip21.Items.Add(toolTipItem21);
            this.barButtonItem76.SuperTip = superToolTip21;
            this.barSubItemMultiselektion2.Caption = "Multiselektion";
            this.barSubItemMultiselektion2.Id = 22;
            this.barSubItemMultiselektion2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem78)});
            this.barSubItemMultiselektion2.MenuCaption = "Multiselektion";
            this.barSubItemMultiselektion2.Name = "barSubItemMultiselektion2";
            this.barButtonItem77.Caption = "Aktivieren";
            this.barButtonItem77.Id = 23;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem78.Caption = "Deaktivieren";
            this.barButtonItem78.Id = 24;
            this.barButtonItem78.Name = "barButtonItem78";
            this.barButtonItem79.Caption = "Kundenliste aktualisieren";
            this.barButtonItem79.Id = 25;
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem80.Caption = "Standard Speichern";
            this.barButtonItem80.Id = 27;
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem81.Caption = "Speichern";
            this.barButtonItem81.Id = 28;
            this.barButtonItem81.Name = "barButtonItem81";
            this.barSubItemAufgabenBankdaten5.Caption = "Aufgaben Bankdaten";
            this.barSubItemAufgabenBankdaten5.Id = 1;
            this.barSubItemAufgabenBankdaten5.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenBankdaten5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem82),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem83),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84)});
            this.barSubItemAufgabenBankdaten5.Name = "barSubItemAufgabenBankdaten5";
            this.barButtonItem82.Caption = "Bankdaten hinzufügen";
            this.barButtonItem82.Id = 3;
            this.barButtonItem82.ImageOptions.ImageIndex = 14;
            this.barButtonItem82.Name = "barButtonItem82";
            this.barButtonItem83.Caption = "Bankdaten ändern";
            this.barButtonItem83.Id = 2;
            this.barButtonItem83.ImageOptions.ImageIndex = 15;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem84.Caption = "Bankdaten löschen";
            this.barButtonItem84.Id = 9;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barSubItemAufgabenKontaktart5.Caption = "Aufgaben Kontaktart";
            this.barSubItemAufgabenKontaktart5.Id = 4;
            this.barSubItemAufgabenKontaktart5.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenKontaktart5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem85),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem86)});
            this.barSubItemAufgabenKontaktart5.Name = "barSubItemAufgabenKontaktart5";
            this.barButtonItem85.Caption = "Kontaktart hinzufügen";
            this.barButtonItem85.Id = 5;
            this.barButtonItem85.ImageOptions.ImageIndex = 14;
            this.barButtonItem85.Name = "barButtonItem85";
            toolTipTitleItem12.Text = "Kontaktart hinzufügen";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in de" +
    "r Sie Ihre Daten hinterlegen können.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.barButtonItem85.SuperTip = superToolTip12;
            this.barButtonItem86.Caption = "Kontaktart löschen";
            this.barButtonItem86.Id = 10;
            this.barButtonItem86.Name = "barButtonItem86";
            toolTipTitleItem13.Text = "Löschen ";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            this.barButtonItem86.SuperTip = superToolTip13;
            this.barSubItemAufgabenAdressen5.Caption = "Aufgaben Adressen";
            this.barSubItemAufgabenAdressen5.Id = 6;
            this.barSubItemAufgabenAdressen5.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenAdressen5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem87),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem88),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89)});
            this.barSubItemAufgabenAdressen5.Name = "barSubItemAufgabenAdressen5";
            this.barButtonItem87.Caption = "Adresse hinzufügen";
            this.barButtonItem87.Id = 7;
            this.barButtonItem87.ImageOptions.ImageIndex = 14;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem88.Caption = "Adressen ändern";
            this.barButtonItem88.Id = 11;
            this.barButtonItem88.ImageOptions.ImageIndex = 15;
            this.barButtonItem88.Name = "barButtonItem88";
            this.barButtonItem89.Caption = "Adresse Löschen";
            this.barButtonItem89.Id = 8;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem90.Caption = "Zahlungshistorie";
            this.barButtonItem90.Id = 14;
            this.barButtonItem90.Name = "barButtonItem90";
            this.barButtonItem91.Caption = "Besuchshistorie";
            this.barButtonItem91.Id = 15;
            this.barButtonItem91.Name = "barButtonItem91";
            this.barButtonItem92.Caption = "Liste drucken";
            this.barButtonItem92.Id = 19;
            this.barButtonItem92.Name = "barButtonItem92";
            this.barButtonItem93.Caption = "Liste exportieren";
            this.barButtonItem93.Id = 20;
            this.barButtonItem93.Name = "barButtonItem93";
            this.barButtonItem94.Caption = "Dokumente zeigen";
            this.barButtonItem94.Id = 21;
            this.barButtonItem94.Name = "barButtonItem94";
            toolTipTitleItem14.Text = "Dokumente zeigen";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öff" +
    "nen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.barButtonItem94.SuperTip = superToolTip14;
            this.barButtonItem95.Caption = "Bemerkung zeigen";
            this.barButtonItem95.Id = 22;
            this.barButtonItem95.Name = "barButtonItem95";
            toolTipTitleItem15.Text = "Bemerkung zeigen ";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle In" +
    "formation hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die ents" +
    "prechende Funktion: Notiz hinterlegen!";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.barButtonItem95.SuperTip = superToolTip15;
            this.barButtonItem96.Caption = "Fibu Daten zeigen";
            this.barButtonItem96.Id = 23;
            this.barButtonItem96.Name = "barButtonItem96";
            toolTipTitleItem16.Text = "Finanzbuchhaltungsdaten";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlegen" +
    ".\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen " +
    "Kursleiter Kontakt bearbeiten. \r\n";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            this.barButtonItem96.SuperTip = superToolTip16;
            this.barButtonItem97.Caption = "bisherige Buchungen";
            this.barButtonItem97.Id = 24;
            this.barButtonItem97.Name = "barButtonItem97";
            this.barButtonItem98.Caption = "SMS schreiben";
            this.barButtonItem98.Id = 25;
            this.barButtonItem98.ImageOptions.ImageIndex = 7;
            this.barButtonItem98.Name = "barButtonItem98";
            this.barButtonItem99.Caption = "PDF hinzufügen";
            this.barButtonItem99.Id = 31;
            this.barButtonItem99.ImageOptions.ImageIndex = 26;
            this.barButtonItem99.Name = "barButtonItem99";
            toolTipTitleItem17.Text = "PDF hinzufügen";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Arch" +
    "iv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen" +
    " oder Dokumenten hinterlegen möchten.";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            this.barButtonItem99.SuperTip = superToolTip17;
            this.barButtonItem100.Caption = "eMail an alle";
            this.barButtonItem100.Id = 34;
            this.barButtonItem100.ImageOptions.ImageIndex = 22;
            this.barButtonItem100.Name = "barButtonItem100";
            toolTipTitleItem18.Text = "eMail an alle";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: d" +
    "er Eintrag verfügt über eine eMail Adresse.";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.barButtonItem100.SuperTip = superToolTip18;
            this.barCheckItemAuswahltreffen4.Caption = "Auswahl treffen";
            this.barCheckItemAuswahltreffen4.Id = 36;
            this.barCheckItemAuswahltreffen4.Name = "barCheckItemAuswahltreffen4";
            toolTipTitleItem19.Text = "Auswahl treffen";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an w" +
    "elche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Se" +
    "lektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            this.barCheckItemAuswahltreffen4.SuperTip = superToolTip19;
            this.barButtonItem101.Caption = "erweiterte Suche";
            this.barButtonItem101.Id = 37;
            this.barButtonItem101.Name = "barButtonItem101";
            this.barButtonItem102.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItem102.Id = 38;
            this.barButtonItem102.ImageOptions.ImageIndex = 24;
            this.barButtonItem102.Name = "barButtonItem102";
            this.barButtonItem103.Caption = "Liste neu Laden";
            this.barButtonItem103.Id = 39;
            this.barButtonItem103.ImageOptions.ImageIndex = 24;
            this.barButtonItem103.Name = "barButtonItem103";
            this.barButtonItem104.Caption = "Neuer Untereintrag";
            this.barButtonItem104.Id = 40;
            this.barButtonItem104.Name = "barButtonItem104";
            this.barSubItemWeitereFunktionen5.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen5.Id = 41;
            this.barSubItemWeitereFunktionen5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem105),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem95),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem94),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem96),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem98),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem99),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem106),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem107),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem108),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem109)});
            this.barSubItemWeitereFunktionen5.Name = "barSubItemWeitereFunktionen5";
            this.barButtonItem105.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItem105.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem105.Id = 50;
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem106.Caption = "Import Einträge aus Excel";
        }
    }
}
