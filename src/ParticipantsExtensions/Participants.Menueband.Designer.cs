#region "Kompatibilitaet"
#pragma warning disable CA1416 // Validate platform compatibility

#region "usings"

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using System;
using System.Drawing;
using System.Windows.Forms;
using MITETOR.ParticipantsExtensions;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraVerticalGrid;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Filtering;

#endregion

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participants));

            #region Initialisiere mein Menüband rechts oben

            this.barButtonItemAdressDelete.ItemClick += barButtonItemAdressDelete_ItemClick;

            this.btnShowZahlungsverlauf.Caption = "Zahlungshistorie";
            this.btnShowZahlungsverlauf.Id = 14;
            this.btnShowZahlungsverlauf.Name = "btnShowZahlungsverlauf";
            this.btnShowZahlungsverlauf.ItemClick += new ItemClickEventHandler(btnShowZahlungsverlauf_ItemClick);

            this.btnShowBesuchsHistorie.Caption = "Besuchshistorie";
            this.btnShowBesuchsHistorie.Id = 15;
            this.btnShowBesuchsHistorie.Name = "btnShowBesuchsHistorie";
            this.btnShowBesuchsHistorie.ItemClick += new ItemClickEventHandler(btnShowBesuchsHistorie_ItemClick);

            // barButtonItemPrintList
            this.barButtonItemPrintList.Caption = "Liste drucken";
            this.barButtonItemPrintList.Id = 19;
            this.barButtonItemPrintList.Name = "barButtonItemPrintList";
            this.barButtonItemPrintList.ItemClick += barButtonItemPrintList_ItemClick;

            // barButtonItemExportList
            this.barButtonItemExportList.Caption = "Liste exportieren";
            this.barButtonItemExportList.Id = 20;
            this.barButtonItemExportList.Name = "barButtonItemExportList";
            this.barButtonItemExportList.ItemClick += barButtonItemExportList_ItemClick;


            this.barButtonItemShowDocuments.Caption = "Dokumente zeigen";
            this.barButtonItemShowDocuments.Id = 21;
            this.barButtonItemShowDocuments.Name = "barButtonItemShowDocuments";
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem17.Text = "Dokumente zeigen";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öffnen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip10.Items.Add(toolTipTitleItem17);
            superToolTip10.Items.Add(toolTipItem17);
            this.barButtonItemShowDocuments.SuperTip = superToolTip10;
            this.barButtonItemShowDocuments.ItemClick += barButtonItemShowDocuments_ItemClick;

            this.barButtonItemShowBemerkung.Caption = "Bemerkung zeigen";
            this.barButtonItemShowBemerkung.Id = 22;
            this.barButtonItemShowBemerkung.Name = "barButtonItemShowBemerkung";
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem18.Text = "Bemerkung zeigen ";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle Information hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die entsprechende Funktion: Notiz hinterlegen!";
            superToolTip11.Items.Add(toolTipTitleItem18);
            superToolTip11.Items.Add(toolTipItem18);
            this.barButtonItemShowBemerkung.SuperTip = superToolTip11;
            this.barButtonItemShowBemerkung.ItemClick += barButtonItemShowBemerkung_ItemClick;

            this.barButtonItemShowFibu.Caption = "Fibu Daten zeigen";
            this.barButtonItemShowFibu.Id = 23;
            this.barButtonItemShowFibu.Name = "barButtonItemShowFibu";
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem19.Text = "Finanzbuchhaltungsdaten";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlegen.\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen Kursleiter Kontakt bearbeiten. \r\n";
            superToolTip12.Items.Add(toolTipTitleItem19);
            superToolTip12.Items.Add(toolTipItem19);
            this.barButtonItemShowFibu.SuperTip = superToolTip12;

            this.barButtonItemShowFibu.ItemClick += barButtonItemShowFibu_ItemClick;


            this.barButtonItemShowBisherigeBuchungen.Caption = "bisherige Buchungen";
            this.barButtonItemShowBisherigeBuchungen.Id = 24;
            this.barButtonItemShowBisherigeBuchungen.Name = "barButtonItemShowBisherigeBuchungen";
            this.barButtonItemShowBisherigeBuchungen.ItemClick += barButtonItemShowBisherigeBuchungen_ItemClick;

            this.barButtonSMSSchreiben.Caption = "SMS schreiben";
            this.barButtonSMSSchreiben.Id = 25;
            this.barButtonSMSSchreiben.ImageOptions.ImageIndex = 7;
            this.barButtonSMSSchreiben.Name = "barButtonSMSSchreiben";
            this.barButtonSMSSchreiben.ItemClick += barButtonSMSSchreiben_ItemClick;

            this.barButtonItemInsertPDF.Caption = "PDF hinzufügen";
            this.barButtonItemInsertPDF.Id = 31;
            this.barButtonItemInsertPDF.ImageOptions.ImageIndex = 26;
            this.barButtonItemInsertPDF.Name = "barButtonItemInsertPDF";
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem21.Text = "PDF hinzufügen";
            toolTipItem21.LeftIndent = 6;
            toolTipItem21.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Archiv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen oder Dokumenten hinterlegen möchten.";
            superToolTip14.Items.Add(toolTipTitleItem21);
            superToolTip14.Items.Add(toolTipItem21);
            this.barButtonItemInsertPDF.SuperTip = superToolTip14;
            this.barButtonItemInsertPDF.ItemClick += barButtonItemInsertPDF_ItemClick;

            this.barButtonItemEMailAnAlle.Caption = "eMail an alle";
            this.barButtonItemEMailAnAlle.Id = 34;
            this.barButtonItemEMailAnAlle.ImageOptions.ImageIndex = 22;
            this.barButtonItemEMailAnAlle.Name = "barButtonItemEMailAnAlle";

            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem22.Text = "eMail an alle";
            toolTipItem22.LeftIndent = 6;
            toolTipItem22.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: der Eintrag verfügt über eine eMail Adresse.";
            superToolTip15.Items.Add(toolTipTitleItem22);
            superToolTip15.Items.Add(toolTipItem22);

            this.barButtonItemEMailAnAlle.SuperTip = superToolTip15;
            this.barButtonItemEMailAnAlle.ItemClick += barButtonItemEMailAnAlle_ItemClick;


            this.barCheckItemAuswahlMassenEmails.Caption = "Auswahl treffen";
            this.barCheckItemAuswahlMassenEmails.Id = 36;
            this.barCheckItemAuswahlMassenEmails.Name = "barCheckItemAuswahlMassenEmails";
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem25.Text = "Auswahl treffen";
            toolTipItem25.LeftIndent = 6;
            toolTipItem25.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an welche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Selektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip17.Items.Add(toolTipTitleItem25);
            superToolTip17.Items.Add(toolTipItem25);
            this.barCheckItemAuswahlMassenEmails.SuperTip = superToolTip17;
            this.barCheckItemAuswahlMassenEmails.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barCheckItemAuswahlMassenEmails.CheckedChanged += barCheckItemAuswahlMassenEmails_CheckedChanged;


            this.barButtonItemExtendedSearch.Caption = "erweiterte Suche";
            this.barButtonItemExtendedSearch.Id = 37;
            this.barButtonItemExtendedSearch.Name = "barButtonItemExtendedSearch";
            this.barButtonItemExtendedSearch.ItemClick += barButtonItemExtendedSearch_ItemClick;

            this.barButtonItemNewsletterVerwalten.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItemNewsletterVerwalten.Id = 38;
            this.barButtonItemNewsletterVerwalten.ImageOptions.ImageIndex = 24;
            this.barButtonItemNewsletterVerwalten.Name = "barButtonItemNewsletterVerwalten";
            this.barButtonItemNewsletterVerwalten.ItemClick += barButtonItemNewsletterVerwalten_ItemClick;

            this.barButtonItemRefresh.Caption = "Liste neu Laden";
            this.barButtonItemRefresh.Id = 39;
            this.barButtonItemRefresh.ImageOptions.ImageIndex = 24;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += barButtonItemRefresh_ItemClick;

            this.barButtonItemUnterAdressEintrag.Caption = "Neuer Untereintrag";
            this.barButtonItemUnterAdressEintrag.Id = 40;
            this.barButtonItemUnterAdressEintrag.Name = "barButtonItemUnterAdressEintrag";
            this.barButtonItemUnterAdressEintrag.ItemClick += barButtonItemUnterAdressEintrag_ItemClick;


            this.barSubItemWeitereFunktionen3.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen3.Id = 41;
            this.barSubItemWeitereFunktionen3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemCheckIBAN),
            new DevExpress.XtraBars.LinkPersistInfo( this.DebitorenAccountHelper),
            new DevExpress.XtraBars.LinkPersistInfo( this.barButtonItemShowDocuments),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowFibu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonSMSSchreiben),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemInsertPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnsichtSpeichern),
             new DevExpress.XtraBars.LinkPersistInfo(this.barDel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportFromExcel),
             new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportTrainer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAktenzusammenfuehren),
               new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportList),
               new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportStammdaten),
               new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKundennummernEinspielen),
               new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMAssenTextEditor),
               new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNewsletterVerwalten)
            });
            this.barSubItemWeitereFunktionen3.Name = "barSubItemWeitereFunktionen3";

            this.barButtonItemCheckIBAN.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItemCheckIBAN.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemCheckIBAN.Id = 50;
            this.barButtonItemCheckIBAN.Name = "barButtonItemCheckIBAN";
            this.barButtonItemCheckIBAN.ItemClick += barButtonItemCheckIBAN_ItemClick;

            this.DebitorenAccountHelper.Caption = "Debitoren Konten erzeugen";
            this.DebitorenAccountHelper.Id = 52;
            this.DebitorenAccountHelper.Name = "DebitorenAccountHelper";
            this.DebitorenAccountHelper.ItemClick += DebitorenAccountHelper_ItemClick;

            this.barButtonItemImportFromExcel.Caption = "Import Einträge aus Excel";
            this.barButtonItemImportFromExcel.Id = 43;
            this.barButtonItemImportFromExcel.Name = "barButtonItemImportFromExcel";
            this.barButtonItemImportFromExcel.ItemClick += barButtonItemImportFromExcel_ItemClick;

            this.barButtonItemImportTrainer.Caption = "Import Kursleiter Einträge Excel";
            this.barButtonItemImportTrainer.Id = 46;
            this.barButtonItemImportTrainer.Name = "barButtonItemImportTrainer";
            this.barButtonItemImportTrainer.ItemClick += barButtonItemImportTrainer_ItemClick;

            this.barButtonItemAktenzusammenfuehren.Caption = "Akten zusammenführen";
            this.barButtonItemAktenzusammenfuehren.Id = 45;
            this.barButtonItemAktenzusammenfuehren.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAktenzusammenfuehren.ImageOptions.SvgImage")));
            this.barButtonItemAktenzusammenfuehren.Name = "barButtonItemAktenzusammenfuehren";
            this.barButtonItemAktenzusammenfuehren.ItemClick += barButtonItemAktenzusammenfuehren_ItemClick;

            this.barButtonItemExportStammdaten.Caption = "Export Stammdaten";
            this.barButtonItemExportStammdaten.Id = 49;
            this.barButtonItemExportStammdaten.Name = "barButtonItemExportStammdaten";
            this.barButtonItemExportStammdaten.ItemClick += barButtonItemExportStammdaten_ItemClick;

            this.barButtonItemKundennummernEinspielen.Caption = "Kundennummern einspielen";
            this.barButtonItemKundennummernEinspielen.Id = 51;
            this.barButtonItemKundennummernEinspielen.Name = "barButtonItemKundennummernEinspielen";
            this.barButtonItemKundennummernEinspielen.ItemClick += barButtonItemKundennummernEinspielen_ItemClick;

            this.barButtonItemMAssenTextEditor.Caption = "Massen Texteditor";
            this.barButtonItemMAssenTextEditor.Id = 53;
            this.barButtonItemMAssenTextEditor.Name = "barButtonItemMAssenTextEditor";
            this.barButtonItemMAssenTextEditor.ItemClick += barButtonItemMAssenTextEditor_ItemClick;


            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 44;
            this.barButtonItem5.Name = "barButtonItem5";

            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 47;
            this.barButtonItem6.Name = "barButtonItem6";

            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 48;
            this.barButtonItem13.Name = "barButtonItem13";

            #endregion

            #region Initialisiere das Ribbon Band
            this.ribbonPageAdressbuch.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroupBackToCaller,
                this.ribbonPageGroupAnsicht,
                this.ribbonPageGroupHauptmenü2,
                this.ribbonPageGroupweitereDaten4,
                this.ribbonPageGroupKommunikation,
                this.ribbonPageGroupVerlaufsdaten,
                this.ribbonPageGroupSuche,
                this.ribbonPageGroup1,
                this.ribbonPageGroup2});
            this.ribbonPageAdressbuch.Name = "ribbonPageAdressbuch";
            this.ribbonPageAdressbuch.Text = "Adressbuch";


            // 
            // ribbonPageGroupBackToCaller
            // 
            this.ribbonPageGroupBackToCaller.ItemLinks.Add(this.barButtonItemZurück);
            this.ribbonPageGroupBackToCaller.Name = "ribbonPageGroupBackToCaller";
            this.ribbonPageGroupBackToCaller.Text = "Zurück";
            this.ribbonPageGroupBackToCaller.Visible = false;

            // 
            // ribbonPageGroupAnsicht
            // 
            this.ribbonPageGroupAnsicht.Name = "ribbonPageGroupAnsicht";
            this.ribbonPageGroupAnsicht.Text = "Ansichten";

            // 
            // ribbonPageGroupHauptmenü2
            // 

            this.ribbonPageGroupHauptmenü2.ItemLinks.Add(this.barButtonItemNeuerAdresseintrag);
            this.ribbonPageGroupHauptmenü2.ItemLinks.Add(this.barButtonItemUnterAdressEintrag);
            this.ribbonPageGroupHauptmenü2.ItemLinks.Add(this.barButtonItemSave);

            this.ribbonPageGroupHauptmenü2.Name = "ribbonPageGroupHauptmenü2";
            this.ribbonPageGroupHauptmenü2.Text = "Hauptmenü";

            // 
            // ribbonPageGroupweitereDaten
            // 
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowBankData);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowKontakt);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowAdress);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barSubItemBankdatenaufgaben);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barSubItemAufgabenKontaktDetails);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barSubItemAufgabenAdressen);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowDocuments);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowBemerkung);
            this.ribbonPageGroupweitereDaten4.ItemLinks.Add(this.barButtonItemShowFibu);
            this.ribbonPageGroupweitereDaten4.Name = "ribbonPageGroupweitereDaten4";
            this.ribbonPageGroupweitereDaten4.Text = "weitere Daten";

            // 
            // ribbonPageGroupKommunikation
            // 
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barBriefschreiben);
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barButtonSMSSchreiben);
            this.ribbonPageGroupKommunikation.ItemLinks.Add(this.barButtonItemInsertPDF);
            this.ribbonPageGroupKommunikation.Name = "ribbonPageGroupKommunikation";
            this.ribbonPageGroupKommunikation.Text = "Kommunikation";

            // 
            // ribbonPageGroupVerlaufsdaten
            // 
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.btnShowZahlungsverlauf);
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.btnShowBesuchsHistorie);
            this.ribbonPageGroupVerlaufsdaten.ItemLinks.Add(this.barButtonItemShowBisherigeBuchungen);
            this.ribbonPageGroupVerlaufsdaten.Name = "ribbonPageGroupVerlaufsdaten";
            this.ribbonPageGroupVerlaufsdaten.Text = "Verlaufsdaten";

            // ribbonPageGroupSuche
            // 
            this.ribbonPageGroupSuche.ItemLinks.Add(this.barButtonItemExtendedSearch);
            this.ribbonPageGroupSuche.Name = "ribbonPageGroupSuche";
            this.ribbonPageGroupSuche.Text = "Suche";

            // ribbonPageGroup1
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "ribbonPageGroup1";

            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";

            this.ribbonPageAndereAufgabenHauptmenue.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                           this.ribbonPageGroupSonstiges,
            this.ribbonPageGroupExchange,
            this.ribbonPageGroupAnsichtenSpeichern});
            this.ribbonPageAndereAufgabenHauptmenue.Name = "ribbonPageAndereAufgabenHauptmenue";
            this.ribbonPageAndereAufgabenHauptmenue.Text = "weitere Aufgaben";

            // ribbonPageGroupsonstiges
            // 
            this.ribbonPageGroupSonstiges.ItemLinks.Add(this.barSubItemMultiselektion4);
            this.ribbonPageGroupSonstiges.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupSonstiges.ItemLinks.Add(this.barDel);

            this.ribbonPageGroupSonstiges.Name = "ribbonPageGroupSonstiges";
            this.ribbonPageGroupSonstiges.Text = "Admin";


            // 
            // ribbonPageGroupExchange
            // 
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItemPrintList);
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItemExportList);
            this.ribbonPageGroupExchange.ItemLinks.Add(this.barButtonItemExportStammdaten);
            this.ribbonPageGroupExchange.Name = "ribbonPageGroupExchange";
            this.ribbonPageGroupExchange.Text = "Exchange";

            // 
            // ribbonPageGroupAnsichtenSpeichern
            // 
            this.ribbonPageGroupAnsichtenSpeichern.ItemLinks.Add(this.barButtonItemSaveAnsicht);
            this.ribbonPageGroupAnsichtenSpeichern.ItemLinks.Add(this.barButtonItemStandardAnsichtspeichern);
            this.ribbonPageGroupAnsichtenSpeichern.Name = "ribbonPageGroupAnsichtenSpeichern";
            this.ribbonPageGroupAnsichtenSpeichern.Text = "Ansichten speichern";
            #endregion


            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";

            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";

            // 
            // listBoxControl_hierarchiekonfig
            // 
            this.listBoxControl_hierarchiekonfig.Location = new System.Drawing.Point(440, 568);
            this.listBoxControl_hierarchiekonfig.Name = "listBoxControl_hierarchiekonfig";
            this.listBoxControl_hierarchiekonfig.Size = new System.Drawing.Size(664, 110);
            this.listBoxControl_hierarchiekonfig.StyleController = this.layoutRoot;
            this.listBoxControl_hierarchiekonfig.TabIndex = 140;
            this.listBoxControl_hierarchiekonfig.DoubleClick += new System.EventHandler(this.listBoxControl_hierarchiekonfig_DoubleClick);
            // 
            // lookUpEditSprache
            // 
            this.lookUpEditSprache.Location = new System.Drawing.Point(808, 5);
            this.lookUpEditSprache.MenuManager = this.ribbonControlMainRibbon;
            this.lookUpEditSprache.Name = "lookUpEditSprache";
            this.lookUpEditSprache.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSprache.Properties.NullText = "";
            this.lookUpEditSprache.Size = new System.Drawing.Size(296, 20);
            this.lookUpEditSprache.StyleController = this.layoutRoot;
            this.lookUpEditSprache.TabIndex = 139;

            // 
            // lookUpEditsprache1
            // 
            this.lookUpEditsprache1.Location = new System.Drawing.Point(1052, -263);
            this.lookUpEditsprache1.MenuManager = this.ribbonControlMainRibbon;
            this.lookUpEditsprache1.Name = "lookUpEditsprache1";
            this.lookUpEditsprache1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditsprache1.Properties.NullText = "";
            this.lookUpEditsprache1.Size = new System.Drawing.Size(270, 20);
            this.lookUpEditsprache1.StyleController = this.layoutRoot;
            this.lookUpEditsprache1.TabIndex = 137;
            this.lookUpEditsprache1.EditValueChanged += new System.EventHandler(this.cboLanguages_EditValueChanged);
            // 
            // lookUpEditOnlinerollen
            // 
            this.lookUpEditOnlinerollen.Location = new System.Drawing.Point(772, -187);
            this.lookUpEditOnlinerollen.MenuManager = this.ribbonControlMainRibbon;
            this.lookUpEditOnlinerollen.Name = "lookUpEditOnlinerollen";
            this.lookUpEditOnlinerollen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditOnlinerollen.Properties.NullText = "";
            this.lookUpEditOnlinerollen.Size = new System.Drawing.Size(332, 20);
            this.lookUpEditOnlinerollen.StyleController = this.layoutRoot;
            this.lookUpEditOnlinerollen.TabIndex = 135;


            // 
            // lblDeleteCompanyGrouping
            // 
            this.lblDeleteCompanyGrouping.AllowHtmlString = true;
            this.lblDeleteCompanyGrouping.Appearance.ImageIndex = 0;
            this.lblDeleteCompanyGrouping.Appearance.ImageList = this.imageCollection1;
            this.lblDeleteCompanyGrouping.Appearance.Options.UseImageIndex = true;
            this.lblDeleteCompanyGrouping.Appearance.Options.UseImageList = true;
            this.lblDeleteCompanyGrouping.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDeleteCompanyGrouping.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeleteCompanyGrouping.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDeleteCompanyGrouping.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblDeleteCompanyGrouping.ImageOptions.SvgImage")));
            this.lblDeleteCompanyGrouping.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblDeleteCompanyGrouping.Location = new System.Drawing.Point(1076, -117);
            this.lblDeleteCompanyGrouping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeleteCompanyGrouping.Name = "lblDeleteCompanyGrouping";
            this.lblDeleteCompanyGrouping.Size = new System.Drawing.Size(28, 22);
            this.lblDeleteCompanyGrouping.StyleController = this.layoutRoot;
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem27 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem27.Text = "LÖSCHEN";
            toolTipItem27.LeftIndent = 6;
            toolTipItem27.Text = "Löscht den ausgewählten Listeneintrag";
            superToolTip19.Items.Add(toolTipTitleItem27);
            superToolTip19.Items.Add(toolTipItem27);
            this.lblDeleteCompanyGrouping.SuperTip = superToolTip19;
            this.lblDeleteCompanyGrouping.TabIndex = 134;
            this.lblDeleteCompanyGrouping.ToolTipController = this.toolTipController1;
            this.lblDeleteCompanyGrouping.Click += new System.EventHandler(this.lblDeleteCompanyGrouping_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(18, 18);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Trash.png");
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 18000;
            this.toolTipController1.ReshowDelay = 50;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // btnAddAllFromOneCoursgroup
            // 
            this.btnAddAllFromOneCoursgroup.Location = new System.Drawing.Point(1278, 733);
            this.btnAddAllFromOneCoursgroup.Name = "btnAddAllFromOneCoursgroup";
            this.btnAddAllFromOneCoursgroup.Size = new System.Drawing.Size(119, 22);
            this.btnAddAllFromOneCoursgroup.StyleController = this.layoutRoot;
            this.btnAddAllFromOneCoursgroup.TabIndex = 131;
            this.btnAddAllFromOneCoursgroup.Text = "Alle hinzufügen";
            this.btnAddAllFromOneCoursgroup.Click += new System.EventHandler(this.btnAddAllFromOneCoursgroup_Click);
            // 
            // cboCourseGroupChooserForCourseleadersCourseTypes
            // 
            this.cboCourseGroupChooserForCourseleadersCourseTypes.Location = new System.Drawing.Point(659, 733);
            this.cboCourseGroupChooserForCourseleadersCourseTypes.MenuManager = this.ribbonControlMainRibbon;
            this.cboCourseGroupChooserForCourseleadersCourseTypes.Name = "cboCourseGroupChooserForCourseleadersCourseTypes";
            this.cboCourseGroupChooserForCourseleadersCourseTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCourseGroupChooserForCourseleadersCourseTypes.Size = new System.Drawing.Size(615, 20);
            this.cboCourseGroupChooserForCourseleadersCourseTypes.StyleController = this.layoutRoot;
            this.cboCourseGroupChooserForCourseleadersCourseTypes.TabIndex = 130;
            // 
            // gridControlMarketingDocs
            // 
            this.gridControlMarketingDocs.ContextMenuStrip = this.contextMenuDeleteDoc;
            this.gridControlMarketingDocs.Cursor = System.Windows.Forms.Cursors.Default;
            // 
            // 
            // 
            this.gridControlMarketingDocs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlMarketingDocs.Location = new System.Drawing.Point(446, 733);
            this.gridControlMarketingDocs.MainView = this.gridViewMarketingDocs;
            this.gridControlMarketingDocs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlMarketingDocs.Name = "gridControlMarketingDocs";
            this.gridControlMarketingDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemTimeEdit2});
            this.gridControlMarketingDocs.Size = new System.Drawing.Size(951, 252);
            this.gridControlMarketingDocs.TabIndex = 129;
            this.gridControlMarketingDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarketingDocs});
            this.gridControlMarketingDocs.DoubleClick += new System.EventHandler(this.gridControlMarketingDocs_DoubleClick);
            // 
            // contextMenuDeleteDoc
            // 
            this.contextMenuDeleteDoc.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuDeleteDoc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.löschenToolStripMenuItem3});
            this.contextMenuDeleteDoc.Name = "contextMenuDeleteDoc";
            this.contextMenuDeleteDoc.Size = new System.Drawing.Size(128, 26);
            // 
            // löschenToolStripMenuItem3
            // 
            this.löschenToolStripMenuItem3.Name = "löschenToolStripMenuItem3";
            this.löschenToolStripMenuItem3.Size = new System.Drawing.Size(127, 22);
            this.löschenToolStripMenuItem3.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem3.Click += new System.EventHandler(this.löschenToolStripMenuItem3_Click);
            // 
            // gridViewMarketingDocs
            // 
            this.gridViewMarketingDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTitel,
            this.gridColumnDatum,
            this.gridColumnTyp,
            this.gridColumnDatumUhrzeit,
            this.gridColumnUrheber});
            this.gridViewMarketingDocs.GridControl = this.gridControlMarketingDocs;
            this.gridViewMarketingDocs.GroupCount = 1;
            this.gridViewMarketingDocs.Name = "gridViewMarketingDocs";
            this.gridViewMarketingDocs.OptionsView.RowAutoHeight = true;
            this.gridViewMarketingDocs.OptionsView.ShowDetailButtons = false;
            this.gridViewMarketingDocs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDatum, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDatumUhrzeit, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnTitel
            // 
            this.gridColumnTitel.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnTitel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnTitel.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnTitel.Caption = "Titel";
            this.gridColumnTitel.FieldName = "topic";
            this.gridColumnTitel.Name = "gridColumnTitel";
            this.gridColumnTitel.OptionsColumn.AllowEdit = false;
            this.gridColumnTitel.OptionsColumn.ReadOnly = true;
            this.gridColumnTitel.Visible = true;
            this.gridColumnTitel.VisibleIndex = 0;
            this.gridColumnTitel.Width = 235;
            // 
            // gridColumnDatum
            // 
            this.gridColumnDatum.Caption = "Datum";
            this.gridColumnDatum.ColumnEdit = this.repositoryItemDateEdit3;
            this.gridColumnDatum.FieldName = "docDate";
            this.gridColumnDatum.Name = "gridColumnDatum";
            this.gridColumnDatum.OptionsColumn.AllowEdit = false;
            this.gridColumnDatum.OptionsColumn.ReadOnly = true;
            this.gridColumnDatum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gridColumnDatum.Visible = true;
            this.gridColumnDatum.VisibleIndex = 1;
            this.gridColumnDatum.Width = 173;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // gridColumnTyp
            // 
            this.gridColumnTyp.Caption = "Typ";
            this.gridColumnTyp.FieldName = "docExt";
            this.gridColumnTyp.Name = "gridColumnTyp";
            this.gridColumnTyp.OptionsColumn.AllowEdit = false;
            this.gridColumnTyp.OptionsColumn.ReadOnly = true;
            this.gridColumnTyp.Visible = true;
            this.gridColumnTyp.VisibleIndex = 1;
            this.gridColumnTyp.Width = 71;
            // 
            // gridColumnDatumUhrzeit
            // 
            this.gridColumnDatumUhrzeit.Caption = "Datum Uhrzeit";
            this.gridColumnDatumUhrzeit.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gridColumnDatumUhrzeit.FieldName = "docDate";
            this.gridColumnDatumUhrzeit.Name = "gridColumnDatumUhrzeit";
            this.gridColumnDatumUhrzeit.Visible = true;
            this.gridColumnDatumUhrzeit.VisibleIndex = 2;
            this.gridColumnDatumUhrzeit.Width = 80;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = "t";
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gridColumnUrheber
            // 
            this.gridColumnUrheber.Caption = "Urheber";
            this.gridColumnUrheber.FieldName = "Creator";
            this.gridColumnUrheber.Name = "gridColumnUrheber";
            this.gridColumnUrheber.OptionsColumn.AllowEdit = false;
            this.gridColumnUrheber.OptionsColumn.ReadOnly = true;
            this.gridColumnUrheber.Visible = true;
            this.gridColumnUrheber.VisibleIndex = 3;
            // 
            // dgvCoursTypesParticipants
            // 
            this.dgvCoursTypesParticipants.Location = new System.Drawing.Point(453, 385);
            this.dgvCoursTypesParticipants.MainView = this.gridViewCourseTypesParticipants;
            this.dgvCoursTypesParticipants.MenuManager = this.ribbonControlMainRibbon;
            this.dgvCoursTypesParticipants.Name = "dgvCoursTypesParticipants";
            this.dgvCoursTypesParticipants.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEditKursartenKursbedarf,
            this.repositoryItemIsStandardKursartCheckEdit,
            this.repositoryItemTextEdit1,
            this.repositoryItemButtonEditRunCoachSearch});
            this.dgvCoursTypesParticipants.ShowOnlyPredefinedDetails = true;
            this.dgvCoursTypesParticipants.Size = new System.Drawing.Size(638, 150);
            this.dgvCoursTypesParticipants.TabIndex = 128;
            this.dgvCoursTypesParticipants.UseEmbeddedNavigator = true;
            this.dgvCoursTypesParticipants.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCourseTypesParticipants});
            // 
            // gridViewCourseTypesParticipants
            // 
            this.gridViewCourseTypesParticipants.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnRefTotblAssociatedTeilnehmerKey,
            this.gridColumnRefTotblAssociatedTeilnehmer,
            this.gridColumnKursart,
            this.gridColumn13,
            this.gridColumnKürzel,
            this.gridColumnConnectionForAssociation,
            this.gridColumn16,
            this.gridColumnIsStandardKursart,
            this.colNote,
            this.gridColumnRunCoachSearcher});
            this.gridViewCourseTypesParticipants.GridControl = this.dgvCoursTypesParticipants;
            this.gridViewCourseTypesParticipants.Name = "gridViewCourseTypesParticipants";
            // 
            // gridColumnRefTotblAssociatedTeilnehmerKey
            // 
            this.gridColumnRefTotblAssociatedTeilnehmerKey.FieldName = "RefTotblAssociatedTeilnehmer!Key";
            this.gridColumnRefTotblAssociatedTeilnehmerKey.Name = "gridColumnRefTotblAssociatedTeilnehmerKey";
            // 
            // gridColumnRefTotblAssociatedTeilnehmer
            // 
            this.gridColumnRefTotblAssociatedTeilnehmer.FieldName = "RefTotblAssociatedTeilnehmer";
            this.gridColumnRefTotblAssociatedTeilnehmer.Name = "gridColumnRefTotblAssociatedTeilnehmer";
            // 
            // gridColumnKursart
            // 
            this.gridColumnKursart.Caption = "Kursart";
            this.gridColumnKursart.ColumnEdit = this.repositoryItemGridLookUpEditKursartenKursbedarf;
            this.gridColumnKursart.FieldName = "RepGuidFromtblKursPool";
            this.gridColumnKursart.Name = "gridColumnKursart";
            this.gridColumnKursart.Visible = true;
            this.gridColumnKursart.VisibleIndex = 0;
            // 
            // repositoryItemGridLookUpEditKursartenKursbedarf
            // 
            this.repositoryItemGridLookUpEditKursartenKursbedarf.AutoHeight = false;
            this.repositoryItemGridLookUpEditKursartenKursbedarf.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEditKursartenKursbedarf.DataSource = this.xpCollectionKursPool;
            this.repositoryItemGridLookUpEditKursartenKursbedarf.DisplayMember = "KursBezeichung";
            this.repositoryItemGridLookUpEditKursartenKursbedarf.Name = "repositoryItemGridLookUpEditKursartenKursbedarf";
            this.repositoryItemGridLookUpEditKursartenKursbedarf.PopupView = this.gridView3;
            this.repositoryItemGridLookUpEditKursartenKursbedarf.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.repositoryItemGridLookUpEditKursartenKursbedarf.ValueMember = "repGuid";
            this.repositoryItemGridLookUpEditKursartenKursbedarf.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // xpCollectionKursPool
            // 
            this.xpCollectionKursPool.CriteriaString = "[Aktiv] = True";
            this.xpCollectionKursPool.ObjectType = typeof(K3Daten.tblKursPool);
            this.xpCollectionKursPool.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[KursBezeichung]", DevExpress.Xpo.DB.SortingDirection.Ascending)});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKursBezeichung,
            this.gridColumnKursgruppe,
            this.gridColumnKursShort,
            this.gridColumnCourseCategory,
            this.gridColumnCourseGroupingDetail});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnKursBezeichung
            // 
            this.gridColumnKursBezeichung.FieldName = "KursBezeichung";
            this.gridColumnKursBezeichung.Name = "gridColumnKursBezeichung";
            this.gridColumnKursBezeichung.OptionsColumn.AllowEdit = false;
            this.gridColumnKursBezeichung.Visible = true;
            this.gridColumnKursBezeichung.VisibleIndex = 0;
            // 
            // gridColumnKursgruppe
            // 
            this.gridColumnKursgruppe.FieldName = "Kursgruppe";
            this.gridColumnKursgruppe.Name = "gridColumnKursgruppe";
            this.gridColumnKursgruppe.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnKursShort
            // 
            this.gridColumnKursShort.FieldName = "KursShort";
            this.gridColumnKursShort.Name = "gridColumnKursShort";
            this.gridColumnKursShort.OptionsColumn.AllowEdit = false;
            this.gridColumnKursShort.Visible = true;
            this.gridColumnKursShort.VisibleIndex = 1;
            // 
            // gridColumnCourseCategory
            // 
            this.gridColumnCourseCategory.FieldName = "CourseCategory";
            this.gridColumnCourseCategory.Name = "gridColumnCourseCategory";
            this.gridColumnCourseCategory.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCourseGroupingDetail
            // 
            this.gridColumnCourseGroupingDetail.FieldName = "CourseGroupingDetail";
            this.gridColumnCourseGroupingDetail.Name = "gridColumnCourseGroupingDetail";
            this.gridColumnCourseGroupingDetail.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumnKürzel
            // 
            this.gridColumnKürzel.Caption = "Kürzel";
            this.gridColumnKürzel.FieldName = "KursPoolData.KursShort";
            this.gridColumnKürzel.Name = "gridColumnKürzel";
            this.gridColumnKürzel.OptionsColumn.AllowEdit = false;
            this.gridColumnKürzel.Visible = true;
            this.gridColumnKürzel.VisibleIndex = 1;
            // 
            // gridColumnConnectionForAssociation
            // 
            this.gridColumnConnectionForAssociation.FieldName = "ConnectionForAssociation";
            this.gridColumnConnectionForAssociation.Name = "gridColumnConnectionForAssociation";
            this.gridColumnConnectionForAssociation.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "repGuid";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumnIsStandardKursart
            // 
            this.gridColumnIsStandardKursart.Caption = "Standard";
            this.gridColumnIsStandardKursart.ColumnEdit = this.repositoryItemIsStandardKursartCheckEdit;
            this.gridColumnIsStandardKursart.FieldName = "IsStandardValue";
            this.gridColumnIsStandardKursart.Name = "gridColumnIsStandardKursart";
            this.gridColumnIsStandardKursart.Visible = true;
            this.gridColumnIsStandardKursart.VisibleIndex = 2;
            // 
            // repositoryItemIsStandardKursartCheckEdit
            // 
            this.repositoryItemIsStandardKursartCheckEdit.AutoHeight = false;
            this.repositoryItemIsStandardKursartCheckEdit.Name = "repositoryItemIsStandardKursartCheckEdit";
            this.repositoryItemIsStandardKursartCheckEdit.CheckedChanged += new System.EventHandler(this.repositoryItemIsStandardKursartCheckEdit_CheckedChanged);
            // 
            // colNote
            // 
            this.colNote.Caption = "Schule";
            this.colNote.ColumnEdit = this.repositoryItemTextEdit1;
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumnRunCoachSearcher
            // 
            this.gridColumnRunCoachSearcher.Caption = "Suche...";
            this.gridColumnRunCoachSearcher.ColumnEdit = this.repositoryItemButtonEditRunCoachSearch;
            this.gridColumnRunCoachSearcher.FieldName = "gridColumn17";
            this.gridColumnRunCoachSearcher.MinWidth = 19;
            this.gridColumnRunCoachSearcher.Name = "gridColumnRunCoachSearcher";
            this.gridColumnRunCoachSearcher.OptionsColumn.AllowMove = false;
            this.gridColumnRunCoachSearcher.OptionsColumn.AllowShowHide = false;
            this.gridColumnRunCoachSearcher.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnRunCoachSearcher.OptionsColumn.FixedWidth = true;
            this.gridColumnRunCoachSearcher.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnRunCoachSearcher.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnRunCoachSearcher.Visible = true;
            this.gridColumnRunCoachSearcher.VisibleIndex = 4;
            // 
            // repositoryItemButtonEditRunCoachSearch
            // 
            this.repositoryItemButtonEditRunCoachSearch.AutoHeight = false;
            this.repositoryItemButtonEditRunCoachSearch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemButtonEditRunCoachSearch.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEditRunCoachSearch.Name = "repositoryItemButtonEditRunCoachSearch";
            this.repositoryItemButtonEditRunCoachSearch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditRunCoachSearch.Click += new System.EventHandler(this.repositoryItemButtonEditRunCoachSearch_Click);
            // 
            // diagramPanAndZoomControl1
            // 
            this.diagramPanAndZoomControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.diagramPanAndZoomControl1.CanUpdateView = false;
            this.diagramPanAndZoomControl1.Location = new System.Drawing.Point(2, 740);
            this.diagramPanAndZoomControl1.Name = "diagramPanAndZoomControl1";
            this.diagramPanAndZoomControl1.Padding = new System.Windows.Forms.Padding(3);
            this.diagramPanAndZoomControl1.Size = new System.Drawing.Size(1431, 1);
            this.diagramPanAndZoomControl1.TabIndex = 127;
            // 
            // dgvAssociatedCoursesForCourseleaders
            // 
            this.dgvAssociatedCoursesForCourseleaders.Location = new System.Drawing.Point(446, 759);
            this.dgvAssociatedCoursesForCourseleaders.MainView = this.gridViewAssociatedCoursTypesForCourseleaders;
            this.dgvAssociatedCoursesForCourseleaders.MenuManager = this.ribbonControlMainRibbon;
            this.dgvAssociatedCoursesForCourseleaders.Name = "dgvAssociatedCoursesForCourseleaders";
            this.dgvAssociatedCoursesForCourseleaders.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemGridLookUpEdit1});
            this.dgvAssociatedCoursesForCourseleaders.ShowOnlyPredefinedDetails = true;
            this.dgvAssociatedCoursesForCourseleaders.Size = new System.Drawing.Size(951, 226);
            this.dgvAssociatedCoursesForCourseleaders.TabIndex = 126;
            this.dgvAssociatedCoursesForCourseleaders.UseEmbeddedNavigator = true;
            this.dgvAssociatedCoursesForCourseleaders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAssociatedCoursTypesForCourseleaders});
        }
        
    }
}
#pragma warning restore CA1416
#endregion
