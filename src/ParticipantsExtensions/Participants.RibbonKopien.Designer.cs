using System;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, K3Daten.IObserver
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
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
            barButtonItem106.Id = 43;
            barButtonItem106.Name = "barButtonItem106";
            barButtonItem107.Caption = "Import Kursleiter Einträge Excel";
            barButtonItem107.Id = 46;
            barButtonItem107.Name = "barButtonItem107";
            barButtonItem108.Caption = "Akten zusammenführen";
            barButtonItem108.Id = 45;
            barButtonItem108.Name = "barButtonItem108";
            barButtonItem109.Caption = "Export Stammdaten";
            barButtonItem109.Id = 49;
            barButtonItem109.Name = "barButtonItem109";
            barButtonItem110.Caption = "barButtonItem5";
            barButtonItem110.Id = 44;
            barButtonItem110.Name = "barButtonItem110";
            barButtonItem111.Caption = "barButtonItem6";
            barButtonItem111.Id = 47;
            barButtonItem111.Name = "barButtonItem111";
            barButtonItem112.Caption = "barButtonItem13";
            barButtonItem112.Id = 48;
            barButtonItem112.Name = "barButtonItem112";
            ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZurück5,
            this.ribbonPageGroupAnsichten5,
            this.ribbonPageGroupHauptmenü5,
            this.ribbonPageGroupweitereDaten5,
            this.ribbonPageGroupKommunikation5,
            this.ribbonPageGroupVerlaufsdaten5,
            this.ribbonPageGroupSuche5});
            ribbonPage4.Name = "ribbonPage4";
            ribbonPage4.Text = "Adressbuch";
            ribbonPageGroupZurück5.ItemLinks.Add(barButtonItem66);
            ribbonPageGroupZurück5.Name = "ribbonPageGroupZurück5";
            ribbonPageGroupZurück5.Text = "Zurück";
            ribbonPageGroupZurück5.Visible = false;
            ribbonPageGroupAnsichten5.Name = "ribbonPageGroupAnsichten5";
            ribbonPageGroupAnsichten5.Text = "Ansichten";
            ribbonPageGroupHauptmenü5.ItemLinks.Add(barButtonItem63);
            ribbonPageGroupHauptmenü5.ItemLinks.Add(barButtonItem104);
            ribbonPageGroupHauptmenü5.ItemLinks.Add(barButtonItem67);
            ribbonPageGroupHauptmenü5.Name = "ribbonPageGroupHauptmenü5";
            ribbonPageGroupHauptmenü5.Text = "Hauptmenü";
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem74);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem75);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem76);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barSubItemAufgabenBankdaten5);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barSubItemAufgabenKontaktart5);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barSubItemAufgabenAdressen5);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem94);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem95);
            ribbonPageGroupweitereDaten5.ItemLinks.Add(barButtonItem96);
            ribbonPageGroupweitereDaten5.Name = "ribbonPageGroupweitereDaten5";
            ribbonPageGroupweitereDaten5.Text = "weitere Daten";
            ribbonPageGroupKommunikation5.ItemLinks.Add(barButtonItem70);
            ribbonPageGroupKommunikation5.ItemLinks.Add(barButtonItem98);
            ribbonPageGroupKommunikation5.ItemLinks.Add(barButtonItem99);
            ribbonPageGroupKommunikation5.Name = "ribbonPageGroupKommunikation5";
            ribbonPageGroupKommunikation5.Text = "Kommunikation";
            ribbonPageGroupVerlaufsdaten5.ItemLinks.Add(barButtonItem90);
            ribbonPageGroupVerlaufsdaten5.ItemLinks.Add(barButtonItem91);
            ribbonPageGroupVerlaufsdaten5.ItemLinks.Add(barButtonItem97);
            ribbonPageGroupVerlaufsdaten5.Name = "ribbonPageGroupVerlaufsdaten5";
            ribbonPageGroupVerlaufsdaten5.Text = "Verlaufsdaten";
            ribbonPageGroupSuche5.ItemLinks.Add(barButtonItem101);
            ribbonPageGroupSuche5.Name = "ribbonPageGroupSuche5";
            ribbonPageGroupSuche5.Text = "Suche";
            ribbonPageweitereAufgaben5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdmin4,
            this.ribbonPageGroupExchange4,
            this.ribbonPageGroupAnsichtenspeichern4});
            ribbonPageweitereAufgaben5.Name = "ribbonPageweitereAufgaben5";
            ribbonPageweitereAufgaben5.Text = "weitere Aufgaben";
            ribbonPageGroupAdmin4.ItemLinks.Add(barSubItemMultiselektion2);
            ribbonPageGroupAdmin4.ItemLinks.Add(barButtonItem103);
            ribbonPageGroupAdmin4.ItemLinks.Add(barButtonItem64);
            ribbonPageGroupAdmin4.Name = "ribbonPageGroupAdmin4";
            ribbonPageGroupAdmin4.Text = "Admin";
            ribbonPageGroupExchange4.ItemLinks.Add(barButtonItem92);
            ribbonPageGroupExchange4.ItemLinks.Add(barButtonItem93);
            ribbonPageGroupExchange4.ItemLinks.Add(barButtonItem109);
            ribbonPageGroupExchange4.Name = "ribbonPageGroupExchange4";
            ribbonPageGroupExchange4.Text = "Exchange";
            ribbonPageGroupAnsichtenspeichern4.ItemLinks.Add(barButtonItem81);
            ribbonPageGroupAnsichtenspeichern4.ItemLinks.Add(barButtonItem69);
            ribbonPageGroupAnsichtenspeichern4.Name = "ribbonPageGroupAnsichtenspeichern4";
            ribbonPageGroupAnsichtenspeichern4.Text = "Ansichten speichern";
            repositoryItemButtonEdit3.AutoHeight = false;
            repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit3.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            repositoryItemComboBox3.AutoHeight = false;
            repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            repositoryItemPopupContainerEdit3.AutoHeight = false;
            repositoryItemPopupContainerEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemPopupContainerEdit3.Name = "repositoryItemPopupContainerEdit3";
            barButtonItem113.Caption = "Neuer Adresseintrag";
            barButtonItem113.Id = 0;
            barButtonItem113.Name = "barButtonItem113";
            toolTipTitleItem1.Text = "Neuer Datensatz";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "STRG + N";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            barButtonItem113.SuperTip = superToolTip1;
            barButtonItem114.Caption = "Eintrag löschen";
            barButtonItem114.Id = 2;
            barButtonItem114.Name = "barButtonItem114";
            toolTipTitleItem2.Text = "Eintrag Löschen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, w" +
    "ie  Kursbuchungen vorliegen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            barButtonItem114.SuperTip = superToolTip2;
            barButtonItem115.Caption = "Suche";
            barButtonItem115.Id = 7;
            barButtonItem115.ImageOptions.ImageIndex = 2;
            barButtonItem115.Name = "barButtonItem115";
            barButtonItem115.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem116.Caption = "ZURÜCK";
            barButtonItem116.Id = 8;
            barButtonItem116.ImageOptions.ImageIndex = 0;
            barButtonItem116.Name = "barButtonItem116";
            toolTipTitleItem3.Text = "Zurück";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "zur Ursprungsmaske";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            barButtonItem116.SuperTip = superToolTip3;
            barButtonItem117.Caption = "Speichern";
            barButtonItem117.Id = 9;
            barButtonItem117.Name = "barButtonItem117";
            toolTipTitleItem4.Text = "Speichern des Grundeintrages";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "STRG + Y";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            barButtonItem117.SuperTip = superToolTip4;
            barSubItemAnsichten5.Caption = "Ansichten";
            barSubItemAnsichten5.Id = 19;
            barSubItemAnsichten5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem118),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem119)});
            barSubItemAnsichten5.MenuCaption = "Ansichten";
            barSubItemAnsichten5.Name = "barSubItemAnsichten5";
            barSubItemAnsichten5.ShowMenuCaption = true;
            barSubItemAnsichten5.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            barButtonItem118.Caption = "Ansicht Speichern";
            barButtonItem118.Id = 20;
            barButtonItem118.Name = "barButtonItem118";
            barButtonItem119.Caption = "Standard Ansicht speichern";
            barButtonItem119.Id = 21;
            barButtonItem119.Name = "barButtonItem119";
            barButtonItem120.Caption = "Brief | eMail schreiben";
            barButtonItem120.Id = 11;
            barButtonItem120.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem120.Name = "barButtonItem120";
            barButtonItem121.Caption = "eMail schreiben";
            barButtonItem121.Id = 12;
            barButtonItem121.ImageOptions.ImageIndex = 22;
            barButtonItem121.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem121.Name = "barButtonItem121";
            barButtonItem121.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem122.Caption = "Notiz hinterlegen";
            barButtonItem122.Id = 13;
            barButtonItem122.ImageOptions.ImageIndex = 13;
            barButtonItem122.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem122.Name = "barButtonItem122";
            barButtonItem122.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem123.Caption = "Brief Konfiguration";
            barButtonItem123.Id = 14;
            barButtonItem123.ImageOptions.ImageIndex = 10;
            barButtonItem123.Name = "barButtonItem123";
            barButtonItem123.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem124.Caption = "Bankdaten zeigen";
            barButtonItem124.Id = 16;
            barButtonItem124.Name = "barButtonItem124";
            toolTipTitleItem5.Text = "Bankdaten";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            barButtonItem124.SuperTip = superToolTip5;
            barButtonItem125.Caption = "Kontaktdetails zeigen";
            barButtonItem125.Id = 17;
            barButtonItem125.Name = "barButtonItem125";
            toolTipTitleItem6.Text = "Kontaktdetails";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            barButtonItem125.SuperTip = superToolTip6;
            barButtonItem126.Caption = "Adressdaten zeigen";
            barButtonItem126.Id = 18;
            barButtonItem126.Name = "barButtonItem126";
            toolTipTitleItem7.Text = "Adressdaten";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            barButtonItem126.SuperTip = superToolTip7;
            barSubItemMultiselektion5.Caption = "Multiselektion";
            barSubItemMultiselektion5.Id = 22;
            barSubItemMultiselektion5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem127),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem128)});
            barSubItemMultiselektion5.MenuCaption = "Multiselektion";
            barSubItemMultiselektion5.Name = "barSubItemMultiselektion5";
            barButtonItem127.Caption = "Aktivieren";
            barButtonItem127.Id = 23;
            barButtonItem127.Name = "barButtonItem127";
            barButtonItem128.Caption = "Deaktivieren";
            barButtonItem128.Id = 24;
            barButtonItem128.Name = "barButtonItem128";
            barButtonItem129.Caption = "Kundenliste aktualisieren";
            barButtonItem129.Id = 25;
            barButtonItem129.Name = "barButtonItem129";
            barButtonItem130.Caption = "Standard Speichern";
            barButtonItem130.Id = 27;
            barButtonItem130.Name = "barButtonItem130";
            barButtonItem131.Caption = "Speichern";
            barButtonItem131.Id = 28;
            barButtonItem131.Name = "barButtonItem131";
            barSubItemAufgabenBankdaten4.Caption = "Aufgaben Bankdaten";
            barSubItemAufgabenBankdaten4.Id = 1;
            barSubItemAufgabenBankdaten4.ImageOptions.ImageIndex = 13;
            barSubItemAufgabenBankdaten4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem132),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem133),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem134)});
            barSubItemAufgabenBankdaten4.Name = "barSubItemAufgabenBankdaten4";
            barButtonItem132.Caption = "Bankdaten hinzufügen";
            barButtonItem132.Id = 3;
            barButtonItem132.ImageOptions.ImageIndex = 14;
            barButtonItem132.Name = "barButtonItem132";
            barButtonItem133.Caption = "Bankdaten ändern";
            barButtonItem133.Id = 2;
            barButtonItem133.ImageOptions.ImageIndex = 15;
            barButtonItem133.Name = "barButtonItem133";
            barButtonItem134.Caption = "Bankdaten löschen";
            barButtonItem134.Id = 9;
            barButtonItem134.Name = "barButtonItem134";
            barSubItemAufgabenKontaktart4.Caption = "Aufgaben Kontaktart";
            barSubItemAufgabenKontaktart4.Id = 4;
            barSubItemAufgabenKontaktart4.ImageOptions.ImageIndex = 13;
            barSubItemAufgabenKontaktart4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem135),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem136)});
            barSubItemAufgabenKontaktart4.Name = "barSubItemAufgabenKontaktart4";
            barButtonItem135.Caption = "Kontaktart hinzufügen";
            barButtonItem135.Id = 5;
            barButtonItem135.ImageOptions.ImageIndex = 14;
            barButtonItem135.Name = "barButtonItem135";
            toolTipTitleItem8.Text = "Kontaktart hinzufügen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der" +
    " Sie Ihre Daten hinterlegen können.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            barButtonItem135.SuperTip = superToolTip8;
            barButtonItem136.Caption = "Kontaktart löschen";
            barButtonItem136.Id = 10;
            barButtonItem136.Name = "barButtonItem136";
            toolTipTitleItem9.Text = "Löschen ";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            barButtonItem136.SuperTip = superToolTip9;
            barSubItemAufgabenAdressen4.Caption = "Aufgaben Adressen";
            barSubItemAufgabenAdressen4.Id = 6;
            barSubItemAufgabenAdressen4.ImageOptions.ImageIndex = 13;
            barSubItemAufgabenAdressen4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem137),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem138),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem139)});
            barSubItemAufgabenAdressen4.Name = "barSubItemAufgabenAdressen4";
            barButtonItem137.Caption = "Adresse hinzufügen";
            barButtonItem137.Id = 7;
            barButtonItem137.ImageOptions.ImageIndex = 14;
            barButtonItem137.Name = "barButtonItem137";
            barButtonItem138.Caption = "Adressen ändern";
            barButtonItem138.Id = 11;
            barButtonItem138.ImageOptions.ImageIndex = 15;
            barButtonItem138.Name = "barButtonItem138";
            barButtonItem139.Caption = "Adresse Löschen";
            barButtonItem139.Id = 8;
            barButtonItem139.Name = "barButtonItem139";
            barButtonItem140.Caption = "Zahlungshistorie";
            barButtonItem140.Id = 14;
            barButtonItem140.Name = "barButtonItem140";
            barButtonItem141.Caption = "Besuchshistorie";
            barButtonItem141.Id = 15;
            barButtonItem141.Name = "barButtonItem141";
            barButtonItem142.Caption = "Liste drucken";
            barButtonItem142.Id = 19;
            barButtonItem142.Name = "barButtonItem142";
            barButtonItem143.Caption = "Liste exportieren";
            barButtonItem143.Id = 20;
            barButtonItem143.Name = "barButtonItem143";
            barButtonItem144.Caption = "Dokumente zeigen";
            barButtonItem144.Id = 21;
            barButtonItem144.Name = "barButtonItem144";
            toolTipTitleItem10.Text = "Dokumente zeigen";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öff" +
    "nen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            barButtonItem144.SuperTip = superToolTip10;
            barButtonItem145.Caption = "Bemerkung zeigen";
            barButtonItem145.Id = 22;
            barButtonItem145.Name = "barButtonItem145";
            toolTipTitleItem11.Text = "Bemerkung zeigen ";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle In" +
    "formation hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die entspre" +
    "chende Funktion: Notiz hinterlegen!";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipItem11);
            barButtonItem145.SuperTip = superToolTip11;
            barButtonItem146.Caption = "Fibu Daten zeigen";
            barButtonItem146.Id = 23;
            barButtonItem146.Name = "barButtonItem146";
            toolTipTitleItem12.Text = "Finanzbuchhaltungsdaten";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlege" +
    "n.\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen K" +
    "ursleiter Kontakt bearbeiten. \r\n";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipItem12);
            barButtonItem146.SuperTip = superToolTip12;
            barButtonItem147.Caption = "bisherige Buchungen";
            barButtonItem147.Id = 24;
            barButtonItem147.Name = "barButtonItem147";
            barButtonItem148.Caption = "SMS schreiben";
            barButtonItem148.Id = 25;
            barButtonItem148.ImageOptions.ImageIndex = 7;
            barButtonItem148.Name = "barButtonItem148";
            barButtonItem149.Caption = "PDF hinzufügen";
            barButtonItem149.Id = 31;
            barButtonItem149.ImageOptions.ImageIndex = 26;
            barButtonItem149.Name = "barButtonItem149";
            toolTipTitleItem13.Text = "PDF hinzufügen";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Archiv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen oder Dokumenten hinterlegen möchten.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipItem13);
            barButtonItem149.SuperTip = superToolTip13;
            barButtonItem150.Caption = "eMail an alle";
            barButtonItem150.Id = 34;
            barButtonItem150.ImageOptions.ImageIndex = 22;
            barButtonItem150.Name = "barButtonItem150";
            ToolTipTitleItem toolTipTitleItem14 = new ToolTipTitleItem();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            SuperToolTip superToolTip14 = new SuperToolTip();
            toolTipTitleItem14.Text = "eMail an alle";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: d" +
    "er Eintrag verfügt über eine eMail Adresse.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipItem14);
            barButtonItem150.SuperTip = superToolTip14;
            ToolTipTitleItem toolTipTitleItem15 = new ToolTipTitleItem();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            SuperToolTip superToolTip15 = new SuperToolTip();
            barCheckItemAuswahltreffen3.Caption = "Auswahl treffen";
            barCheckItemAuswahltreffen3.Id = 36;
            barCheckItemAuswahltreffen3.Name = "barCheckItemAuswahltreffen3";
            toolTipTitleItem15.Text = "Auswahl treffen";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an welche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Selektion (STRG, SHIFT) Taste vornehmen.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipItem15);
            barCheckItemAuswahltreffen3.SuperTip = superToolTip15;
            barButtonItem151.Caption = "erweiterte Suche";
            barButtonItem151.Id = 37;
            barButtonItem151.Name = "barButtonItem151";
            barButtonItem152.Caption = "Newsletter Verteiler verwalten";
            barButtonItem152.Id = 38;
            barButtonItem152.ImageOptions.ImageIndex = 24;
            barButtonItem152.Name = "barButtonItem152";
            barButtonItem153.Caption = "Liste neu Laden";
            barButtonItem153.Id = 39;
            barButtonItem153.ImageOptions.ImageIndex = 24;
            barButtonItem153.Name = "barButtonItem153";
            barButtonItem154.Caption = "Neuer Untereintrag";
            barButtonItem154.Id = 40;
            barButtonItem154.Name = "barButtonItem154";
            barSubItemWeitereFunktionen4.Caption = "Weitere Funktionen";
            barSubItemWeitereFunktionen4.Id = 41;
            barSubItemWeitereFunktionen4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem155),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem145),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem144),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem146),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem148),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem149),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem118),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem114),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem156),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem157),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem158),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem143),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem159)});
            barSubItemWeitereFunktionen4.Name = "barSubItemWeitereFunktionen4";
            barButtonItem155.Caption = "IBAN - BIC Konfliktlösung";
            barButtonItem155.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            barButtonItem155.Id = 50;
            barButtonItem155.Name = "barButtonItem155";
            barButtonItem156.Caption = "Import Einträge aus Excel";
            barButtonItem156.Id = 43;
            barButtonItem156.Name = "barButtonItem156";
            barButtonItem157.Caption = "Import Kursleiter Einträge Excel";
            barButtonItem157.Id = 46;
            barButtonItem157.Name = "barButtonItem157";
            barButtonItem158.Caption = "Akten zusammenführen";
            barButtonItem158.Id = 45;
            barButtonItem158.Name = "barButtonItem158";
            barButtonItem159.Caption = "Export Stammdaten";
            barButtonItem159.Id = 49;
            barButtonItem159.Name = "barButtonItem159";
            barButtonItem160.Caption = "barButtonItem5";
            barButtonItem160.Id = 44;
            barButtonItem160.Name = "barButtonItem160";
            barButtonItem161.Caption = "barButtonItem6";
            barButtonItem161.Id = 47;
            barButtonItem161.Name = "barButtonItem161";
            barButtonItem162.Caption = "barButtonItem13";
            barButtonItem162.Id = 48;
            barButtonItem162.Name = "barButtonItem162";
            ribbonPageAdressbuch5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupZurück3,
            ribbonPageGroupAnsichten3,
            ribbonPageGroupHauptmenü4,
            ribbonPageGroupweitereDaten3,
            ribbonPageGroupKommunikation4,
            ribbonPageGroupVerlaufsdaten4,
            ribbonPageGroupSuche4});
            ribbonPageAdressbuch5.Name = "ribbonPageAdressbuch5";
            ribbonPageAdressbuch5.Text = "Adressbuch";
            ribbonPageGroupZurück3.ItemLinks.Add(barButtonItem116);
            ribbonPageGroupZurück3.Name = "ribbonPageGroupZurück3";
            ribbonPageGroupZurück3.Text = "Zurück";
            ribbonPageGroupZurück3.Visible = false;
            ribbonPageGroupAnsichten3.Name = "ribbonPageGroupAnsichten3";
            ribbonPageGroupAnsichten3.Text = "Ansichten";
            ribbonPageGroupHauptmenü4.ItemLinks.Add(barButtonItem113);
            ribbonPageGroupHauptmenü4.ItemLinks.Add(barButtonItem154);
            ribbonPageGroupHauptmenü4.ItemLinks.Add(barButtonItem117);
            ribbonPageGroupHauptmenü4.Name = "ribbonPageGroupHauptmenü4";
            ribbonPageGroupHauptmenü4.Text = "Hauptmenü";
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem124);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem125);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem126);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barSubItemAufgabenBankdaten4);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barSubItemAufgabenKontaktart4);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barSubItemAufgabenAdressen4);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem144);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem145);
            ribbonPageGroupweitereDaten3.ItemLinks.Add(barButtonItem146);
            ribbonPageGroupweitereDaten3.Name = "ribbonPageGroupweitereDaten3";
            ribbonPageGroupweitereDaten3.Text = "weitere Daten";
            ribbonPageGroupKommunikation4.ItemLinks.Add(barButtonItem120);
            ribbonPageGroupKommunikation4.ItemLinks.Add(barButtonItem148);
            ribbonPageGroupKommunikation4.ItemLinks.Add(barButtonItem149);
            ribbonPageGroupKommunikation4.Name = "ribbonPageGroupKommunikation4";
            ribbonPageGroupKommunikation4.Text = "Kommunikation";
            ribbonPageGroupVerlaufsdaten4.ItemLinks.Add(barButtonItem140);
            ribbonPageGroupVerlaufsdaten4.ItemLinks.Add(barButtonItem141);
            ribbonPageGroupVerlaufsdaten4.ItemLinks.Add(barButtonItem147);
            ribbonPageGroupVerlaufsdaten4.Name = "ribbonPageGroupVerlaufsdaten4";
            ribbonPageGroupVerlaufsdaten4.Text = "Verlaufsdaten";
            ribbonPageGroupSuche4.ItemLinks.Add(barButtonItem151);
            ribbonPageGroupSuche4.Name = "ribbonPageGroupSuche4";
            ribbonPageGroupSuche4.Text = "Suche";
            ribbonPageweitereAufgaben3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            ribbonPageGroupAdmin3,
            ribbonPageGroupExchange3,
            ribbonPageGroupAnsichtenspeichern3});
            ribbonPageweitereAufgaben3.Name = "ribbonPageweitereAufgaben3";
            ribbonPageweitereAufgaben3.Text = "weitere Aufgaben";
            ribbonPageGroupAdmin3.ItemLinks.Add(barSubItemMultiselektion5);
            ribbonPageGroupAdmin3.ItemLinks.Add(barButtonItem153);
            ribbonPageGroupAdmin3.ItemLinks.Add(barButtonItem114);
            ribbonPageGroupAdmin3.Name = "ribbonPageGroupAdmin3";
            ribbonPageGroupAdmin3.Text = "Admin";
            ribbonPageGroupExchange3.ItemLinks.Add(barButtonItem142);
            ribbonPageGroupExchange3.ItemLinks.Add(barButtonItem143);
            ribbonPageGroupExchange3.ItemLinks.Add(barButtonItem159);
            ribbonPageGroupExchange3.Name = "ribbonPageGroupExchange3";
            ribbonPageGroupExchange3.Text = "Exchange";
            ribbonPageGroupAnsichtenspeichern3.ItemLinks.Add(barButtonItem131);
            ribbonPageGroupAnsichtenspeichern3.ItemLinks.Add(barButtonItem119);
            ribbonPageGroupAnsichtenspeichern3.Name = "ribbonPageGroupAnsichtenspeichern3";
            ribbonPageGroupAnsichtenspeichern3.Text = "Ansichten speichern";
            repositoryItemButtonEdit4.AutoHeight = false;
            repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit4.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            repositoryItemComboBox4.AutoHeight = false;
            repositoryItemComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemComboBox4.Name = "repositoryItemComboBox4";
            repositoryItemPopupContainerEdit4.AutoHeight = false;
            repositoryItemPopupContainerEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryItemPopupContainerEdit4.Name = "repositoryItemPopupContainerEdit4";
            barButtonItem163.Caption = "Neuer Adresseintrag";
            barButtonItem163.Id = 0;
            barButtonItem163.Name = "barButtonItem163";
            ToolTipTitleItem toolTipTitleItem16 = new ToolTipTitleItem();
            ToolTipItem toolTipItem16 = new ToolTipItem();
            SuperToolTip superToolTip16 = new SuperToolTip();
            toolTipTitleItem16.Text = "Neuer Datensatz";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "STRG + N";
            superToolTip16.Items.Add(toolTipTitleItem16);
            superToolTip16.Items.Add(toolTipItem16);
            barButtonItem163.SuperTip = superToolTip16;
            barButtonItem164.Caption = "Eintrag löschen";
            barButtonItem164.Id = 2;
            barButtonItem164.Name = "barButtonItem164";
            ToolTipTitleItem toolTipTitleItem17 = new ToolTipTitleItem();
            ToolTipItem toolTipItem17 = new ToolTipItem();
            SuperToolTip superToolTip17 = new SuperToolTip();
            toolTipTitleItem17.Text = "Eintrag Löschen";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, " +
    "wie  Kursbuchungen vorliegen";
            superToolTip17.Items.Add(toolTipTitleItem17);
            superToolTip17.Items.Add(toolTipItem17);
            barButtonItem164.SuperTip = superToolTip17;
            barButtonItem165.Caption = "Suche";
            barButtonItem165.Id = 7;
            barButtonItem165.ImageOptions.ImageIndex = 2;
            barButtonItem165.Name = "barButtonItem165";
            barButtonItem165.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem166.Caption = "ZURÜCK";
            barButtonItem166.Id = 8;
            barButtonItem166.ImageOptions.ImageIndex = 0;
            barButtonItem166.Name = "barButtonItem166";
            ToolTipTitleItem toolTipTitleItem18 = new ToolTipTitleItem();
            ToolTipItem toolTipItem18 = new ToolTipItem();
            SuperToolTip superToolTip18 = new SuperToolTip();
            toolTipTitleItem18.Text = "Zurück";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "zur Ursprungsmaske";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            barButtonItem166.SuperTip = superToolTip18;
            barButtonItem167.Caption = "Speichern";
            barButtonItem167.Id = 9;
            barButtonItem167.Name = "barButtonItem167";
            ToolTipTitleItem toolTipTitleItem19 = new ToolTipTitleItem();
            ToolTipItem toolTipItem19 = new ToolTipItem();
            SuperToolTip superToolTip19 = new SuperToolTip();
            toolTipTitleItem19.Text = "Speichern des Grundeintrages";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "STRG + Y";
            superToolTip19.Items.Add(toolTipTitleItem19);
            superToolTip19.Items.Add(toolTipItem19);
            barButtonItem167.SuperTip = superToolTip19;
            barSubItemAnsichten3.Caption = "Ansichten";
            barSubItemAnsichten3.Id = 19;
            barSubItemAnsichten3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem168),
            new DevExpress.XtraBars.LinkPersistInfo(barButtonItem169)});
            barSubItemAnsichten3.MenuCaption = "Ansichten";
            barSubItemAnsichten3.Name = "barSubItemAnsichten3";
            barSubItemAnsichten3.ShowMenuCaption = true;
            barSubItemAnsichten3.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            barButtonItem168.Caption = "Ansicht Speichern";
            barButtonItem168.Id = 20;
            barButtonItem168.Name = "barButtonItem168";
            barButtonItem169.Caption = "Standard Ansicht speichern";
            barButtonItem169.Id = 21;
            barButtonItem169.Name = "barButtonItem169";
            barButtonItem170.Caption = "Brief | eMail schreiben";
            barButtonItem170.Id = 11;
            barButtonItem170.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem170.Name = "barButtonItem170";
            barButtonItem171.Caption = "eMail schreiben";
            barButtonItem171.Id = 12;
            barButtonItem171.ImageOptions.ImageIndex = 22;
            barButtonItem171.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem171.Name = "barButtonItem171";
            barButtonItem171.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem172.Caption = "Notiz hinterlegen";
            barButtonItem172.Id = 13;
            barButtonItem172.ImageOptions.ImageIndex = 13;
            barButtonItem172.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton)
            | System.Windows.Forms.Keys.ShiftKey)
            | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Control))));
            barButtonItem172.Name = "barButtonItem172";
            barButtonItem172.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            barButtonItem173.Caption = "Brief Konfiguration";
            barButtonItem173.Id = 14;
            barButtonItem173.ImageOptions.ImageIndex = 10;
        }

        #endregion
    }
}
