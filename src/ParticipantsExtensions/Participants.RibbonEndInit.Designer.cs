namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : global::DevExpress.XtraEditors.XtraUserControl, global::DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, K3Daten.IObserver
    {
        private void InitializeComponentPart13()
        {
            global::DevExpress.Utils.SuperToolTip superTip173 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem264 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem273 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip174 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem266 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem275 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip175 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem268 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem277 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip176 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem270 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem279 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip177 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem272 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem281 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip178 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem274 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem283 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip179 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem276 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem285 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip180 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem278 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem287 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip181 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem280 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem289 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip182 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem282 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem291 = new global::DevExpress.Utils.ToolTipItem();
            global::DevExpress.Utils.SuperToolTip superTip183 = new global::DevExpress.Utils.SuperToolTip();
            global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem284 = new global::DevExpress.Utils.ToolTipTitleItem();
            global::DevExpress.Utils.ToolTipItem toolTipItem293 = new global::DevExpress.Utils.ToolTipItem();

            // 
            // barButtonItem173
            // 
            this.barButtonItem173.Name = "barButtonItem173";
            this.barButtonItem173.Visibility = global::DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem174
            // 
            this.barButtonItem174.Caption = "Bankdaten zeigen";
            this.barButtonItem174.Id = 16;
            this.barButtonItem174.Name = "barButtonItem174";
            // 
            // superTip173
            // 
            superTip173.Items.Add(toolTipTitleItem264);
            superTip173.Items.Add(toolTipItem273);
            this.barButtonItem174.SuperTip = superTip173;
            // 
            // toolTipTitleItem264
            // 
            toolTipTitleItem264.Text = "Bankdaten";
            // 
            // toolTipItem273
            // 
            toolTipItem273.LeftIndent = 6;
            toolTipItem273.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            // 
            // barButtonItem175
            // 
            this.barButtonItem175.Caption = "Kontaktdetails zeigen";
            this.barButtonItem175.Id = 17;
            this.barButtonItem175.Name = "barButtonItem175";
            // 
            // superTip174
            // 
            superTip174.Items.Add(toolTipTitleItem266);
            superTip174.Items.Add(toolTipItem275);
            this.barButtonItem175.SuperTip = superTip174;
            // 
            // toolTipTitleItem266
            // 
            toolTipTitleItem266.Text = "Kontaktdetails";
            // 
            // toolTipItem275
            // 
            toolTipItem275.LeftIndent = 6;
            toolTipItem275.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese" +
    "";
            // 
            // barButtonItem176
            // 
            this.barButtonItem176.Caption = "Adressdaten zeigen";
            this.barButtonItem176.Id = 18;
            this.barButtonItem176.Name = "barButtonItem176";
            // 
            // superTip175
            // 
            superTip175.Items.Add(toolTipTitleItem268);
            superTip175.Items.Add(toolTipItem277);
            this.barButtonItem176.SuperTip = superTip175;
            // 
            // toolTipTitleItem268
            // 
            toolTipTitleItem268.Text = "Adressdaten";
            // 
            // toolTipItem277
            // 
            toolTipItem277.LeftIndent = 6;
            toolTipItem277.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            // 
            // barSubItemMultiselektion3
            // 
            this.barSubItemMultiselektion3.Caption = "Multiselektion";
            this.barSubItemMultiselektion3.Id = 22;
            this.barSubItemMultiselektion3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem177),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem178)});
            this.barSubItemMultiselektion3.MenuCaption = "Multiselektion";
            this.barSubItemMultiselektion3.Name = "barSubItemMultiselektion3";
            // 
            // barButtonItem177
            // 
            this.barButtonItem177.Caption = "Aktivieren";
            this.barButtonItem177.Id = 23;
            this.barButtonItem177.Name = "barButtonItem177";
            // 
            // barButtonItem178
            // 
            this.barButtonItem178.Caption = "Deaktivieren";
            this.barButtonItem178.Id = 24;
            this.barButtonItem178.Name = "barButtonItem178";
            // 
            // barButtonItem179
            // 
            this.barButtonItem179.Caption = "Kundenliste aktualisieren";
            this.barButtonItem179.Id = 25;
            this.barButtonItem179.Name = "barButtonItem179";
            // 
            // barButtonItem180
            // 
            this.barButtonItem180.Caption = "Standard Speichern";
            this.barButtonItem180.Id = 27;
            this.barButtonItem180.Name = "barButtonItem180";
            // 
            // barButtonItem181
            // 
            this.barButtonItem181.Caption = "Speichern";
            this.barButtonItem181.Id = 28;
            this.barButtonItem181.Name = "barButtonItem181";
            // 
            // barSubItemAufgabenBankdaten3
            // 
            this.barSubItemAufgabenBankdaten3.Caption = "Aufgaben Bankdaten";
            this.barSubItemAufgabenBankdaten3.Id = 1;
            this.barSubItemAufgabenBankdaten3.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenBankdaten3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem182),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem183),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem184)});
            this.barSubItemAufgabenBankdaten3.Name = "barSubItemAufgabenBankdaten3";
            // 
            // barButtonItem182
            // 
            this.barButtonItem182.Caption = "Bankdaten hinzufügen";
            this.barButtonItem182.Id = 3;
            this.barButtonItem182.ImageOptions.ImageIndex = 14;
            this.barButtonItem182.Name = "barButtonItem182";
            // 
            // barButtonItem183
            // 
            this.barButtonItem183.Caption = "Bankdaten ändern";
            this.barButtonItem183.Id = 2;
            this.barButtonItem183.ImageOptions.ImageIndex = 15;
            this.barButtonItem183.Name = "barButtonItem183";
            // 
            // barButtonItem184
            // 
            this.barButtonItem184.Caption = "Bankdaten löschen";
            this.barButtonItem184.Id = 9;
            this.barButtonItem184.Name = "barButtonItem184";
            // 
            // barSubItemAufgabenKontaktart2
            // 
            this.barSubItemAufgabenKontaktart2.Caption = "Aufgaben Kontaktart";
            this.barSubItemAufgabenKontaktart2.Id = 4;
            this.barSubItemAufgabenKontaktart2.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenKontaktart2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem185),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem186)});
            this.barSubItemAufgabenKontaktart2.Name = "barSubItemAufgabenKontaktart2";
            // 
            // barButtonItem185
            // 
            this.barButtonItem185.Caption = "Kontaktart hinzufügen";
            this.barButtonItem185.Id = 5;
            this.barButtonItem185.ImageOptions.ImageIndex = 14;
            this.barButtonItem185.Name = "barButtonItem185";
            // 
            // superTip176
            // 
            superTip176.Items.Add(toolTipTitleItem270);
            superTip176.Items.Add(toolTipItem279);
            this.barButtonItem185.SuperTip = superTip176;
            // 
            // toolTipTitleItem270
            // 
            toolTipTitleItem270.Text = "Kontaktart hinzufügen";
            // 
            // toolTipItem279
            // 
            toolTipItem279.LeftIndent = 6;
            toolTipItem279.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der" +
    " Sie Ihre Daten hinterlegen können.";
            // 
            // barButtonItem186
            // 
            this.barButtonItem186.Caption = "Kontaktart löschen";
            this.barButtonItem186.Id = 10;
            this.barButtonItem186.Name = "barButtonItem186";
            // 
            // superTip177
            // 
            superTip177.Items.Add(toolTipTitleItem272);
            superTip177.Items.Add(toolTipItem281);
            this.barButtonItem186.SuperTip = superTip177;
            // 
            // toolTipTitleItem272
            // 
            toolTipTitleItem272.Text = "Löschen ";
            // 
            // toolTipItem281
            // 
            toolTipItem281.LeftIndent = 6;
            toolTipItem281.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. " +
    "\r\n";
            // 
            // barSubItemAufgabenAdressen3
            // 
            this.barSubItemAufgabenAdressen3.Caption = "Aufgaben Adressen";
            this.barSubItemAufgabenAdressen3.Id = 6;
            this.barSubItemAufgabenAdressen3.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenAdressen3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem187),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem188),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem189)});
            this.barSubItemAufgabenAdressen3.Name = "barSubItemAufgabenAdressen3";
            // 
            // barButtonItem187
            // 
            this.barButtonItem187.Caption = "Adresse hinzufügen";
            this.barButtonItem187.Id = 7;
            this.barButtonItem187.ImageOptions.ImageIndex = 14;
            this.barButtonItem187.Name = "barButtonItem187";
            // 
            // barButtonItem188
            // 
            this.barButtonItem188.Caption = "Adressen ändern";
            this.barButtonItem188.Id = 11;
            this.barButtonItem188.ImageOptions.ImageIndex = 15;
            this.barButtonItem188.Name = "barButtonItem188";
            // 
            // barButtonItem189
            // 
            this.barButtonItem189.Caption = "Adresse Löschen";
            this.barButtonItem189.Id = 8;
            this.barButtonItem189.Name = "barButtonItem189";
            // 
            // barButtonItem190
            // 
            this.barButtonItem190.Caption = "Zahlungshistorie";
            this.barButtonItem190.Id = 14;
            this.barButtonItem190.Name = "barButtonItem190";
            // 
            // barButtonItem191
            // 
            this.barButtonItem191.Caption = "Besuchshistorie";
            this.barButtonItem191.Id = 15;
            this.barButtonItem191.Name = "barButtonItem191";
            // 
            // barButtonItem192
            // 
            this.barButtonItem192.Caption = "Liste drucken";
            this.barButtonItem192.Id = 19;
            this.barButtonItem192.Name = "barButtonItem192";
            // 
            // barButtonItem193
            // 
            this.barButtonItem193.Caption = "Liste exportieren";
            this.barButtonItem193.Id = 20;
            this.barButtonItem193.Name = "barButtonItem193";
            // 
            // barButtonItem194
            // 
            this.barButtonItem194.Caption = "Dokumente zeigen";
            this.barButtonItem194.Id = 21;
            this.barButtonItem194.Name = "barButtonItem194";
            // 
            // superTip178
            // 
            superTip178.Items.Add(toolTipTitleItem274);
            superTip178.Items.Add(toolTipItem283);
            this.barButtonItem194.SuperTip = superTip178;
            // 
            // toolTipTitleItem274
            // 
            toolTipTitleItem274.Text = "Dokumente zeigen";
            // 
            // toolTipItem283
            // 
            toolTipItem283.LeftIndent = 6;
            toolTipItem283.Text = "aktiviert die Tabelle, in der Sie alle Dokumente zum Adresseintrag finden und öff" +
    "nen können.\r\n\r\nHier finden Sie Briefe, eMails und Notizen";
            // 
            // barButtonItem195
            // 
            this.barButtonItem195.Caption = "Bemerkung zeigen";
            this.barButtonItem195.Id = 22;
            this.barButtonItem195.Name = "barButtonItem195";
            // 
            // superTip179
            // 
            superTip179.Items.Add(toolTipTitleItem276);
            superTip179.Items.Add(toolTipItem285);
            this.barButtonItem195.SuperTip = superTip179;
            // 
            // toolTipTitleItem276
            // 
            toolTipTitleItem276.Text = "Bemerkung zeigen ";
            // 
            // toolTipItem285
            // 
            toolTipItem285.LeftIndent = 6;
            toolTipItem285.Text = "Diese Funktion aktiviert das Textfeld, in dem Sie eine universelle | generelle Inf" +
    "ormation hinterlegen können.\r\n\r\nFür Verlaufsnotizen benutzen Sie bitte die entsp" +
    "echende Funktion: Notiz hinterlegen!";
            // 
            // barButtonItem196
            // 
            this.barButtonItem196.Caption = "Fibu Daten zeigen";
            this.barButtonItem196.Id = 23;
            this.barButtonItem196.Name = "barButtonItem196";
            // 
            // superTip180
            // 
            superTip180.Items.Add(toolTipTitleItem278);
            superTip180.Items.Add(toolTipItem287);
            this.barButtonItem196.SuperTip = superTip180;
            // 
            // toolTipTitleItem278
            // 
            toolTipTitleItem278.Text = "Finanzbuchhaltungsdaten";
            // 
            // toolTipItem287
            // 
            toolTipItem287.LeftIndent = 6;
            toolTipItem287.Text = "Hier können Sie Kreditoren oder Debitorennummern zum gewählten Kontakt hinterlege" +
    "n.\r\nHier finden Sie ebenfalls Angaben zu individuellen Honoraren, wenn Sie einen" +
    " Kursleiter Kontakt bearbeiten. \r\n";
            // 
            // barButtonItem197
            // 
            this.barButtonItem197.Caption = "bisherige Buchungen";
            this.barButtonItem197.Id = 24;
            this.barButtonItem197.Name = "barButtonItem197";
            // 
            // barButtonItem198
            // 
            this.barButtonItem198.Caption = "SMS schreiben";
            this.barButtonItem198.Id = 25;
            this.barButtonItem198.ImageOptions.ImageIndex = 7;
            this.barButtonItem198.Name = "barButtonItem198";
            // 
            // barButtonItem199
            // 
            this.barButtonItem199.Caption = "PDF hinzufügen";
            this.barButtonItem199.Id = 31;
            this.barButtonItem199.ImageOptions.ImageIndex = 26;
            this.barButtonItem199.Name = "barButtonItem199";
            // 
            // superTip181
            // 
            superTip181.Items.Add(toolTipTitleItem280);
            superTip181.Items.Add(toolTipItem289);
            this.barButtonItem199.SuperTip = superTip181;
            // 
            // toolTipTitleItem280
            // 
            toolTipTitleItem280.Text = "PDF hinzufügen";
            // 
            // toolTipItem289
            // 
            toolTipItem289.LeftIndent = 6;
            toolTipItem289.Text = "Fügt der Kundenakte ein PDF Dokument hinzu.\r\n\r\nSie können diese Funktion als Arch" +
    "iv für externe Kundendokumente nutzen. Wenn Sie beispielsweise SCANS von Briefen" +
    " oder Dokumenten hinterlegen möchten.";
            // 
            // barButtonItem200
            // 
            this.barButtonItem200.Caption = "eMail an alle";
            this.barButtonItem200.Id = 34;
            this.barButtonItem200.ImageOptions.ImageIndex = 22;
            this.barButtonItem200.Name = "barButtonItem200";
            // 
            // superTip182
            // 
            superTip182.Items.Add(toolTipTitleItem282);
            superTip182.Items.Add(toolTipItem291);
            this.barButtonItem200.SuperTip = superTip182;
            // 
            // toolTipTitleItem282
            // 
            toolTipTitleItem282.Text = "eMail an alle";
            // 
            // toolTipItem291
            // 
            toolTipItem291.LeftIndent = 6;
            toolTipItem291.Text = "Sendet an alle gefilterten Einträge des Adressbuches eine eMail. Voraussetzung: de" +
    "r Eintrag verfügt über eine eMail Adresse.";
            // 
            // barCheckItemAuswahltreffen2
            // 
            this.barCheckItemAuswahltreffen2.Caption = "Auswahl treffen";
            this.barCheckItemAuswahltreffen2.Id = 36;
            this.barCheckItemAuswahltreffen2.Name = "barCheckItemAuswahltreffen2";
            // 
            // superTip183
            // 
            superTip183.Items.Add(toolTipTitleItem284);
            superTip183.Items.Add(toolTipItem293);
            this.barCheckItemAuswahltreffen2.SuperTip = superTip183;
            // 
            // toolTipTitleItem284
            // 
            toolTipTitleItem284.Text = "Auswahl treffen";
            // 
            // toolTipItem293
            // 
            toolTipItem293.LeftIndent = 6;
            toolTipItem293.Text = "Wenn Sie diese Funktion benutzen, dann können Sie im Adressbuch selektieren an we" +
    "lche Kontakte die eMails geschrieben werden.\r\n\r\nSie können die Auswahl durch Sel" +
    "ektion (STRG, SHIFT) Taste vornehmen.";
            // 
            // barButtonItem201
            // 
            this.barButtonItem201.Caption = "erweiterte Suche";
            this.barButtonItem201.Id = 37;
            this.barButtonItem201.Name = "barButtonItem201";
            // 
            // barButtonItem202
            // 
            this.barButtonItem202.Caption = "Newsletter Verteiler verwalten";
            this.barButtonItem202.Id = 38;
            this.barButtonItem202.ImageOptions.ImageIndex = 24;
            this.barButtonItem202.Name = "barButtonItem202";
            // 
            // barButtonItem203
            // 
            this.barButtonItem203.Caption = "Liste neu Laden";
            this.barButtonItem203.Id = 39;
            this.barButtonItem203.ImageOptions.ImageIndex = 24;
            this.barButtonItem203.Name = "barButtonItem203";
            // 
            // barButtonItem204
            // 
            this.barButtonItem204.Caption = "Neuer Untereintrag";
            this.barButtonItem204.Id = 40;
            this.barButtonItem204.Name = "barButtonItem204";
            // 
            // barSubItemWeitereFunktionen2
            // 
            this.barSubItemWeitereFunktionen2.Caption = "Weitere Funktionen";
            this.barSubItemWeitereFunktionen2.Id = 41;
            this.barSubItemWeitereFunktionen2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem205),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem195),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem194),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem196),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem198),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem199),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem168),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem164),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem206),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem207),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem208),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem193),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem209)});
            this.barSubItemWeitereFunktionen2.Name = "barSubItemWeitereFunktionen2";
            // 
            // barButtonItem205
            // 
            this.barButtonItem205.Caption = "IBAN - BIC Konfliktlösung";
            this.barButtonItem205.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem205.Id = 50;
            this.barButtonItem205.Name = "barButtonItem205";
            // 
            // barButtonItem206
            // 
            this.barButtonItem206.Caption = "Import Einträge aus Excel";
            this.barButtonItem206.Id = 43;
            this.barButtonItem206.Name = "barButtonItem206";
            // 
            // barButtonItem207
            // 
            this.barButtonItem207.Caption = "Import Kursleiter Einträge Excel";
            this.barButtonItem207.Id = 46;
            this.barButtonItem207.Name = "barButtonItem207";
            // 
            // barButtonItem208
            // 
            this.barButtonItem208.Caption = "Akten zusammenführen";
            this.barButtonItem208.Id = 45;
            this.barButtonItem208.Name = "barButtonItem208";
            // 
            // barButtonItem209
            // 
            this.barButtonItem209.Caption = "Export Stammdaten";
            this.barButtonItem209.Id = 49;
            this.barButtonItem209.Name = "barButtonItem209";
            // 
            // barButtonItem210
            // 
            this.barButtonItem210.Caption = "barButtonItem5";
            this.barButtonItem210.Id = 44;
            this.barButtonItem210.Name = "barButtonItem210";
            // 
            // barButtonItem211
            // 
            this.barButtonItem211.Caption = "barButtonItem6";
            this.barButtonItem211.Id = 47;
            this.barButtonItem211.Name = "barButtonItem211";
            // 
            // barButtonItem212
            // 
            this.barButtonItem212.Caption = "barButtonItem13";
            this.barButtonItem212.Id = 48;
            this.barButtonItem212.Name = "barButtonItem212";
            // 
            // ribbonPageAdressbuch3
            // 
            this.ribbonPageAdressbuch3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupZurück,
            this.ribbonPageGroupAnsichten2,
            this.ribbonPageGroupHauptmenü3,
            this.ribbonPageGroupweitereDaten2,
            this.ribbonPageGroupKommunikation3,
            this.ribbonPageGroupVerlaufsdaten3,
            this.ribbonPageGroupSuche3});
            this.ribbonPageAdressbuch3.Name = "ribbonPageAdressbuch3";
            this.ribbonPageAdressbuch3.Text = "Adressbuch";
            // 
            // ribbonPageGroupZurück
            // 
            this.ribbonPageGroupZurück.ItemLinks.Add(this.barButtonItem166);
            this.ribbonPageGroupZurück.Name = "ribbonPageGroupZurück";
            this.ribbonPageGroupZurück.Text = "Zurück";
            this.ribbonPageGroupZurück.Visible = false;
            // 
            // ribbonPageGroupAnsichten2
            // 
            this.ribbonPageGroupAnsichten2.Name = "ribbonPageGroupAnsichten2";
            this.ribbonPageGroupAnsichten2.Text = "Ansichten";
            // 
            // ribbonPageGroupHauptmenü3
            // 
            this.ribbonPageGroupHauptmenü3.ItemLinks.Add(this.barButtonItem163);
            this.ribbonPageGroupHauptmenü3.ItemLinks.Add(this.barButtonItem204);
            this.ribbonPageGroupHauptmenü3.ItemLinks.Add(this.barButtonItem167);
            this.ribbonPageGroupHauptmenü3.Name = "ribbonPageGroupHauptmenü3";
            this.ribbonPageGroupHauptmenü3.Text = "Hauptmenü";
            // 
            // ribbonPageGroupweitereDaten2
            // 
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem174);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem175);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem176);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barSubItemAufgabenBankdaten3);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barSubItemAufgabenKontaktart2);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barSubItemAufgabenAdressen3);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem194);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem195);
            this.ribbonPageGroupweitereDaten2.ItemLinks.Add(this.barButtonItem196);
            this.ribbonPageGroupweitereDaten2.Name = "ribbonPageGroupweitereDaten2";
            this.ribbonPageGroupweitereDaten2.Text = "weitere Daten";
            // 
            // ribbonPageGroupKommunikation3
            // 
            this.ribbonPageGroupKommunikation3.ItemLinks.Add(this.barButtonItem170);
            this.ribbonPageGroupKommunikation3.ItemLinks.Add(this.barButtonItem198);
            this.ribbonPageGroupKommunikation3.ItemLinks.Add(this.barButtonItem199);
            this.ribbonPageGroupKommunikation3.Name = "ribbonPageGroupKommunikation3";
            this.ribbonPageGroupKommunikation3.Text = "Kommunikation";
            // 
            // ribbonPageGroupVerlaufsdaten3
            // 
            this.ribbonPageGroupVerlaufsdaten3.ItemLinks.Add(this.barButtonItem190);
            this.ribbonPageGroupVerlaufsdaten3.ItemLinks.Add(this.barButtonItem191);
            this.ribbonPageGroupVerlaufsdaten3.ItemLinks.Add(this.barButtonItem197);
            this.ribbonPageGroupVerlaufsdaten3.Name = "ribbonPageGroupVerlaufsdaten3";
            this.ribbonPageGroupVerlaufsdaten3.Text = "Verlaufsdaten";
            // 
            // ribbonPageGroupSuche3
            // 
            this.ribbonPageGroupSuche3.ItemLinks.Add(this.barButtonItem201);
            this.ribbonPageGroupSuche3.Name = "ribbonPageGroupSuche3";
            this.ribbonPageGroupSuche3.Text = "Suche";
            // 
            // ribbonPageweitereAufgaben
            // 
            this.ribbonPageweitereAufgaben.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdmin2,
            this.ribbonPageGroupExchange2,
            this.ribbonPageGroupAnsichtenspeichern2});
            this.ribbonPageweitereAufgaben.Name = "ribbonPageweitereAufgaben";
            this.ribbonPageweitereAufgaben.Text = "weitere Aufgaben";
            // 
            // ribbonPageGroupAdmin2
            // 
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barSubItemMultiselektion3);
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barButtonItem203);
            this.ribbonPageGroupAdmin2.ItemLinks.Add(this.barButtonItem164);
            this.ribbonPageGroupAdmin2.Name = "ribbonPageGroupAdmin2";
            this.ribbonPageGroupAdmin2.Text = "Admin";
            // 
            // ribbonPageGroupExchange2
            // 
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem192);
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem193);
            this.ribbonPageGroupExchange2.ItemLinks.Add(this.barButtonItem209);
            this.ribbonPageGroupExchange2.Name = "ribbonPageGroupExchange2";
            this.ribbonPageGroupExchange2.Text = "Exchange";
            // 
            // ribbonPageGroupAnsichtenspeichern2
            // 
            this.ribbonPageGroupAnsichtenspeichern2.ItemLinks.Add(this.barButtonItem181);
            this.ribbonPageGroupAnsichtenspeichern2.ItemLinks.Add(this.barButtonItem169);
            this.ribbonPageGroupAnsichtenspeichern2.Name = "ribbonPageGroupAnsichtenspeichern2";
            this.ribbonPageGroupAnsichtenspeichern2.Text = "Ansichten speichern";
            // 
            // repositoryItemButtonEdit5
            // 
            this.repositoryItemButtonEdit5.AutoHeight = false;
            this.repositoryItemButtonEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit5.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemButtonEdit5.Name = "repositoryItemButtonEdit5";
            // 
            // repositoryItemComboBox5
            // 
            this.repositoryItemComboBox5.AutoHeight = false;
            this.repositoryItemComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox5.Name = "repositoryItemComboBox5";
            // 
            // repositoryItemPopupContainerEdit5
            // 
            this.repositoryItemPopupContainerEdit5.AutoHeight = false;
            this.repositoryItemPopupContainerEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit5.Name = "repositoryItemPopupContainerEdit5";
            // 
            // popupMenuProjects
            // 
            this.popupMenuProjects.Name = "popupMenuProjects";
            this.popupMenuProjects.Ribbon = this.ribbonControlMainRibbon;
            // 
            // Participants
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.layoutRoot);
            this.Controls.Add(this.ribbonControlMainRibbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Participants";
            this.Size = new System.Drawing.Size(1452, 820);
            this.Load += new System.EventHandler(this.Participants_Load);
            this.VisibleChanged += new System.EventHandler(this.Participants_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Participants_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            this.layoutRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMystify.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMainRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_hierarchiekonfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditsprache1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOnlinerollen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCourseGroupChooserForCourseleadersCourseTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketingDocs)).EndInit();
            this.contextMenuDeleteDoc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketingDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoursTypesParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseTypesParticipants)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKursartenKursbedarf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKursPool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsStandardKursartCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRunCoachSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramPanAndZoomControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedCoursesForCourseleaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssociatedCoursTypesForCourseleaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVideoLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseVideoLink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVorgestellterTitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNachgestellterTitel.Properties)).EndInit();
            this.contextMenuStripNaceCode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVeranstalterProfil)).EndInit();
            this.layoutControlVeranstalterProfil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseSchema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNameDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAdress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPWDDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatenbankInformationen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcbDatabaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtServerAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtDatabaseSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBenutzerdaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUserNameDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPWDDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthname.Properties)).EndInit();
            this.contextMenuStripAdresse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboAdditionalQualifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQualifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNewsletter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCategoryItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRoles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUmsatzsteuerKursleiter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOverrideRuleCourseleaderPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKreditorenDebitoren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGebietsleiterInProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKursleiterProzent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeinTrainerHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeReduziertesHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaupteintragImWebSichtbar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKrankenkasseMaxBetrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKrankenkassenquaote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVerkaufspreis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarteGültigBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKRankenkassenstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersichertennummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKrankenkasse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAnsprechpartnerFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenZusatz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKursleiterImWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBank)).EndInit();
            this.contextMenuBankdaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBlz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKtoNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKontoInhaber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOrt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAssistentenHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursHistorie)).EndInit();
            this.contextMenuHistorie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridKursHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxContractSTatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKursleiterHonorar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorsteuerAbzug.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUStID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVContactDetails)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKontaktMethods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditContactContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactMEthod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKontaktDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditContactDetails.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditContactDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivatOrBusiness.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnrede.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferenceBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelfpayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCompanyGrouping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontaktDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenzsetzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMenuItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblShowMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAnsichtenLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadHealthCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuerEintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuerUntereintrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblExtendedSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNotizenVorhanden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddNotiz)).EndInit();
        }
    }
}
