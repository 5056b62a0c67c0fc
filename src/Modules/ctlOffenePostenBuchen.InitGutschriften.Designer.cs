#pragma warning disable 1591

namespace MITETOR.Modules
{
    partial class ctlOffenePostenBuchen
    {
        private void InitializeComponentPart7()
        {
            DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem129 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem129 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip26 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem130 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem130 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem131 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem131 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip28 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem132 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem132 = new DevExpress.Utils.ToolTipItem();
            toolTipTitleItem129.Text = "Rechnungsversand";
            toolTipItem129.LeftIndent = 6;
            toolTipItem129.Text = "Die ausgewählten Rechnungen werden mit der konfigurierten Methode per eMail versa" +
    "ndt.";
            superToolTip25.Items.Add(toolTipTitleItem129);
            superToolTip25.Items.Add(toolTipItem129);
            this.navBarItemREHauptformularPerEmail.SuperTip = superToolTip25;
            this.navBarItemREHauptformularPerEmail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemREHauptformularPerEmail_LinkClicked);
            // 
            // navBarItemGutschriftenerstellenUndEMail
            // 
            this.navBarItemGutschriftenerstellenUndEMail.Caption = "Gutschriften erstellen und versenden";
            this.navBarItemGutschriftenerstellenUndEMail.Name = "navBarItemGutschriftenerstellenUndEMail";
            toolTipTitleItem130.Text = "Gutschriften versenden";
            toolTipItem130.LeftIndent = 6;
            toolTipItem130.Text = "Die ausgewählte(n) Gutschrift(en) werden mit der konfigurierten Methode per eMail" +
    " versandt.";
            superToolTip26.Items.Add(toolTipTitleItem130);
            superToolTip26.Items.Add(toolTipItem130);
            this.navBarItemGutschriftenerstellenUndEMail.SuperTip = superToolTip26;
            this.navBarItemGutschriftenerstellenUndEMail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGutschriftenerstellenUndEMail_LinkClicked);
            // 
            // navBarItemEinzelRechnungIOhneBuchhaltung
            // 
            this.navBarItemEinzelRechnungIOhneBuchhaltung.Caption = "Einzeldokument erstellen (ohne Buchhaltung)";
            this.navBarItemEinzelRechnungIOhneBuchhaltung.Name = "navBarItemEinzelRechnungIOhneBuchhaltung";
            toolTipTitleItem131.Text = "Dokumentenerstellung";
            toolTipItem131.LeftIndent = 6;
            toolTipItem131.Text = "Dieser Menüpunkt kann sowohl mit der Rechnungs, als auch mit der Gutschriftsliste" +
    " angewendet werden.";
            superToolTip27.Items.Add(toolTipTitleItem131);
            superToolTip27.Items.Add(toolTipItem131);
            this.navBarItemEinzelRechnungIOhneBuchhaltung.SuperTip = superToolTip27;
            this.navBarItemEinzelRechnungIOhneBuchhaltung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemEinzelRechnungIOhneBuchhaltung_LinkClicked);
            // 
            // navBarItemQuittungen
            // 
            this.navBarItemQuittungen.Caption = "Quittungsdruck";
            this.navBarItemQuittungen.Name = "navBarItemQuittungen";
            this.navBarItemQuittungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemQuittungen_LinkClicked);
            // 
            // navBarGroupESR
            // 
            this.navBarGroupESR.Caption = "ESR";
            this.navBarGroupESR.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemESRErzeugen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemESRScheine),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemESRSonderBuchungen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemESREinlesen)});
            this.navBarGroupESR.Name = "navBarGroupESR";
            this.navBarGroupESR.Visible = false;
            // 
            // navBarItemESRErzeugen
            // 
            this.navBarItemESRErzeugen.Caption = "ESR Schein";
            this.navBarItemESRErzeugen.Name = "navBarItemESRErzeugen";
            this.navBarItemESRErzeugen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemESRErzeugen_LinkClicked);
            // 
            // navBarItemESRScheine
            // 
            this.navBarItemESRScheine.Caption = "ESR Scheine";
            this.navBarItemESRScheine.Hint = "Voher muss die Multiselektion aktiviert werden, um mehrere Zeilen auszuwählen";
            this.navBarItemESRScheine.Name = "navBarItemESRScheine";
            this.navBarItemESRScheine.Visible = false;
            this.navBarItemESRScheine.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemESRScheine_LinkClicked);
            // 
            // navBarItemESRSonderBuchungen
            // 
            this.navBarItemESRSonderBuchungen.Caption = "ESR Sonderbuchungen";
            this.navBarItemESRSonderBuchungen.Hint = "Spezielle Tarif Rechnungen";
            this.navBarItemESRSonderBuchungen.Name = "navBarItemESRSonderBuchungen";
            this.navBarItemESRSonderBuchungen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemESRSonderBuchungen_LinkClicked);
            // 
            // navBarItemESREinlesen
            // 
            this.navBarItemESREinlesen.Caption = "ESR Datei einlesen";
            this.navBarItemESREinlesen.Name = "navBarItemESREinlesen";
            this.navBarItemESREinlesen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemESREinlesen_LinkClicked);
            // 
            // navBarGroupDTA
            // 
            this.navBarGroupDTA.Caption = "DTA";
            this.navBarGroupDTA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDTAErstellen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDTAKontrolle)});
            this.navBarGroupDTA.Name = "navBarGroupDTA";
            this.navBarGroupDTA.Visible = false;
            // 
            // navBarItemDTAErstellen
            // 
            this.navBarItemDTAErstellen.Caption = "DTA erstellen";
            this.navBarItemDTAErstellen.Name = "navBarItemDTAErstellen";
            this.navBarItemDTAErstellen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDTAErstellen_LinkClicked);
            // 
            // navBarItemDTAKontrolle
            // 
            this.navBarItemDTAKontrolle.Caption = "DTA Kontrolle";
            this.navBarItemDTAKontrolle.Name = "navBarItemDTAKontrolle";
            this.navBarItemDTAKontrolle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDTAKontrolle_LinkClicked);
            // 
            // navBarGroupMahnungen
            // 
            this.navBarGroupMahnungen.Caption = "Mahnungen";
            this.navBarGroupMahnungen.Expanded = true;
            this.navBarGroupMahnungen.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnungEins),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnung2),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnstufe3),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDeleteMahnung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnungDrucken),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnungenMassenBearbeitung)});
            this.navBarGroupMahnungen.Name = "navBarGroupMahnungen";
            // 
            // navBarItemMahnungEins
            // 
            this.navBarItemMahnungEins.Caption = "1. Mahnung";
            this.navBarItemMahnungEins.Name = "navBarItemMahnungEins";
            this.navBarItemMahnungEins.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnungEins_LinkClicked);
            // 
            // navBarItemMahnung2
            // 
            this.navBarItemMahnung2.Caption = "2. Mahnung";
            this.navBarItemMahnung2.Name = "navBarItemMahnung2";
            this.navBarItemMahnung2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnung2_LinkClicked);
            // 
            // navBarItemMahnstufe3
            // 
            this.navBarItemMahnstufe3.Caption = "3. Mahnung";
            this.navBarItemMahnstufe3.Name = "navBarItemMahnstufe3";
            this.navBarItemMahnstufe3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnstufe3_LinkClicked);
            // 
            // navBarItemDeleteMahnung
            // 
            this.navBarItemDeleteMahnung.Caption = "Mahnung löschen";
            this.navBarItemDeleteMahnung.Name = "navBarItemDeleteMahnung";
            this.navBarItemDeleteMahnung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDeleteMahnung_LinkClicked);
            // 
            // navBarItemMahnungDrucken
            // 
            this.navBarItemMahnungDrucken.Caption = "Mahnung(en) drucken";
            this.navBarItemMahnungDrucken.Name = "navBarItemMahnungDrucken";
            this.navBarItemMahnungDrucken.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnungDrucken_LinkClicked);
            // 
            // navBarItemMahnungenMassenBearbeitung
            // 
            this.navBarItemMahnungenMassenBearbeitung.Caption = "Mahnungen erstellen und versenden";
            this.navBarItemMahnungenMassenBearbeitung.Name = "navBarItemMahnungenMassenBearbeitung";
            this.navBarItemMahnungenMassenBearbeitung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnungenMassenBearbeitung_LinkClicked);
            // 
            // navBarGroupChanges
            // 
            this.navBarGroupChanges.Caption = "Veränderungen";
            this.navBarGroupChanges.Expanded = true;
            this.navBarGroupChanges.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZahlungBearbeiten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemGutschriftUeberarbeiten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMahnungUeberarbeiten),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTeilbetragBuchen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemZahlungsArtAendern),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRechnungsEmpfaengerAendern),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStorno),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRESplit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTeilGutschrift),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemStornoPlusProdukt),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSammelrechungssplit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKassenBankagbleichUeberschreiben),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemDeepReload),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTeilbetragsBearbeitung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemKursleiterAbrechungRueckabwickeln),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSammelrechnungErstellen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemChangeInvoiceWithBookingMechanism),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemRENrNeuBerechnen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemChangePreiskategorie),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemTerminOrgaQuabetec22)});
            this.navBarGroupChanges.Name = "navBarGroupChanges";
            // 
            // navBarItemZahlungBearbeiten
            // 
            this.navBarItemZahlungBearbeiten.Caption = "Buchung überarbeiten";
            this.navBarItemZahlungBearbeiten.Name = "navBarItemZahlungBearbeiten";
            this.navBarItemZahlungBearbeiten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemZahlungBearbeiten_LinkClicked);
            // 
            // navBarItemGutschriftUeberarbeiten
            // 
            this.navBarItemGutschriftUeberarbeiten.Caption = "Gutschrift überarbeiten";
            this.navBarItemGutschriftUeberarbeiten.Name = "navBarItemGutschriftUeberarbeiten";
            this.navBarItemGutschriftUeberarbeiten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemGutschriftUeberarbeiten_LinkClicked);
            // 
            // navBarItemMahnungUeberarbeiten
            // 
            this.navBarItemMahnungUeberarbeiten.Caption = "Mahnung überarbeiten";
            this.navBarItemMahnungUeberarbeiten.Name = "navBarItemMahnungUeberarbeiten";
            this.navBarItemMahnungUeberarbeiten.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMahnungUeberarbeiten_LinkClicked);
            // 
            // navBarItemTeilbetragBuchen
            // 
            this.navBarItemTeilbetragBuchen.Caption = "Teilbetrag buchen";
            this.navBarItemTeilbetragBuchen.Name = "navBarItemTeilbetragBuchen";
            this.navBarItemTeilbetragBuchen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTeilbetragBuchen_LinkClicked);
            // 
            // navBarItemZahlungsArtAendern
            // 
            this.navBarItemZahlungsArtAendern.Caption = "Zahlungsart ändern";
            this.navBarItemZahlungsArtAendern.Name = "navBarItemZahlungsArtAendern";
            this.navBarItemZahlungsArtAendern.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemZahlungsArtAendern_LinkClicked);
            // 
            // navBarItemRechnungsEmpfaengerAendern
            // 
            this.navBarItemRechnungsEmpfaengerAendern.Caption = "Rechnungsempfänger ändern";
            this.navBarItemRechnungsEmpfaengerAendern.Name = "navBarItemRechnungsEmpfaengerAendern";
            this.navBarItemRechnungsEmpfaengerAendern.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRechnungsEmpfaengerAendern_LinkClicked);
            // 
            // navBarItemStorno
            // 
            this.navBarItemStorno.Caption = "Rechnungsstorno";
            this.navBarItemStorno.Name = "navBarItemStorno";
            this.navBarItemStorno.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemStorno_LinkClicked);
            // 
            // navBarItemRESplit
            // 
            this.navBarItemRESplit.Caption = "Rechnungssplit";
            this.navBarItemRESplit.Name = "navBarItemRESplit";
            this.navBarItemRESplit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRESplit_LinkClicked);
            // 
            // navBarItemTeilGutschrift
            // 
            this.navBarItemTeilGutschrift.Caption = "Teil Gutschrift erstellen";
            this.navBarItemTeilGutschrift.Hint = "Ermöglicht es einen Teil der Rechung als Gutschrift zu ";
            this.navBarItemTeilGutschrift.Name = "navBarItemTeilGutschrift";
            this.navBarItemTeilGutschrift.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTeilGutschrift_LinkClicked);
            // 
            // navBarItemStornoPlusProdukt
            // 
            this.navBarItemStornoPlusProdukt.Caption = "Rechungs- und Produktstorno";
            this.navBarItemStornoPlusProdukt.Name = "navBarItemStornoPlusProdukt";
            this.navBarItemStornoPlusProdukt.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemStornoPlusProdukt_LinkClicked);
            // 
            // navBarItemSammelrechungssplit
            // 
            this.navBarItemSammelrechungssplit.Caption = "Split von Sammelrechnungen";
            this.navBarItemSammelrechungssplit.Name = "navBarItemSammelrechungssplit";
            this.navBarItemSammelrechungssplit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSammelrechungssplit_LinkClicked);
            // 
            // navBarItemKassenBankagbleichUeberschreiben
            // 
            this.navBarItemKassenBankagbleichUeberschreiben.Caption = "Buchhaltungsschnittstelle für Bankabgleich überschreiben";
            this.navBarItemKassenBankagbleichUeberschreiben.Name = "navBarItemKassenBankagbleichUeberschreiben";
            toolTipTitleItem132.Text = "Buchhaltungsschnittstelle überschreiben";
            toolTipItem132.LeftIndent = 6;
            superToolTip28.Items.Add(toolTipTitleItem132);
            superToolTip28.Items.Add(toolTipItem132);
            this.navBarItemKassenBankagbleichUeberschreiben.SuperTip = superToolTip28;
            this.navBarItemKassenBankagbleichUeberschreiben.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKassenBankagbleichUeberschreiben_LinkClicked);
            // 
            // navBarItemDeepReload
            // 
            this.navBarItemDeepReload.Caption = "Tiefes Aktualisieren";
            this.navBarItemDeepReload.Hint = "Lädt alle Daten aus der Datenbank mit dem aktuellen Zustand, der sich evtl. durch" +
    " andere Benutzer verändert hat";
            this.navBarItemDeepReload.Name = "navBarItemDeepReload";
            this.navBarItemDeepReload.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemDeepReload_LinkClicked);
            // 
            // navBarItemTeilbetragsBearbeitung
            // 
            this.navBarItemTeilbetragsBearbeitung.Caption = "Teilbuchungen überarbeiten";
            this.navBarItemTeilbetragsBearbeitung.Name = "navBarItemTeilbetragsBearbeitung";
            this.navBarItemTeilbetragsBearbeitung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTeilbetragsBearbeitung_LinkClicked);
            // 
            // navBarItemKursleiterAbrechungRueckabwickeln
            // 
            this.navBarItemKursleiterAbrechungRueckabwickeln.Caption = "Rückabwicklung der Personalabrechnung";
            this.navBarItemKursleiterAbrechungRueckabwickeln.Name = "navBarItemKursleiterAbrechungRueckabwickeln";
            this.navBarItemKursleiterAbrechungRueckabwickeln.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemKursleiterAbrechungRueckabwickeln_LinkClicked);
            // 
            // navBarItemSammelrechnungErstellen
            // 
            this.navBarItemSammelrechnungErstellen.Caption = "Neue Sammelrechnung erstellen";
            this.navBarItemSammelrechnungErstellen.Name = "navBarItemSammelrechnungErstellen";
            this.navBarItemSammelrechnungErstellen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSammelrechnungErstellen_LinkClicked);
            // 
            // navBarItemChangeInvoiceWithBookingMechanism
            // 
            this.navBarItemChangeInvoiceWithBookingMechanism.Caption = "Rechnung mit Buchungsmechanismus überarbeiten";
            this.navBarItemChangeInvoiceWithBookingMechanism.Name = "navBarItemChangeInvoiceWithBookingMechanism";
            this.navBarItemChangeInvoiceWithBookingMechanism.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemChangeInvoiceWithBookingMechanism_LinkClicked);
            // 
            // navBarItemRENrNeuBerechnen
            // 
            this.navBarItemRENrNeuBerechnen.Caption = "Rechnungsnummer neu organisieren";
            this.navBarItemRENrNeuBerechnen.Name = "navBarItemRENrNeuBerechnen";
            this.navBarItemRENrNeuBerechnen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemRENrNeuBerechnen_LinkClicked);
            // 
            // navBarItemChangePreiskategorie
            // 
            this.navBarItemChangePreiskategorie.Caption = "Preiskategorie anpassen";
            this.navBarItemChangePreiskategorie.Name = "navBarItemChangePreiskategorie";
            this.navBarItemChangePreiskategorie.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemChangePreiskategorie_LinkClicked);
            // 
            // navBarItemTerminOrgaQuabetec22
            // 
            this.navBarItemTerminOrgaQuabetec22.Caption = "Termineintrag neu organisieren (2022)";
            this.navBarItemTerminOrgaQuabetec22.Name = "navBarItemTerminOrgaQuabetec22";
            this.navBarItemTerminOrgaQuabetec22.Visible = false;
            this.navBarItemTerminOrgaQuabetec22.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemTerminOrgaQuabetec22_LinkClicked);
            // 
            // navBarGroupExtraFilter
            // 
            this.navBarGroupExtraFilter.Caption = "Spezial Filter";
            this.navBarGroupExtraFilter.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupExtraFilter.GroupClientHeight = 145;
            this.navBarGroupExtraFilter.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupExtraFilter.Name = "navBarGroupExtraFilter";
            this.navBarGroupExtraFilter.Visible = false;
            // 
            // navBarGroupMultiSel
            // 
            this.navBarGroupMultiSel.Caption = "Multiselektion";
            this.navBarGroupMultiSel.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMultiselectionAktivieren),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemMultiselektionDeaktivieren)});
            this.navBarGroupMultiSel.Name = "navBarGroupMultiSel";
            this.navBarGroupMultiSel.Visible = false;
            // 
            // navBarItemMultiselectionAktivieren
            // 
            this.navBarItemMultiselectionAktivieren.Caption = "Multiselektion aktivieren";
            this.navBarItemMultiselectionAktivieren.Name = "navBarItemMultiselectionAktivieren";
            this.navBarItemMultiselectionAktivieren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMultiselectionAktivieren_LinkClicked);
            // 
            // navBarItemMultiselektionDeaktivieren
            // 
            this.navBarItemMultiselektionDeaktivieren.Caption = "Multiselektion deaktivieren";
            this.navBarItemMultiselektionDeaktivieren.Name = "navBarItemMultiselektionDeaktivieren";
            this.navBarItemMultiselektionDeaktivieren.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemMultiselektionDeaktivieren_LinkClicked);
            // 
            // navBarGroupSEPA
            // 
            this.navBarGroupSEPA.Caption = "SEPA";
            this.navBarGroupSEPA.Expanded = true;
            this.navBarGroupSEPA.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPAErstellen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSepaKontrolle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPAPreCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPAAufbereitung),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPABankabgleich),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCAMT52Einlesen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPAGutschriftenErzeugen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemUniDcodeFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navbarItemSEPADateiCheckBack),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemSEPAStateCheck),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCAMTCSV)});
            this.navBarGroupSEPA.Name = "navBarGroupSEPA";
            // 
            // navBarItemSEPAErstellen
            // 
            this.navBarItemSEPAErstellen.Caption = "SEPA Datei aus Listeneinträgen erstellen";
            this.navBarItemSEPAErstellen.Hint = "Erzeugt eine SEPA Datei auf Grundlage der gefilterten Einträge und evtl. abhängig" +
    "er Einträge mit gleicher Rechnungsnummer.";
            this.navBarItemSEPAErstellen.Name = "navBarItemSEPAErstellen";
            this.navBarItemSEPAErstellen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPAErstellen_LinkClicked);
            // 
            // navBarItemSepaKontrolle
            // 
            this.navBarItemSepaKontrolle.Caption = "SEPA Datei Kontrolle";
            this.navBarItemSepaKontrolle.Name = "navBarItemSepaKontrolle";
            this.navBarItemSepaKontrolle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSepaKontrolle_LinkClicked);
            // 
            // navBarItemSEPAPreCheck
            // 
            this.navBarItemSEPAPreCheck.Caption = "SEPA Precheck Auswahl";
            this.navBarItemSEPAPreCheck.Name = "navBarItemSEPAPreCheck";
            this.navBarItemSEPAPreCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPAPreCheck_LinkClicked);
            // 
            // navBarItemSEPAAufbereitung
            // 
            this.navBarItemSEPAAufbereitung.Caption = "Rechnung für SEPA aufbereiten";
            this.navBarItemSEPAAufbereitung.Name = "navBarItemSEPAAufbereitung";
            this.navBarItemSEPAAufbereitung.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPAAufbereitung_LinkClicked);
            // 
            // navBarItemSEPABankabgleich
            // 
            this.navBarItemSEPABankabgleich.Caption = "SEPA Bankabgleich";
            this.navBarItemSEPABankabgleich.Name = "navBarItemSEPABankabgleich";
            this.navBarItemSEPABankabgleich.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPABankabgleich_LinkClicked);
            // 
            // navBarItemCAMT52Einlesen
            // 
            this.navBarItemCAMT52Einlesen.Caption = "camt.52 einlesen";
            this.navBarItemCAMT52Einlesen.Name = "navBarItemCAMT52Einlesen";
            this.navBarItemCAMT52Einlesen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCAMT52Einlesen_LinkClicked);
            // 
            // navBarItemSEPAGutschriftenErzeugen
            // 
            this.navBarItemSEPAGutschriftenErzeugen.Caption = "SEPA Gutschriften aus Listeneinträgen erzeugen";
            this.navBarItemSEPAGutschriftenErzeugen.Name = "navBarItemSEPAGutschriftenErzeugen";
            this.navBarItemSEPAGutschriftenErzeugen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPAGutschriftenErzeugen_LinkClicked);
            // 
            // navBarItemUniDcodeFile
            // 
            this.navBarItemUniDcodeFile.Caption = "SEPA Datei Unidecodieren";
            this.navBarItemUniDcodeFile.Hint = "Falls eine SEPA Datei nicht verarbeitet werden kann, sollte diese zuerst von UTF-" +
    "8 Zeichen befreite werden (alle gängigen europäischen Umlaute)";
            this.navBarItemUniDcodeFile.Name = "navBarItemUniDcodeFile";
            this.navBarItemUniDcodeFile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemUniDcodeFile_LinkClicked);
            // 
            // navbarItemSEPADateiCheckBack
            // 
            this.navbarItemSEPADateiCheckBack.Caption = "SEPA Datei Check Back";
            this.navbarItemSEPADateiCheckBack.Name = "navbarItemSEPADateiCheckBack";
            this.navbarItemSEPADateiCheckBack.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navbarItemSEPADateiCheckBack_LinkClicked);
            // 
            // navBarItemSEPAStateCheck
            // 
            this.navBarItemSEPAStateCheck.Caption = "SEPA STATE Check";
            this.navBarItemSEPAStateCheck.Name = "navBarItemSEPAStateCheck";
            this.navBarItemSEPAStateCheck.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemSEPAStateCheck_LinkClicked);
            // 
            // navBarItemCAMTCSV
            // 
            this.navBarItemCAMTCSV.Caption = "CSV Datei einlesen (Bankstapel)";
            this.navBarItemCAMTCSV.Name = "navBarItemCAMTCSV";
            this.navBarItemCAMTCSV.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItemCAMTCSV_LinkClicked);
            // 
            // dGVGutschriften
            // 
            this.dGVGutschriften.ContextMenuStrip = this.contextMenuStripGutschriften;
            this.dGVGutschriften.Cursor = System.Windows.Forms.Cursors.Default;
            this.dGVGutschriften.Location = new System.Drawing.Point(232, 85);
            this.dGVGutschriften.MainView = this.gridViewGutschriften;
            this.dGVGutschriften.Name = "dGVGutschriften";
            this.dGVGutschriften.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit3,
            this.repositoryItemCheckEditGutschriftBezahlt,
            this.repositoryItemCheckEdit7,
            this.repositoryItemTextEditBetragGU,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEditUSTGU,
            this.repositoryItemMemoEdit3,
            this.repositoryItemDateEditGutschrift,
            this.repositoryItemCheckEdit8,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTextEditCashUSTGU,
            this.repositoryItemMemoEdit4,
            this.repositoryItemCheckEdit9,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemCheckEdit10,
            this.repositoryItemCheckEdit11,
            this.repositoryItemCheckEdit25,
            this.repositoryItemCalcEditUST7Gu,
            this.repositoryItemCalcEditUST8GU,
            this.repositoryItemCalcEditUST19GU,
            this.repositoryItemCalcEditNetto0GU,
            this.repositoryItemCalcEditNetto7GU,
            this.repositoryItemCalcEdit19,
            this.repositoryItemCalcEditNetto19GU,
            this.repositoryItemTextEdit19,
            this.repositoryItemCheckEdit32,
            this.repositoryItemDateEdit18,
            this.repositoryItemDateEdit19,
            this.repositoryItemDateEdit4,
            this.repositoryItemDateEdit26,
            this.repositoryItemDateEdit27,
            this.repositoryItemMemoEdit10});
            this.dGVGutschriften.Size = new System.Drawing.Size(678, 540);
            this.dGVGutschriften.TabIndex = 14;
            this.dGVGutschriften.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGutschriften,
            this.gridView3});
            // 
            // contextMenuStripGutschriften
            // 
            this.contextMenuStripGutschriften.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStripGutschriften.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kursnummerKopierenToolStripMenuItem1,
            this.versionshistorieToolStripMenuItem1,
            this.löschenToolStripMenuItem,
            this.kundenkontoToolStripMenuItem1,
            this.personalabrechnungPrüfenToolStripMenuItem,
            this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem,
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1,
            this.freigabeBuchhaltungToolStripMenuItem,
            this.freigabeBuchhaltungZahlungenToolStripMenuItem,
            this.freigabeSEPAToolStripMenuItem,
            this.vATChangerToolStripMenuItem1,
            this.alsErzeugtMarkierenToolStripMenuItem});
            this.contextMenuStripGutschriften.Name = "contextMenuStripGutschriften";
            this.contextMenuStripGutschriften.Size = new System.Drawing.Size(332, 268);
            // 
            // kursnummerKopierenToolStripMenuItem1
            // 
            this.kursnummerKopierenToolStripMenuItem1.Name = "kursnummerKopierenToolStripMenuItem1";
            this.kursnummerKopierenToolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.kursnummerKopierenToolStripMenuItem1.Text = "Kursnummer kopieren";
            this.kursnummerKopierenToolStripMenuItem1.Click += new System.EventHandler(this.kursnummerKopierenToolStripMenuItem1_Click);
            // 
            // versionshistorieToolStripMenuItem1
            // 
            this.versionshistorieToolStripMenuItem1.Name = "versionshistorieToolStripMenuItem1";
            this.versionshistorieToolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.versionshistorieToolStripMenuItem1.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem1.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem1_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.löschenToolStripMenuItem.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // kundenkontoToolStripMenuItem1
            // 
            this.kundenkontoToolStripMenuItem1.Name = "kundenkontoToolStripMenuItem1";
            this.kundenkontoToolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.kundenkontoToolStripMenuItem1.Text = "Kundenkonto";
            this.kundenkontoToolStripMenuItem1.Click += new System.EventHandler(this.kundenkontoToolStripMenuItem1_Click);
            // 
            // personalabrechnungPrüfenToolStripMenuItem
            // 
            this.personalabrechnungPrüfenToolStripMenuItem.Name = "personalabrechnungPrüfenToolStripMenuItem";
            this.personalabrechnungPrüfenToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.personalabrechnungPrüfenToolStripMenuItem.Text = "Personalabrechnung prüfen";
            this.personalabrechnungPrüfenToolStripMenuItem.Click += new System.EventHandler(this.personalabrechnungPrüfenToolStripMenuItem_Click);
            // 
            // alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem
            // 
            this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem.Name = "alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem";
            this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem.Text = "Alle Nicht abgerechneten Termine des Kursleiters";
            this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem.Click += new System.EventHandler(this.alleNichtAbgerechnetenTermineDesKursleitersToolStripMenuItem_Click);
            // 
            // übertragungBuchhaltungsschnittstelleToolStripMenuItem1
            // 
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1.Name = "übertragungBuchhaltungsschnittstelleToolStripMenuItem1";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1.Text = "Übertragung Buchhaltungsschnittstelle";
            this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1.Click += new System.EventHandler(this.übertragungBuchhaltungsschnittstelleToolStripMenuItem1_Click);
            // 
            // freigabeBuchhaltungToolStripMenuItem
            // 
            this.freigabeBuchhaltungToolStripMenuItem.Name = "freigabeBuchhaltungToolStripMenuItem";
            this.freigabeBuchhaltungToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.freigabeBuchhaltungToolStripMenuItem.Text = "Freigabe Buchhaltung";
            this.freigabeBuchhaltungToolStripMenuItem.Click += new System.EventHandler(this.freigabeBuchhaltungToolStripMenuItem_Click);
            // 
            // freigabeBuchhaltungZahlungenToolStripMenuItem
            // 
            this.freigabeBuchhaltungZahlungenToolStripMenuItem.Name = "freigabeBuchhaltungZahlungenToolStripMenuItem";
            this.freigabeBuchhaltungZahlungenToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.freigabeBuchhaltungZahlungenToolStripMenuItem.Text = "Freigabe Buchhaltung Zahlungen";
            this.freigabeBuchhaltungZahlungenToolStripMenuItem.Click += new System.EventHandler(this.freigabeBuchhaltungZahlungenToolStripMenuItem_Click);
            // 
            // freigabeSEPAToolStripMenuItem
            // 
            this.freigabeSEPAToolStripMenuItem.Name = "freigabeSEPAToolStripMenuItem";
            this.freigabeSEPAToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.freigabeSEPAToolStripMenuItem.Text = "Freigabe SEPA";
            this.freigabeSEPAToolStripMenuItem.Click += new System.EventHandler(this.freigabeSEPAToolStripMenuItem_Click);
            // 
            // vATChangerToolStripMenuItem1
            // 
            this.vATChangerToolStripMenuItem1.Name = "vATChangerToolStripMenuItem1";
            this.vATChangerToolStripMenuItem1.Size = new System.Drawing.Size(331, 22);
            this.vATChangerToolStripMenuItem1.Text = "VAT-Changer";
            this.vATChangerToolStripMenuItem1.Click += new System.EventHandler(this.vATChangerToolStripMenuItem1_Click);
            // 
            // alsErzeugtMarkierenToolStripMenuItem
            // 
            this.alsErzeugtMarkierenToolStripMenuItem.Name = "alsErzeugtMarkierenToolStripMenuItem";
            this.alsErzeugtMarkierenToolStripMenuItem.Size = new System.Drawing.Size(331, 22);
            this.alsErzeugtMarkierenToolStripMenuItem.Text = "Als Erzeugt markieren";
            this.alsErzeugtMarkierenToolStripMenuItem.Click += new System.EventHandler(this.alsErzeugtMarkierenToolStripMenuItem_Click);
            // 
            // gridViewGutschriften
            // 
            this.gridViewGutschriften.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gridViewGutschriften.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewGutschriften.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Italic);
            this.gridViewGutschriften.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewGutschriften.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.gridViewGutschriften.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewGutschriften.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.colTeilnehmer,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.colCashUst2,
            this.colGutschriftBezahltAm,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn23,
            this.colZahungsmethodeMahnungen,
            this.gridColumn87,
            this.gridColumn89,
            this.gridColumn92,
            this.colUST7Gut,
            this.colUST8Gut,
            this.colUST19Gut,
            this.colNetto0Gut,
            this.colNetto7Gut,
            this.colNetto8Gut,
            this.colNetto19Gut,
            this.gridColumnKontoNummerBankkonto,
            this.gridColumnGUSepaerzeugt,
            this.gridColumnGUSepaMandat,
            this.gridColumnGUSEPAMandatsDatum,
            this.gridColumnGUSEPACor,
            this.gridColumnGUSepaStateAbfolge,
            this.gridColumnGUSEPAAbbuchungstag,
            this.gridColumnSEPAEndToEnd,
            this.colUrsprungsRechnung,
            this.gridColumnKostenstelleGU,
            this.gridColumnLanguageGutschriften,
            this.colBelegdatumGutschriften,
            this.colGutschriftsTarifIDs,
            this.gridColumnIBANGutschriften,
            this.gridColumnBICGutschriften,
            this.colUrsprungsIDRechnung,
            this.gridColumnPaymentMethodChoosenByUserGutschriften,
            this.gridColumnContractStartGU,
            this.gridColumnContractEndGU,
            this.colBuchungsvermerkVertrag2,
            this.gridColumnDebiGut,
            this.colKLLessonCount,
            this.colspezeMail2,
            this.colallgeMail3,
            this.gridColumn1,
            this.gridColumnGrutschriftenBuhahstapel,
            this.gridColumnGutschriftenBuhastapeldatum});
            this.gridViewGutschriften.CustomizationFormBounds = new System.Drawing.Rectangle(880, 342, 216, 178);
            this.gridViewGutschriften.GridControl = this.dGVGutschriften;
            this.gridViewGutschriften.GroupCount = 1;
            this.gridViewGutschriften.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", this.gridColumn6, "\"Umsatz:\"{0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UmsatzsteuerWertWaehrung", this.gridColumn9, "{0:c}")});
            this.gridViewGutschriften.Name = "gridViewGutschriften";
            this.gridViewGutschriften.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewGutschriften.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewGutschriften.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewGutschriften.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewGutschriften.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gridViewGutschriften.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewGutschriften.OptionsSelection.MultiSelect = true;
            this.gridViewGutschriften.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewGutschriften.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewGutschriften.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridViewGutschriften.OptionsView.RowAutoHeight = true;
            this.gridViewGutschriften.OptionsView.ShowAutoFilterRow = true;
            this.gridViewGutschriften.OptionsView.ShowDetailButtons = false;
            this.gridViewGutschriften.OptionsView.ShowFooter = true;
            this.gridViewGutschriften.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn24, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewGutschriften.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewGutschriften_RowClick);
            this.gridViewGutschriften.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewGutschriften_CustomDrawGroupRow);
            this.gridViewGutschriften.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewGutschriften_FocusedRowChanged);
            this.gridViewGutschriften.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewGutschriften_CustomUnboundColumnData);
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "G-Nr";
            this.gridColumn24.FieldName = "GroupForGutschrift";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.OptionsColumn.ReadOnly = true;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 11;
            // 
            // colTeilnehmer
            // 
            this.colTeilnehmer.Caption = "Teilnehmer";
            this.colTeilnehmer.FieldName = "DislplayNameKunde";
            this.colTeilnehmer.Name = "colTeilnehmer";
            this.colTeilnehmer.OptionsColumn.AllowEdit = false;
            this.colTeilnehmer.OptionsColumn.ReadOnly = true;
            this.colTeilnehmer.Visible = true;
            this.colTeilnehmer.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nachname";
            this.gridColumn2.FieldName = "DislplayNameKunde";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Termin";
            this.gridColumn3.ColumnEdit = this.repositoryItemDateEdit3;
            this.gridColumn3.FieldName = "Ausfuerungstermin";
            this.gridColumn3.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.DateMonth;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Bezahlt";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEditGutschriftBezahlt;
            this.gridColumn4.FieldName = "isProcessedCashTermine";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            // 
            // repositoryItemCheckEditGutschriftBezahlt
            // 
            this.repositoryItemCheckEditGutschriftBezahlt.AutoHeight = false;
            this.repositoryItemCheckEditGutschriftBezahlt.Caption = "Check";
            this.repositoryItemCheckEditGutschriftBezahlt.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEditGutschriftBezahlt.DisplayValueChecked = "Bezahlt";
            this.repositoryItemCheckEditGutschriftBezahlt.DisplayValueUnchecked = "nicht bezahlt";
            this.repositoryItemCheckEditGutschriftBezahlt.ImageOptions.SvgImageChecked = global::MITETOR.Properties.Resources.thankyounote;
            this.repositoryItemCheckEditGutschriftBezahlt.ImageOptions.SvgImageUnchecked = global::MITETOR.Properties.Resources.thumb_down1;
            this.repositoryItemCheckEditGutschriftBezahlt.Name = "repositoryItemCheckEditGutschriftBezahlt";
            this.repositoryItemCheckEditGutschriftBezahlt.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEditGutschriftBezahlt_CheckedChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Barzahlung";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit7;
            this.gridColumn5.FieldName = "Barzahlung";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Caption = "Check";
            this.repositoryItemCheckEdit7.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit7.DisplayValueChecked = "Barzahlung";
            this.repositoryItemCheckEdit7.DisplayValueUnchecked = "Bargeldlose Zahlung";
            this.repositoryItemCheckEdit7.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit7.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Betrag";
            this.gridColumn6.ColumnEdit = this.repositoryItemTextEditBetragGU;
            this.gridColumn6.FieldName = "CashBetrag";
            this.gridColumn6.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashBetrag", "SUM={0:c}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            // 
            // repositoryItemTextEditBetragGU
            // 
            this.repositoryItemTextEditBetragGU.AutoHeight = false;
            this.repositoryItemTextEditBetragGU.Mask.EditMask = "c";
            this.repositoryItemTextEditBetragGU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditBetragGU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditBetragGU.Name = "repositoryItemTextEditBetragGU";
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn7.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn7.Caption = "Tarif";
            this.gridColumn7.ColumnEdit = this.repositoryItemMemoEdit3;
            this.gridColumn7.FieldName = "Description";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Kursnummer";
            this.gridColumn8.FieldName = "Kursnummer";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "RE-Ust";
            this.gridColumn9.ColumnEdit = this.repositoryItemTextEditUSTGU;
            this.gridColumn9.FieldName = "UmsatzsteuerWertWaehrung";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            // 
            // repositoryItemTextEditUSTGU
            // 
            this.repositoryItemTextEditUSTGU.AutoHeight = false;
            this.repositoryItemTextEditUSTGU.Mask.EditMask = "c";
            this.repositoryItemTextEditUSTGU.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditUSTGU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditUSTGU.Name = "repositoryItemTextEditUSTGU";
            // 
            // colCashUst2
            // 
            this.colCashUst2.Caption = "Cash-Ust";
            this.colCashUst2.ColumnEdit = this.repositoryItemTextEditCashUSTGU;
            this.colCashUst2.FieldName = "ZahlungsUST";
            this.colCashUst2.Name = "colCashUst2";
            // 
            // repositoryItemTextEditCashUSTGU
            // 
            this.repositoryItemTextEditCashUSTGU.AutoHeight = false;
            this.repositoryItemTextEditCashUSTGU.DisplayFormat.FormatString = "c";
            this.repositoryItemTextEditCashUSTGU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCashUSTGU.EditFormat.FormatString = "c";
            this.repositoryItemTextEditCashUSTGU.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditCashUSTGU.Mask.EditMask = "c";
            this.repositoryItemTextEditCashUSTGU.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEditCashUSTGU.Name = "repositoryItemTextEditCashUSTGU";
            // 
            // colGutschriftBezahltAm
            // 
            this.colGutschriftBezahltAm.Caption = "bezahlt am";
            this.colGutschriftBezahltAm.ColumnEdit = this.repositoryItemDateEditGutschrift;
            this.colGutschriftBezahltAm.FieldName = "bezahltAm";
            this.colGutschriftBezahltAm.Name = "colGutschriftBezahltAm";
            this.colGutschriftBezahltAm.Visible = true;
            this.colGutschriftBezahltAm.VisibleIndex = 6;
            // 
            // repositoryItemDateEditGutschrift
            // 
            this.repositoryItemDateEditGutschrift.AutoHeight = false;
            this.repositoryItemDateEditGutschrift.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEditGutschrift.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEditGutschrift.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEditGutschrift.Name = "repositoryItemDateEditGutschrift";
            this.repositoryItemDateEditGutschrift.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemDateEditGutschrift_Validating);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Mahnstufe";
            this.gridColumn12.FieldName = "Mahnstufe";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Beleg erzeugt";
            this.gridColumn13.ColumnEdit = this.repositoryItemCheckEdit8;
            this.gridColumn13.FieldName = "processedSpecialESR";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Caption = "Check";
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "ESR-Code Lang";
            this.gridColumn14.FieldName = "ESRCodierZeileLang";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "ESR-Code Kurz";
            this.gridColumn15.FieldName = "ESRCodierZeileKurz";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumn16.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn16.Caption = "RE-Details";
            this.gridColumn16.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumn16.FieldName = "AnzeigeString";
            this.gridColumn16.Name = "gridColumn16";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Appearance.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.repositoryItemMemoEdit4.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit4.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "zum löschen";
            this.gridColumn17.ColumnEdit = this.repositoryItemCheckEdit9;
            this.gridColumn17.FieldName = "forDeletion";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // repositoryItemCheckEdit9
            // 
            this.repositoryItemCheckEdit9.AutoHeight = false;
            this.repositoryItemCheckEdit9.Caption = "Check";
            this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Kursart";
            this.gridColumn18.FieldName = "KursBezeichung";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Veranstalter";
            this.gridColumn19.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn19.FieldName = "DisplayNameVeranstalter";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Veranstalter")});
            this.repositoryItemLookUpEdit1.DisplayMember = "DisplayName";
        }
    }
}

#pragma warning restore 1591
