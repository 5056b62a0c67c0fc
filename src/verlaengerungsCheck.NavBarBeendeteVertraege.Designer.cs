using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace MITETOR
{
    partial class verlaengerungsCheck
    {
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlGroup2.TextVisible = false;
            this.lcispinEditTageBisEnde.Control = this.spinEditTageBisEnde;
            this.lcispinEditTageBisEnde.CustomizationFormText = "Tage bis Ende";
            this.lcispinEditTageBisEnde.Location = new System.Drawing.Point(0, 0);
            this.lcispinEditTageBisEnde.Name = "lcispinEditTageBisEnde";
            this.lcispinEditTageBisEnde.Size = new System.Drawing.Size(414, 68);
            this.lcispinEditTageBisEnde.Text = "Tage bis Ende";
            this.lcispinEditTageBisEnde.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcispinEditTageBisEnde.TextSize = new System.Drawing.Size(72, 13);
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.radioFilterData);
            this.navBarGroupControlContainer1.Controls.Add(this.btnSaveAnsicht);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(434, 104);
            this.navBarGroupControlContainer1.TabIndex = 1;
            // 
            // radioFilterData
            // 
            this.radioFilterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioFilterData.EditValue = ((short)(0));
            this.radioFilterData.Location = new System.Drawing.Point(0, 0);
            this.radioFilterData.MenuManager = this.ribbonControl1;
            this.radioFilterData.Name = "radioFilterData";
            this.radioFilterData.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Bald beendet"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Beendete Verträge", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "laufende Verträge"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Alle")});
            this.radioFilterData.Size = new System.Drawing.Size(434, 82);
            this.radioFilterData.TabIndex = 7;
            this.radioFilterData.EditValueChanged += new System.EventHandler(this.radioFilterData_EditValueChanged);
            // 
            // btnSaveAnsicht
            // 
            this.btnSaveAnsicht.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSaveAnsicht.Location = new System.Drawing.Point(0, 82);
            this.btnSaveAnsicht.Name = "btnSaveAnsicht";
            this.btnSaveAnsicht.Size = new System.Drawing.Size(434, 22);
            this.btnSaveAnsicht.TabIndex = 6;
            this.btnSaveAnsicht.Text = "Ansicht speichern";
            this.btnSaveAnsicht.Click += new System.EventHandler(this.btnSaveAnsicht_Click);
            // 
            // navBarGroupFiltern
            // 
            this.navBarGroupFiltern.Caption = "Daten Filtern";
            this.navBarGroupFiltern.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupFiltern.Expanded = true;
            this.navBarGroupFiltern.GroupClientHeight = 105;
            this.navBarGroupFiltern.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupFiltern.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAktuelleArbeitsliste),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBeendeteVertraege),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemLaufendeVertraege),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAlleVertraege)});
            this.navBarGroupFiltern.Name = "navBarGroupFiltern";
            // 
            // navBarItemAktuelleArbeitsliste
            // 
            this.navBarItemAktuelleArbeitsliste.Caption = "bald endende Verträge";
            this.navBarItemAktuelleArbeitsliste.Name = "navBarItemAktuelleArbeitsliste";
            this.navBarItemAktuelleArbeitsliste.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAktuelleArbeitsliste_LinkClicked);
            // 
            // navBarItemBeendeteVertraege
            // 
            this.navBarItemBeendeteVertraege.Caption = "beendete Verträge";
            this.navBarItemBeendeteVertraege.Name = "navBarItemBeendeteVertraege";
            this.navBarItemBeendeteVertraege.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemBeendeteVertraege_LinkClicked);
            // 
            // navBarItemLaufendeVertraege
            // 
            this.navBarItemLaufendeVertraege.Caption = "laufende Verträge";
            this.navBarItemLaufendeVertraege.Name = "navBarItemLaufendeVertraege";
            this.navBarItemLaufendeVertraege.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemLaufendeVertraege_LinkClicked);
            // 
            // navBarItemAlleVertraege
            // 
            this.navBarItemAlleVertraege.Caption = "Alle Verträge";
            this.navBarItemAlleVertraege.Name = "navBarItemAlleVertraege";
            this.navBarItemAlleVertraege.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAlleVertraege_LinkClicked);
            // 
            // navBarGroupVerarbeiten
            // 
            this.navBarGroupVerarbeiten.Caption = "Verlängerung";
            this.navBarGroupVerarbeiten.Expanded = true;
            this.navBarGroupVerarbeiten.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSelektieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAlleEintraegeAbwaehlen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMitEinzeldatenEingabe),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemOhneEinzeldaten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVerlaengernMitNeuanlegen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVerlängernMitKursTerminErneuerung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVerlängernOhneErweitertenRelationsbezug),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUndoVertragsVerlaengerung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUndoVerlängerungWithoutInvoices),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateInvoice)});
            this.navBarGroupVerarbeiten.Name = "navBarGroupVerarbeiten";
            // 
            // navBarItemSelektieren
            // 
            this.navBarItemSelektieren.Caption = "Alle Listeneinträge auswählen";
            this.navBarItemSelektieren.Name = "navBarItemSelektieren";
            this.navBarItemSelektieren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSelektieren_LinkClicked);
            // 
            // navBarItemAlleEintraegeAbwaehlen
            // 
            this.navBarItemAlleEintraegeAbwaehlen.Caption = "Alle Listeneinträge abwählen";
            this.navBarItemAlleEintraegeAbwaehlen.Name = "navBarItemAlleEintraegeAbwaehlen";
            this.navBarItemAlleEintraegeAbwaehlen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAlleEintraegeAbwaehlen_LinkClicked);
            // 
            // navBarItemMitEinzeldatenEingabe
            // 
            this.navBarItemMitEinzeldatenEingabe.Caption = "Verlängerung mit Einzeldatenabfrage";
            this.navBarItemMitEinzeldatenEingabe.Name = "navBarItemMitEinzeldatenEingabe";
            this.navBarItemMitEinzeldatenEingabe.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMitEinzeldatenEingabe_LinkClicked);
            // 
            // navBarItemOhneEinzeldaten
            // 
            this.navBarItemOhneEinzeldaten.Caption = "Verlängerung der Verträge";
            this.navBarItemOhneEinzeldaten.Name = "navBarItemOhneEinzeldaten";
            this.navBarItemOhneEinzeldaten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemOhneEinzeldaten_LinkClicked);
            // 
            // navBarItemVerlaengernMitNeuanlegen
            // 
            this.navBarItemVerlaengernMitNeuanlegen.Caption = "Verträge durch Neu Anlegen verlängern";
            this.navBarItemVerlaengernMitNeuanlegen.Name = "navBarItemVerlaengernMitNeuanlegen";
            this.navBarItemVerlaengernMitNeuanlegen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemVerlaengernMitNeuanlegen_LinkClicked);
            // 
            // navBarItemVerlängernMitKursTerminErneuerung
            // 
            this.navBarItemVerlängernMitKursTerminErneuerung.Caption = "Verlängerung der Verträge mit Terminwiederherstellung";
            this.navBarItemVerlängernMitKursTerminErneuerung.Name = "navBarItemVerlängernMitKursTerminErneuerung";
            toolTipTitleItem3.Text = "Vertragsverlängerung";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Verlängert die ausgewählten Verträge.\r\nAchtung: bei dieser Funktion werden evtl. " +
                "automatisch gelöschte Termine von verknüpften Kursen wieder hergestellt.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.navBarItemVerlängernMitKursTerminErneuerung.SuperTip = superToolTip3;
            this.navBarItemVerlängernMitKursTerminErneuerung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemVerlängernMitKursTerminErneuerung_LinkClicked);
            // 
            // navBarItemVerlängernOhneErweitertenRelationsbezug
            // 
            this.navBarItemVerlängernOhneErweitertenRelationsbezug.Caption = "Verlängerung der ausgewählten Verträge ohne Familien- oder Firmenbezug";
            this.navBarItemVerlängernOhneErweitertenRelationsbezug.Name = "navBarItemVerlängernOhneErweitertenRelationsbezug";
            toolTipTitleItem2.Text = "Vertragsverlängerung";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Nutzt nur die selektierten Verträge. Stellt nur innerhalb der selektierten Verträ" +
                "ge Sammelrechnungen her. Keine Einbeziehung von anderen Relationsverträgen";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.navBarItemVerlängernOhneErweitertenRelationsbezug.SuperTip = superToolTip2;
            this.navBarItemVerlängernOhneErweitertenRelationsbezug.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemVerlängernOhneErweitertenRelationsbezug_LinkClicked);
            // 
            // navBarItemUndoVertragsVerlaengerung
            // 
            this.navBarItemUndoVertragsVerlaengerung.Caption = "Verlängerung für ausgewählte Verträge rückabwickeln";
            this.navBarItemUndoVertragsVerlaengerung.Name = "navBarItemUndoVertragsVerlaengerung";
            this.navBarItemUndoVertragsVerlaengerung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemUndoVertragsVerlaengerung_LinkClicked);
            // 
            // navBarItemUndoVerlängerungWithoutInvoices
            // 
            this.navBarItemUndoVerlängerungWithoutInvoices.Caption = "Verlängerung rückabwickeln ohne Rechnungsbezug";
            this.navBarItemUndoVerlängerungWithoutInvoices.Name = "navBarItemUndoVerlängerungWithoutInvoices";
            this.navBarItemUndoVerlängerungWithoutInvoices.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemUndoVerlängerungWithoutInvoices_LinkClicked);
            // 
            // navBarItemCreateInvoice
            // 
            this.navBarItemCreateInvoice.Caption = "Rechnung erstellen (ohne Verlängeurng)";
            this.navBarItemCreateInvoice.Name = "navBarItemCreateInvoice";
            this.navBarItemCreateInvoice.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCreateInvoice_LinkClicked);
            // 
            // navBarGroupKuendigung
            // 
            this.navBarGroupKuendigung.Caption = "Kündigungen";
            this.navBarGroupKuendigung.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSelektieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAlleEintraegeAbwaehlen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKuendigungen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemEndAbrechnung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemAbrechnungZurKündigungFreigegeben),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPauseTimes),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMassenPausierung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRactivateKuendigungen)});
            this.navBarGroupKuendigung.Name = "navBarGroupKuendigung";
            // 
            // navBarItemKuendigungen
            // 
            this.navBarItemKuendigungen.Caption = "Kündigungen für Listeneinträge";
            this.navBarItemKuendigungen.Name = "navBarItemKuendigungen";
            this.navBarItemKuendigungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKuendigungen_LinkClicked);
            // 
            // navBarItemEndAbrechnung
            // 
            this.navBarItemEndAbrechnung.Caption = "Endabrechnung";
            this.navBarItemEndAbrechnung.Name = "navBarItemEndAbrechnung";
            this.navBarItemEndAbrechnung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemEndAbrechnung_LinkClicked);
            // 
            // navBarItemAbrechnungZurKündigungFreigegeben
            // 
            this.navBarItemAbrechnungZurKündigungFreigegeben.Caption = "Abrechnung zur \"Kündigung freigegeben\"";
            this.navBarItemAbrechnungZurKündigungFreigegeben.Name = "navBarItemAbrechnungZurKündigungFreigegeben";
            this.navBarItemAbrechnungZurKündigungFreigegeben.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemAbrechnungZurKündigungFreigegeben_LinkClicked);
            // 
            // navBarItemPauseTimes
            // 
            this.navBarItemPauseTimes.Caption = "Pausierung einzelner Vertrag";
            this.navBarItemPauseTimes.Name = "navBarItemPauseTimes";
            this.navBarItemPauseTimes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPauseTimes_LinkClicked);
            // 
            // navBarItemMassenPausierung
            // 
            this.navBarItemMassenPausierung.Caption = "Pausierung Selektion";
            this.navBarItemMassenPausierung.Name = "navBarItemMassenPausierung";
            this.navBarItemMassenPausierung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMassenPausierung_LinkClicked);
            // 
            // navBarItemRactivateKuendigungen
            // 
            this.navBarItemRactivateKuendigungen.Caption = "Beendete Verträge reaktivieren und verlängern";
            this.navBarItemRactivateKuendigungen.Name = "navBarItemRactivateKuendigungen";
            this.navBarItemRactivateKuendigungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRactivateKuendigungen_LinkClicked);
            // 
            // navBarGroupKartenVerarbeiten
            // 
            this.navBarGroupKartenVerarbeiten.Caption = "Karten Verarbeiten";
            this.navBarGroupKartenVerarbeiten.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKarteLaden)});
            this.navBarGroupKartenVerarbeiten.Name = "navBarGroupKartenVerarbeiten";
            // 
            // navBarItemKarteLaden
            // 
            this.navBarItemKarteLaden.Caption = "Karten aufladen";
            this.navBarItemKarteLaden.Name = "navBarItemKarteLaden";
            this.navBarItemKarteLaden.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKarteLaden_LinkClicked);
            // 
            // navBarGroupZeitraum
            // 
            this.navBarGroupZeitraum.Caption = "weitere Einstellungen";
            this.navBarGroupZeitraum.ControlContainer = this.navBarGroupControlContainerWeiteres;
            this.navBarGroupZeitraum.Expanded = true;
            this.navBarGroupZeitraum.GroupClientHeight = 89;
            this.navBarGroupZeitraum.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupZeitraum.Name = "navBarGroupZeitraum";
            // 
            // navBarGroupFinanzen
            // 
            this.navBarGroupFinanzen.Caption = "Weitere Verwaltung";
            this.navBarGroupFinanzen.Expanded = true;
            this.navBarGroupFinanzen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemChangeKindOfTarif),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFinanzenAnzeigen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemPersonLaden),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemEMailSchreiben),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemNichtVerknuepfteTarife),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemBeendeteTarifeMitRestTerminen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZahlungsartAnpassen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRechnungsempfängerAnpassen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCheckZahlungsmethodenKonsistenz),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemVertraegeZuruecklesen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGutscheineErzeugen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGutscheinCodesExportieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemShowAllTNData),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKonstistenzKonten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemChangeDateValues),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFortschreibungen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFortschreibungenKandidaten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDatumsanalyseAktivieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKonsistenzVertraegeTermine)});
            this.navBarGroupFinanzen.Name = "navBarGroupFinanzen";
            // 
            // navBarItemChangeKindOfTarif
            // 
            this.navBarItemChangeKindOfTarif.Caption = "Tarif | Mitgliedschaftsart ändern";
            this.navBarItemChangeKindOfTarif.Name = "navBarItemChangeKindOfTarif";
            this.navBarItemChangeKindOfTarif.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemChangeKindOfTarif_LinkClicked);
            // 
            // navBarItemFinanzenAnzeigen
            // 
            this.navBarItemFinanzenAnzeigen.Caption = "Finanzen anzeigen";
            this.navBarItemFinanzenAnzeigen.Name = "navBarItemFinanzenAnzeigen";
            this.navBarItemFinanzenAnzeigen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFinanzenAnzeigen_LinkClicked);
            // 
            // navBarItemPersonLaden
            // 
            this.navBarItemPersonLaden.Caption = "Vertragsnehmer laden";
            this.navBarItemPersonLaden.Name = "navBarItemPersonLaden";
            this.navBarItemPersonLaden.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemPersonLaden_LinkClicked);
            // 
            // navBarItemEMailSchreiben
            // 
            this.navBarItemEMailSchreiben.Caption = "Brief | eMail schreiben";
            this.navBarItemEMailSchreiben.Name = "navBarItemEMailSchreiben";
            this.navBarItemEMailSchreiben.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemEMailSchreiben_LinkClicked);
            // 
            // navBarItemNichtVerknuepfteTarife
            // 
            this.navBarItemNichtVerknuepfteTarife.Caption = "Nicht zugeordnete laufende Verträge";
            this.navBarItemNichtVerknuepfteTarife.Name = "navBarItemNichtVerknuepfteTarife";
            toolTipTitleItem4.Text = "Konsistenzprüfung aktuelle Verträge";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Zeigt alle Verträge an, die derzeit mit keinem aktuellen Kurs verknüpft sind.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.navBarItemNichtVerknuepfteTarife.SuperTip = superToolTip4;
            this.navBarItemNichtVerknuepfteTarife.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemNichtVerknuepfteTarife_LinkClicked);
            // 
            // navBarItemBeendeteTarifeMitRestTerminen
            // 
            this.navBarItemBeendeteTarifeMitRestTerminen.Caption = "beendete Tarife mit \"Restterminen\" ";
            this.navBarItemBeendeteTarifeMitRestTerminen.Name = "navBarItemBeendeteTarifeMitRestTerminen";
            toolTipTitleItem5.Text = "Konsistenzprüfung";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Zeigt beendete Verträge an, bei denen die automatische Abwicklung evtl. Resttermi" +
                "ne in den besuchten Kursen hinterlassen hat.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.navBarItemBeendeteTarifeMitRestTerminen.SuperTip = superToolTip5;
            this.navBarItemBeendeteTarifeMitRestTerminen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemBeendeteTarifeMitRestTerminen_LinkClicked);
            // 
            // navBarItemZahlungsartAnpassen
            // 
            this.navBarItemZahlungsartAnpassen.Caption = "Zahlungsmethode anpassen";
            this.navBarItemZahlungsartAnpassen.Name = "navBarItemZahlungsartAnpassen";
            this.navBarItemZahlungsartAnpassen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemZahlungsartAnpassen_LinkClicked);
            // 
            // navBarItemRechnungsempfängerAnpassen
            // 
            this.navBarItemRechnungsempfängerAnpassen.Caption = "Rechnungsempfänger anpassen";
            this.navBarItemRechnungsempfängerAnpassen.Name = "navBarItemRechnungsempfängerAnpassen";
            this.navBarItemRechnungsempfängerAnpassen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRechnungsempfängerAnpassen_LinkClicked);
            // 
            // navBarItemCheckZahlungsmethodenKonsistenz
            // 
            this.navBarItemCheckZahlungsmethodenKonsistenz.Caption = "Konsistenz der Zahlungsmethoden";
            this.navBarItemCheckZahlungsmethodenKonsistenz.Name = "navBarItemCheckZahlungsmethodenKonsistenz";
            this.navBarItemCheckZahlungsmethodenKonsistenz.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCheckZahlungsmethodenKonsistenz_LinkClicked);
            // 
            // navBarItemVertraegeZuruecklesen
            // 
            this.navBarItemVertraegeZuruecklesen.Caption = "Vertragsbestätigungen Einlesen";
            this.navBarItemVertraegeZuruecklesen.Name = "navBarItemVertraegeZuruecklesen";
            this.navBarItemVertraegeZuruecklesen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemVertraegeZuruecklesen_LinkClicked);
            // 
            // navBarItemGutscheineErzeugen
            // 
            this.navBarItemGutscheineErzeugen.Caption = "Gutscheine erzeugen";
            this.navBarItemGutscheineErzeugen.Name = "navBarItemGutscheineErzeugen";
            this.navBarItemGutscheineErzeugen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGutscheineErzeugen_LinkClicked);
            // 
            // navBarItemGutscheinCodesExportieren
            // 
            this.navBarItemGutscheinCodesExportieren.Caption = "Gutscheincodes exportieren";
            this.navBarItemGutscheinCodesExportieren.Name = "navBarItemGutscheinCodesExportieren";
            this.navBarItemGutscheinCodesExportieren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGutscheinCodesExportieren_LinkClicked);
            // 
            // navBarItemShowAllTNData
            // 
            this.navBarItemShowAllTNData.Caption = "komplette Terminliste";
            this.navBarItemShowAllTNData.Name = "navBarItemShowAllTNData";
            this.navBarItemShowAllTNData.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemShowAllTNData_LinkClicked);
            // 
            // navBarItemKonstistenzKonten
            // 
            this.navBarItemKonstistenzKonten.Caption = "Konsistenz der Kontoangaben";
            this.navBarItemKonstistenzKonten.Name = "navBarItemKonstistenzKonten";
            this.navBarItemKonstistenzKonten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKonstistenzKonten_LinkClicked);
            // 
            // navBarItemChangeDateValues
            // 
            this.navBarItemChangeDateValues.Caption = "Datum ändern";
            this.navBarItemChangeDateValues.Name = "navBarItemChangeDateValues";
            this.navBarItemChangeDateValues.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemChangeDateValues_LinkClicked);
            // 
            // navBarItemFortschreibungen
            // 
            this.navBarItemFortschreibungen.Caption = "Fortbildungspunkte aktivieren";
            this.navBarItemFortschreibungen.Name = "navBarItemFortschreibungen";
            this.navBarItemFortschreibungen.Visible = false;
            this.navBarItemFortschreibungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFortschreibungen_LinkClicked);
            // 
            // navBarItemFortschreibungenKandidaten
            // 
            this.navBarItemFortschreibungenKandidaten.Caption = "Fortbildungspunkte aktivieren Kandidaten";
            this.navBarItemFortschreibungenKandidaten.Name = "navBarItemFortschreibungenKandidaten";
            this.navBarItemFortschreibungenKandidaten.Visible = false;
            this.navBarItemFortschreibungenKandidaten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemFortschreibungenKandidaten_LinkClicked);
            // 
            // navBarItemDatumsanalyseAktivieren
            // 
            this.navBarItemDatumsanalyseAktivieren.Caption = "Detaillierte Datumsanalyse aktivieren";
            this.navBarItemDatumsanalyseAktivieren.Name = "navBarItemDatumsanalyseAktivieren";
            this.navBarItemDatumsanalyseAktivieren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDatumsanalyseAktivieren_LinkClicked);
            // 
            // navBarItemKonsistenzVertraegeTermine
            // 
            this.navBarItemKonsistenzVertraegeTermine.Caption = "Konsistenz Vertäge ohne Termine";
            this.navBarItemKonsistenzVertraegeTermine.Name = "navBarItemKonsistenzVertraegeTermine";
            this.navBarItemKonsistenzVertraegeTermine.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKonsistenzVertraegeTermine_LinkClicked);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblAnsichtenLaden);
            this.layoutControl1.Controls.Add(this.dGV_Beendet);
            this.layoutControl1.Controls.Add(this.dGV_Kuendigung);
            this.layoutControl1.Controls.Add(this.lblAddNotiz);
            this.layoutControl1.Controls.Add(this.lblNotizenVorhanden);
            this.layoutControl1.Controls.Add(this.lblOpenPerson);
            this.layoutControl1.Controls.Add(this.lblShowFinanzen);
            this.layoutControl1.Controls.Add(this.lblKommunikation);
            this.layoutControl1.Controls.Add(this.dGVVerlaengerung);
            this.layoutControl1.Controls.Add(this.navBarControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 116);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(1216, 647);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblAnsichtenLaden
            // 
            this.lblAnsichtenLaden.AllowHtmlString = true;
            this.lblAnsichtenLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAnsichtenLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtenLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtenLaden.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.inserttreeview;
            this.lblAnsichtenLaden.Location = new System.Drawing.Point(461, 12);
            this.lblAnsichtenLaden.MinimumSize = new System.Drawing.Size(32, 32);
            this.lblAnsichtenLaden.Name = "lblAnsichtenLaden";
            this.lblAnsichtenLaden.Size = new System.Drawing.Size(32, 32);
            this.lblAnsichtenLaden.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Ansichten";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Zeigt die gespeicherten Ansichten an.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblAnsichtenLaden.SuperTip = superToolTip1;
            this.lblAnsichtenLaden.TabIndex = 86;
            this.lblAnsichtenLaden.Click += new System.EventHandler(this.lblAnsichtenLaden_Click);
            // 
            // dGV_Beendet
            // 
            this.dGV_Beendet.ContextMenuStrip = this.contextMenuStripBeendet;
            this.dGV_Beendet.DataSource = this.xpCollection1;
            this.dGV_Beendet.Location = new System.Drawing.Point(473, 85);
            this.dGV_Beendet.MainView = this.gridViewBeendet;
            this.dGV_Beendet.Name = "dGV_Beendet";
            this.dGV_Beendet.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit8,
            this.repositoryItemDateEdit9,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit12,
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege,
            this.repositoryItemDateEdit10,
            this.repositoryItemDateEdit11,
            this.repositoryItemPopupContainerEdit3,
            this.repositoryItemCheckEdit13,
            this.repositoryItemCheckEdit14,
            this.repositoryItemCheckEdit15,
            this.repositoryItemCheckEditFinalAbgerechnetBeendeteVertraege,
            this.repositoryItemCheckEditVertragLiegtVorBeendet,
            this.repositoryItemDateEditKündigungZumBeendeteListe,
            this.repositoryItemDateEdit15,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemCheckEdit18,
            this.repositoryItemDateEdit16,
            this.repositoryItemDateEdit17,
            this.repositoryItemMemoEdit3,
            this.repositoryItemDateEdit19,
            this.repositoryItemCheckEdit21,
            this.repositoryItemCheckEdit22});
            this.dGV_Beendet.Size = new System.Drawing.Size(719, 538);
            this.dGV_Beendet.TabIndex = 5;
            this.dGV_Beendet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBeendet,
            this.gridView7,
            this.gridView8});
            // 
            // contextMenuStripBeendet
            // 
            this.contextMenuStripBeendet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.finanzenAnzeigenToolStripMenuItem,
            this.detailsAnzeigenToolStripMenuItem,
            this.termineBereinigenToolStripMenuItem,
            this.versionshistorieToolStripMenuItem2,
            this.terminhistorieToolStripMenuItem,
            this.vertragReaktivierenToolStripMenuItem,
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1,
            this.überarbeitungsmodusToolStripMenuItem,
            this.überarbeitungsmodusBeendenToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.erweiterteÜberarbeitungToolStripMenuItem,
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2,
            this.rechnungErzeugenToolStripMenuItem1,
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1,
            this.einfacheKursverträgeReaktivierenToolStripMenuItem,
            this.eineRabattkartenReaktivierungToolStripMenuItem});
            this.contextMenuStripBeendet.Name = "contextMenuStrip4";
            this.contextMenuStripBeendet.Size = new System.Drawing.Size(322, 356);
            // 
            // finanzenAnzeigenToolStripMenuItem
            // 
            this.finanzenAnzeigenToolStripMenuItem.Name = "finanzenAnzeigenToolStripMenuItem";
            this.finanzenAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.finanzenAnzeigenToolStripMenuItem.Text = "Finanzen anzeigen";
            this.finanzenAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.finanzenAnzeigenToolStripMenuItem_Click);
            // 
            // detailsAnzeigenToolStripMenuItem
            // 
            this.detailsAnzeigenToolStripMenuItem.Name = "detailsAnzeigenToolStripMenuItem";
            this.detailsAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.detailsAnzeigenToolStripMenuItem.Text = "Details anzeigen";
            this.detailsAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.detailsAnzeigenToolStripMenuItem_Click);
            // 
            // termineBereinigenToolStripMenuItem
            // 
            this.termineBereinigenToolStripMenuItem.Name = "termineBereinigenToolStripMenuItem";
            this.termineBereinigenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.termineBereinigenToolStripMenuItem.Text = "Termine bereinigen";
            this.termineBereinigenToolStripMenuItem.Click += new System.EventHandler(this.termineBereinigenToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem2
            // 
            this.versionshistorieToolStripMenuItem2.Name = "versionshistorieToolStripMenuItem2";
            this.versionshistorieToolStripMenuItem2.Size = new System.Drawing.Size(321, 22);
            this.versionshistorieToolStripMenuItem2.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem2.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem2_Click);
            // 
            // terminhistorieToolStripMenuItem
            // 
            this.terminhistorieToolStripMenuItem.Name = "terminhistorieToolStripMenuItem";
            this.terminhistorieToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.terminhistorieToolStripMenuItem.Text = "Terminhistorie";
            this.terminhistorieToolStripMenuItem.Click += new System.EventHandler(this.terminhistorieToolStripMenuItem_Click);
            // 
            // vertragReaktivierenToolStripMenuItem
            // 
            this.vertragReaktivierenToolStripMenuItem.Name = "vertragReaktivierenToolStripMenuItem";
            this.vertragReaktivierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.vertragReaktivierenToolStripMenuItem.Text = "Vertrag reaktivieren";
            this.vertragReaktivierenToolStripMenuItem.Click += new System.EventHandler(this.vertragReaktivierenToolStripMenuItem_Click);
            // 
            // terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1
            // 
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1.Name = "terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1";
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1.Size = new System.Drawing.Size(321, 22);
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1.Text = "Terminhistorie des letzten zugeordneten Kurses";
            this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1.Click += new System.EventHandler(this.terminhistorieDesLetztenZugeordnetenKursesToolStripMenuItem1_Click);
            // 
            // überarbeitungsmodusToolStripMenuItem
            // 
            this.überarbeitungsmodusToolStripMenuItem.Name = "überarbeitungsmodusToolStripMenuItem";
            this.überarbeitungsmodusToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.überarbeitungsmodusToolStripMenuItem.Text = "Überarbeitungsmodus";
            this.überarbeitungsmodusToolStripMenuItem.Click += new System.EventHandler(this.überarbeitungsmodusToolStripMenuItem_Click);
            // 
            // überarbeitungsmodusBeendenToolStripMenuItem
            // 
            this.überarbeitungsmodusBeendenToolStripMenuItem.Name = "überarbeitungsmodusBeendenToolStripMenuItem";
            this.überarbeitungsmodusBeendenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.überarbeitungsmodusBeendenToolStripMenuItem.Text = "Überarbeitungsmodus beenden";
            this.überarbeitungsmodusBeendenToolStripMenuItem.Click += new System.EventHandler(this.überarbeitungsmodusBeendenToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // erweiterteÜberarbeitungToolStripMenuItem
            // 
            this.erweiterteÜberarbeitungToolStripMenuItem.Name = "erweiterteÜberarbeitungToolStripMenuItem";
            this.erweiterteÜberarbeitungToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.erweiterteÜberarbeitungToolStripMenuItem.Text = "Erweiterte Überarbeitung";
            this.erweiterteÜberarbeitungToolStripMenuItem.Click += new System.EventHandler(this.erweiterteÜberarbeitungToolStripMenuItem_Click);
            // 
            // buchungsvermerkÜberarbeitenToolStripMenuItem2
            // 
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2.Name = "buchungsvermerkÜberarbeitenToolStripMenuItem2";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2.Size = new System.Drawing.Size(321, 22);
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2.Text = "Buchungsvermerk überarbeiten";
            this.buchungsvermerkÜberarbeitenToolStripMenuItem2.Click += new System.EventHandler(this.buchungsvermerkÜberarbeitenToolStripMenuItem2_Click);
            // 
            // rechnungErzeugenToolStripMenuItem1
            // 
            this.rechnungErzeugenToolStripMenuItem1.Name = "rechnungErzeugenToolStripMenuItem1";
            this.rechnungErzeugenToolStripMenuItem1.Size = new System.Drawing.Size(321, 22);
            this.rechnungErzeugenToolStripMenuItem1.Text = "Rechnung erzeugen";
            this.rechnungErzeugenToolStripMenuItem1.Click += new System.EventHandler(this.rechnungErzeugenToolStripMenuItem1_Click);
            // 
            // alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1
            // 
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1.Name = "alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1";
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1.Size = new System.Drawing.Size(321, 22);
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1.Text = "Als Anmeldebestätigung versandt markieren";
            this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1.Click += new System.EventHandler(this.alsAnmeldebestätigungVersandtMarkierenToolStripMenuItem1_Click);
            // 
            // einfacheKursverträgeReaktivierenToolStripMenuItem
            // 
            this.einfacheKursverträgeReaktivierenToolStripMenuItem.Name = "einfacheKursverträgeReaktivierenToolStripMenuItem";
            this.einfacheKursverträgeReaktivierenToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.einfacheKursverträgeReaktivierenToolStripMenuItem.Text = "Einfache Kursverträge reaktivieren";
            this.einfacheKursverträgeReaktivierenToolStripMenuItem.Click += new System.EventHandler(this.einfacheKursverträgeReaktivierenToolStripMenuItem_Click);
            // 
            // eineRabattkartenReaktivierungToolStripMenuItem
            // 
            this.eineRabattkartenReaktivierungToolStripMenuItem.Name = "eineRabattkartenReaktivierungToolStripMenuItem";
            this.eineRabattkartenReaktivierungToolStripMenuItem.Size = new System.Drawing.Size(321, 22);
            this.eineRabattkartenReaktivierungToolStripMenuItem.Text = "Einfache Rabattkarten Reaktivierung";
            this.eineRabattkartenReaktivierungToolStripMenuItem.Click += new System.EventHandler(this.eineRabattkartenReaktivierungToolStripMenuItem_Click);
            // 
            // gridViewBeendet
            // 
            this.gridViewBeendet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnGültigseit2,
            this.gridColumnGültigbis2,
            this.gridColumnExpired2,
            this.gridColumnBuchungsvermerk2,
            this.gridColumnAnmeldeart,
            this.gridColumnDurchKundegekündigt,
            this.gridColumnTarifMitgliedschaftsname2,
            this.gridColumnKunde2,
            this.gridColumnVerlängern,
            this.colKuendigungsgrundBeendeteVertraege,
            this.colKuendigenZumDatum,
            this.gridColumnKündigungseingang,
            this.gridColumnRabatt2,
            this.gridColumnVNr,
            this.gridColumnreduziert,
            this.gridColumnKartenzuordnung,
            this.gridColumnSonderkostenKurse,
            this.gridColumnSonderkostenTarife,
            this.gridColumnKursname,
            this.gridColumnKursgruppe,
            this.gridColumnAnzahlEintritt,
            this.colFinalAccounted,
            this.colVertragLiegtVorBeendeteTarife,
            this.colBeendetCreateDate,
            this.colBeendetCreator,
            this.colSEPAMandatsreferenzQuitedContracts,
            this.gridColumnMandatsDateBeendet,
            this.gridColumnRabattkarteProzentBeendet,
            this.gridColumnRabattkarteWertBeendet,
            this.gridColumnREEmpfaengerBeendet,
            this.colKursnummer1,
            this.gridColumnLanguageEndedContracts,
            this.gridColumnStorno,
            this.gridColumnBeendetPauseStart,
            this.gridColumnBeendetPauseEnd,
            this.gridColumnBeendetPauseReason,
            this.colInternalNoteObsolete,
            this.coldateCreate1,
            this.gridColumnvorgemerkteVoucher,
            this.colanmeldungGenerated1,
            this.coldocIDBooking1,
            this.colInvoiceCount,
            this.colpaymentMethod,
            this.colhasInvoice,
            this.colLastPaidInvoice,
            this.colLastUnpaidInvoice});
            this.gridViewBeendet.GridControl = this.dGV_Beendet;
            this.gridViewBeendet.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AbweichenderRabattbetrag", null, "\"Rabatte:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "AbweichenderRabattbetrag", null, "\"Anzahl:\"{0:c}")});
            this.gridViewBeendet.Name = "gridViewBeendet";
            this.gridViewBeendet.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewBeendet.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewBeendet.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBeendet.OptionsDetail.ShowDetailTabs = false;
            this.gridViewBeendet.OptionsFind.AlwaysVisible = true;
            this.gridViewBeendet.OptionsSelection.MultiSelect = true;
            this.gridViewBeendet.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewBeendet.OptionsView.ShowDetailButtons = false;
            this.gridViewBeendet.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.gridViewBeendet.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewBeendet_RowStyle);
            this.gridViewBeendet.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewBeendet_CustomUnboundColumnData);
            // 
            // gridColumnGültigseit2
            // 
            this.gridColumnGültigseit2.Caption = "Gültig seit";
            this.gridColumnGültigseit2.ColumnEdit = this.repositoryItemDateEdit8;
            this.gridColumnGültigseit2.FieldName = "FromDate";
            this.gridColumnGültigseit2.Name = "gridColumnGültigseit2";
            this.gridColumnGültigseit2.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigseit2.Visible = true;
            this.gridColumnGültigseit2.VisibleIndex = 4;
            this.gridColumnGültigseit2.Width = 71;
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // gridColumnGültigbis2
            // 
            this.gridColumnGültigbis2.Caption = "Gültig bis";
            this.gridColumnGültigbis2.ColumnEdit = this.repositoryItemDateEdit9;
            this.gridColumnGültigbis2.FieldName = "ToDate";
            this.gridColumnGültigbis2.Name = "gridColumnGültigbis2";
            this.gridColumnGültigbis2.OptionsColumn.ReadOnly = true;
            this.gridColumnGültigbis2.Visible = true;
            this.gridColumnGültigbis2.VisibleIndex = 5;
            this.gridColumnGültigbis2.Width = 86;
            // 
            // repositoryItemDateEdit9
            // 
            this.repositoryItemDateEdit9.AutoHeight = false;
            this.repositoryItemDateEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit9.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit9.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit9.Name = "repositoryItemDateEdit9";
            // 
            // gridColumnExpired2
            // 
            this.gridColumnExpired2.ColumnEdit = this.repositoryItemCheckEdit10;
            this.gridColumnExpired2.FieldName = "Expired";
            this.gridColumnExpired2.Name = "gridColumnExpired2";
            this.gridColumnExpired2.OptionsColumn.ReadOnly = true;
            this.gridColumnExpired2.Visible = true;
            this.gridColumnExpired2.VisibleIndex = 9;
            this.gridColumnExpired2.Width = 64;
            // 
            // repositoryItemCheckEdit10
            // 
            this.repositoryItemCheckEdit10.AutoHeight = false;
            this.repositoryItemCheckEdit10.Caption = "Check";
            this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
            // 
            // gridColumnBuchungsvermerk2
            // 
            this.gridColumnBuchungsvermerk2.FieldName = "Buchungsvermerk";
            this.gridColumnBuchungsvermerk2.Name = "gridColumnBuchungsvermerk2";
            this.gridColumnBuchungsvermerk2.OptionsColumn.AllowEdit = false;
            this.gridColumnBuchungsvermerk2.OptionsColumn.ReadOnly = true;
            this.gridColumnBuchungsvermerk2.Visible = true;
            this.gridColumnBuchungsvermerk2.VisibleIndex = 10;
            this.gridColumnBuchungsvermerk2.Width = 64;
            // 
            // gridColumnAnmeldeart
            // 
            this.gridColumnAnmeldeart.FieldName = "Anmeldeart";
            this.gridColumnAnmeldeart.Name = "gridColumnAnmeldeart";
            this.gridColumnAnmeldeart.OptionsColumn.AllowEdit = false;
            this.gridColumnAnmeldeart.OptionsColumn.ReadOnly = true;
            this.gridColumnAnmeldeart.Visible = true;
            this.gridColumnAnmeldeart.VisibleIndex = 12;
            this.gridColumnAnmeldeart.Width = 95;
            // 
            // gridColumnDurchKundegekündigt
            // 
            this.gridColumnDurchKundegekündigt.Caption = "Durch Kunde gekündigt";
            this.gridColumnDurchKundegekündigt.ColumnEdit = this.repositoryItemCheckEdit11;
            this.gridColumnDurchKundegekündigt.FieldName = "QuitByCustomer";
            this.gridColumnDurchKundegekündigt.Name = "gridColumnDurchKundegekündigt";
            this.gridColumnDurchKundegekündigt.Visible = true;
            this.gridColumnDurchKundegekündigt.VisibleIndex = 6;
            this.gridColumnDurchKundegekündigt.Width = 64;
            // 
            // repositoryItemCheckEdit11
            // 
            this.repositoryItemCheckEdit11.AutoHeight = false;
            this.repositoryItemCheckEdit11.Caption = "Check";
            this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
            // 
            // gridColumnTarifMitgliedschaftsname2
            // 
            this.gridColumnTarifMitgliedschaftsname2.Caption = "Tarif- | Mitgliedschaftsname";
            this.gridColumnTarifMitgliedschaftsname2.FieldName = "Description";
            this.gridColumnTarifMitgliedschaftsname2.Name = "gridColumnTarifMitgliedschaftsname2";
            this.gridColumnTarifMitgliedschaftsname2.OptionsColumn.AllowEdit = false;
            this.gridColumnTarifMitgliedschaftsname2.OptionsColumn.ReadOnly = true;
            this.gridColumnTarifMitgliedschaftsname2.Visible = true;
            this.gridColumnTarifMitgliedschaftsname2.VisibleIndex = 13;
            this.gridColumnTarifMitgliedschaftsname2.Width = 71;
            // 
            // gridColumnKunde2
            // 
            this.gridColumnKunde2.Caption = "Kunde";
            this.gridColumnKunde2.FieldName = "participantName";
            this.gridColumnKunde2.Name = "gridColumnKunde2";
            this.gridColumnKunde2.OptionsColumn.AllowEdit = false;
            this.gridColumnKunde2.OptionsColumn.ReadOnly = true;
            this.gridColumnKunde2.Visible = true;
            this.gridColumnKunde2.VisibleIndex = 3;
            this.gridColumnKunde2.Width = 119;
            // 
            // gridColumnVerlängern
            // 
            this.gridColumnVerlängern.Caption = "Verlängern";
            this.gridColumnVerlängern.ColumnEdit = this.repositoryItemCheckEdit12;
            this.gridColumnVerlängern.FieldName = "Selected";
            this.gridColumnVerlängern.Name = "gridColumnVerlängern";
            this.gridColumnVerlängern.Visible = true;
            this.gridColumnVerlängern.VisibleIndex = 1;
            this.gridColumnVerlängern.Width = 60;
            // 
            // repositoryItemCheckEdit12
            // 
            this.repositoryItemCheckEdit12.AutoHeight = false;
            this.repositoryItemCheckEdit12.Caption = "Check";
            this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
            // 
            // colKuendigungsgrundBeendeteVertraege
            // 
            this.colKuendigungsgrundBeendeteVertraege.Caption = "Kündigungsgrund";
            this.colKuendigungsgrundBeendeteVertraege.ColumnEdit = this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege;
            this.colKuendigungsgrundBeendeteVertraege.FieldName = "ContractQuitReason";
            this.colKuendigungsgrundBeendeteVertraege.Name = "colKuendigungsgrundBeendeteVertraege";
            this.colKuendigungsgrundBeendeteVertraege.Visible = true;
            this.colKuendigungsgrundBeendeteVertraege.VisibleIndex = 7;
            this.colKuendigungsgrundBeendeteVertraege.Width = 67;
            // 
            // repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege
            // 
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.AutoHeight = false;
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Name = "repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege";
            this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemComboBoxKuendigungsgruendeBeendeteVertraege_Validating);
            // 
            // colKuendigenZumDatum
            // 
            this.colKuendigenZumDatum.Caption = "Kündigung zum";
            this.colKuendigenZumDatum.ColumnEdit = this.repositoryItemDateEditKündigungZumBeendeteListe;
            this.colKuendigenZumDatum.FieldName = "DateToCancelTheContract";
            this.colKuendigenZumDatum.Name = "colKuendigenZumDatum";
            this.colKuendigenZumDatum.OptionsColumn.AllowEdit = false;
            this.colKuendigenZumDatum.OptionsColumn.ReadOnly = true;
            this.colKuendigenZumDatum.Visible = true;
            this.colKuendigenZumDatum.VisibleIndex = 11;
            // 
            // repositoryItemDateEditKündigungZumBeendeteListe
            // 
            this.repositoryItemDateEditKündigungZumBeendeteListe.AutoHeight = false;
            this.repositoryItemDateEditKündigungZumBeendeteListe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditKündigungZumBeendeteListe.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditKündigungZumBeendeteListe.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditKündigungZumBeendeteListe.Name = "repositoryItemDateEditKündigungZumBeendeteListe";
            this.repositoryItemDateEditKündigungZumBeendeteListe.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemDateEditKündigungZumBeendeteListe_Validating);
            // 
            // gridColumnKündigungseingang
            // 
            this.gridColumnKündigungseingang.Caption = "Kündigungseingang";
            this.gridColumnKündigungseingang.ColumnEdit = this.repositoryItemDateEdit10;
            this.gridColumnKündigungseingang.FieldName = "dateQuitedOutOfConract";
            this.gridColumnKündigungseingang.Name = "gridColumnKündigungseingang";
            this.gridColumnKündigungseingang.Visible = true;
            this.gridColumnKündigungseingang.VisibleIndex = 8;
            this.gridColumnKündigungseingang.Width = 67;
            // 
            // repositoryItemDateEdit10
            // 
            this.repositoryItemDateEdit10.AutoHeight = false;
            this.repositoryItemDateEdit10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit10.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit10.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit10.Name = "repositoryItemDateEdit10";
            // 
            // gridColumnRabatt2
            // 
            this.gridColumnRabatt2.Caption = "Rabatt";
            this.gridColumnRabatt2.ColumnEdit = this.repositoryItemCheckEdit13;
            this.gridColumnRabatt2.FieldName = "RabattCard";
            this.gridColumnRabatt2.Name = "gridColumnRabatt2";
            this.gridColumnRabatt2.OptionsColumn.AllowEdit = false;
            this.gridColumnRabatt2.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCheckEdit13
            // 
            this.repositoryItemCheckEdit13.AutoHeight = false;
            this.repositoryItemCheckEdit13.Caption = "Check";
            this.repositoryItemCheckEdit13.Name = "repositoryItemCheckEdit13";
            // 
            // gridColumnVNr
            // 
            this.gridColumnVNr.Caption = "V-Nr";
            this.gridColumnVNr.FieldName = "AutoIDNMTeilnehmerTarife";
            this.gridColumnVNr.Name = "gridColumnVNr";
            this.gridColumnVNr.OptionsColumn.AllowEdit = false;
            this.gridColumnVNr.OptionsColumn.ReadOnly = true;
            this.gridColumnVNr.Visible = true;
            this.gridColumnVNr.VisibleIndex = 2;
            this.gridColumnVNr.Width = 47;
            // 
            // gridColumnreduziert
            // 
            this.gridColumnreduziert.Caption = "reduziert";
        }
    }
}
