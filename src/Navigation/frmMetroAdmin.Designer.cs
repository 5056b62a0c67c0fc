namespace MITETOR.Navigation {
    partial class frmMetroAdmin {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupKursVerwaltung = new DevExpress.XtraEditors.TileGroup();
            this.tileItemKursGrundlagen = new DevExpress.XtraEditors.TileItem();
            this.tileItemTarife = new DevExpress.XtraEditors.TileItem();
            this.tileItemKursOrte = new DevExpress.XtraEditors.TileItem();
            this.tileItemKursPlanung = new DevExpress.XtraEditors.TileItem();
            this.tileGroupFinanzenStatistik = new DevExpress.XtraEditors.TileGroup();
            this.tileItemFinance = new DevExpress.XtraEditors.TileItem();
            this.tileItemStatistikUndGraphik = new DevExpress.XtraEditors.TileItem();
            this.tileItemKursleiterABrechnung = new DevExpress.XtraEditors.TileItem();
            this.tileItemTeilnahmebestaetigung = new DevExpress.XtraEditors.TileItem();
            this.tileGroupTexteDokumente = new DevExpress.XtraEditors.TileGroup();
            this.tileItemBriefVorlagen = new DevExpress.XtraEditors.TileItem();
            this.tileItemCMS = new DevExpress.XtraEditors.TileItem();
            this.tileItemOpenDocuments = new DevExpress.XtraEditors.TileItem();
            this.tileItemGeburtstagsliste = new DevExpress.XtraEditors.TileItem();
            this.tileItemTerminTerminal = new DevExpress.XtraEditors.TileItem();
            this.tileItemTerminTerminalBarcode = new DevExpress.XtraEditors.TileItem();
            this.tileGroupEinstellungen = new DevExpress.XtraEditors.TileGroup();
            this.tileItemUserManagement = new DevExpress.XtraEditors.TileItem();
            this.tileItemGrundlagenTexte = new DevExpress.XtraEditors.TileItem();
            this.tileItemDBProfil = new DevExpress.XtraEditors.TileItem();
            this.tileItemEinstellungen = new DevExpress.XtraEditors.TileItem();
            this.tileItemTimeTable = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::MITETOR.WaitForm1), true, true, typeof(System.Windows.Forms.UserControl));
            this.tileItemKursleiterAbrechung = new DevExpress.XtraEditors.TileItem();
            this.tileItemKursleiterabrechnung2 = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceGroupText.Font = new System.Drawing.Font("Segoe UI", 15.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControl1.AppearanceGroupText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tileControl1.AppearanceGroupText.Options.UseFont = true;
            this.tileControl1.AppearanceGroupText.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroupKursVerwaltung);
            this.tileControl1.Groups.Add(this.tileGroupFinanzenStatistik);
            this.tileControl1.Groups.Add(this.tileGroupTexteDokumente);
            this.tileControl1.Groups.Add(this.tileGroupEinstellungen);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 19;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.ShowGroupText = true;
            this.tileControl1.Size = new System.Drawing.Size(1311, 633);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroupKursVerwaltung
            // 
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemKursGrundlagen);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemTarife);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemKursOrte);
            this.tileGroupKursVerwaltung.Items.Add(this.tileItemKursPlanung);
            this.tileGroupKursVerwaltung.Name = "tileGroupKursVerwaltung";
            this.tileGroupKursVerwaltung.Text = "Grundlagen";
            // 
            // tileItemKursGrundlagen
            // 
            this.tileItemKursGrundlagen.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemKursGrundlagen.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement1.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.fitboundstocontainer;
            tileItemElement1.Text = "Kursgrundlagen";
            this.tileItemKursGrundlagen.Elements.Add(tileItemElement1);
            this.tileItemKursGrundlagen.Id = 0;
            this.tileItemKursGrundlagen.Name = "tileItemKursGrundlagen";
            this.tileItemKursGrundlagen.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursGrundlagen_ItemClick);
            // 
            // tileItemTarife
            // 
            this.tileItemTarife.AppearanceItem.Normal.BackColor = System.Drawing.Color.YellowGreen;
            this.tileItemTarife.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemTarife.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemTarife.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement2.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.newtablestyle;
            tileItemElement2.Text = "Mitgliedschaften | Tarife | Rabattkarten";
            this.tileItemTarife.Elements.Add(tileItemElement2);
            this.tileItemTarife.Id = 1;
            this.tileItemTarife.Name = "tileItemTarife";
            this.tileItemTarife.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTarife_ItemClick);
            // 
            // tileItemKursOrte
            // 
            this.tileItemKursOrte.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkOrange;
            this.tileItemKursOrte.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemKursOrte.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemKursOrte.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement3.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_address;
            tileItemElement3.Text = "Kursorte";
            this.tileItemKursOrte.Elements.Add(tileItemElement3);
            this.tileItemKursOrte.Id = 2;
            this.tileItemKursOrte.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemKursOrte.Name = "tileItemKursOrte";
            this.tileItemKursOrte.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursOrte_ItemClick);
            // 
            // tileItemKursPlanung
            // 
            this.tileItemKursPlanung.AppearanceItem.Normal.BackColor = System.Drawing.Color.RoyalBlue;
            this.tileItemKursPlanung.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemKursPlanung.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemKursPlanung.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement4.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.rotateclockwise;
            tileItemElement4.Text = "Kursplanung";
            this.tileItemKursPlanung.Elements.Add(tileItemElement4);
            this.tileItemKursPlanung.Id = 9;
            this.tileItemKursPlanung.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemKursPlanung.Name = "tileItemKursPlanung";
            this.tileItemKursPlanung.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursPlanung_ItemClick);
            // 
            // tileGroupFinanzenStatistik
            // 
            this.tileGroupFinanzenStatistik.Items.Add(this.tileItemFinance);
            this.tileGroupFinanzenStatistik.Items.Add(this.tileItemStatistikUndGraphik);
            this.tileGroupFinanzenStatistik.Items.Add(this.tileItemKursleiterABrechnung);
            this.tileGroupFinanzenStatistik.Items.Add(this.tileItemTeilnahmebestaetigung);
            this.tileGroupFinanzenStatistik.Name = "tileGroupFinanzenStatistik";
            this.tileGroupFinanzenStatistik.Text = "Finanzen | Statistik";
            // 
            // tileItemFinance
            // 
            this.tileItemFinance.AppearanceItem.Normal.BackColor = System.Drawing.Color.DodgerBlue;
            this.tileItemFinance.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemFinance.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemFinance.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement5.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.accounting;
            tileItemElement5.Text = "Umsätze und Rechnungen";
            this.tileItemFinance.Elements.Add(tileItemElement5);
            this.tileItemFinance.Id = 10;
            this.tileItemFinance.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFinance.Name = "tileItemFinance";
            this.tileItemFinance.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFinance_ItemClick);
            // 
            // tileItemStatistikUndGraphik
            // 
            this.tileItemStatistikUndGraphik.AppearanceItem.Normal.BackColor = System.Drawing.Color.Crimson;
            this.tileItemStatistikUndGraphik.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemStatistikUndGraphik.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemStatistikUndGraphik.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement6.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.column;
            tileItemElement6.Text = "Statistik & Graphik";
            this.tileItemStatistikUndGraphik.Elements.Add(tileItemElement6);
            this.tileItemStatistikUndGraphik.Id = 11;
            this.tileItemStatistikUndGraphik.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemStatistikUndGraphik.Name = "tileItemStatistikUndGraphik";
            this.tileItemStatistikUndGraphik.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemStatistikUndGraphik_ItemClick);
            // 
            // tileItemKursleiterABrechnung
            // 
            this.tileItemKursleiterABrechnung.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemKursleiterABrechnung.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement7.Text = "Kursleiter abrechnung";
            this.tileItemKursleiterABrechnung.Elements.Add(tileItemElement7);
            this.tileItemKursleiterABrechnung.Id = 14;
            this.tileItemKursleiterABrechnung.Name = "tileItemKursleiterABrechnung";
            this.tileItemKursleiterABrechnung.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursleiterABrechnung_ItemClick);
            // 
            // tileItemTeilnahmebestaetigung
            // 
            this.tileItemTeilnahmebestaetigung.AppearanceItem.Normal.BackColor = System.Drawing.Color.SteelBlue;
            this.tileItemTeilnahmebestaetigung.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemTeilnahmebestaetigung.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemTeilnahmebestaetigung.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement8.Text = "Teilnahme Bestätigung";
            this.tileItemTeilnahmebestaetigung.Elements.Add(tileItemElement8);
            this.tileItemTeilnahmebestaetigung.Id = 15;
            this.tileItemTeilnahmebestaetigung.Name = "tileItemTeilnahmebestaetigung";
            this.tileItemTeilnahmebestaetigung.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTeilnahmebestaetigung_ItemClick);
            // 
            // tileGroupTexteDokumente
            // 
            this.tileGroupTexteDokumente.Items.Add(this.tileItemBriefVorlagen);
            this.tileGroupTexteDokumente.Items.Add(this.tileItemCMS);
            this.tileGroupTexteDokumente.Items.Add(this.tileItemOpenDocuments);
            this.tileGroupTexteDokumente.Items.Add(this.tileItemGeburtstagsliste);
            this.tileGroupTexteDokumente.Items.Add(this.tileItemTerminTerminal);
            this.tileGroupTexteDokumente.Items.Add(this.tileItemTerminTerminalBarcode);
            this.tileGroupTexteDokumente.Name = "tileGroupTexteDokumente";
            this.tileGroupTexteDokumente.Text = "Texte & Dokumente";
            // 
            // tileItemBriefVorlagen
            // 
            this.tileItemBriefVorlagen.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemBriefVorlagen.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement9.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.copy;
            tileItemElement9.Text = "Vorlagen";
            this.tileItemBriefVorlagen.Elements.Add(tileItemElement9);
            this.tileItemBriefVorlagen.Id = 8;
            this.tileItemBriefVorlagen.Name = "tileItemBriefVorlagen";
            this.tileItemBriefVorlagen.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemBriefVorlagen_ItemClick);
            // 
            // tileItemCMS
            // 
            this.tileItemCMS.AppearanceItem.Normal.BackColor = System.Drawing.Color.DarkOrange;
            this.tileItemCMS.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemCMS.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemCMS.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement10.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_localization;
            tileItemElement10.Text = "CMS - System";
            this.tileItemCMS.Elements.Add(tileItemElement10);
            this.tileItemCMS.Id = 12;
            this.tileItemCMS.Name = "tileItemCMS";
            this.tileItemCMS.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCMS_ItemClick);
            // 
            // tileItemOpenDocuments
            // 
            this.tileItemOpenDocuments.AppearanceItem.Normal.BackColor = System.Drawing.Color.YellowGreen;
            this.tileItemOpenDocuments.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemOpenDocuments.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemOpenDocuments.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement11.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.open;
            tileItemElement11.Text = "Datei Manager";
            this.tileItemOpenDocuments.Elements.Add(tileItemElement11);
            this.tileItemOpenDocuments.Id = 13;
            this.tileItemOpenDocuments.Name = "tileItemOpenDocuments";
            this.tileItemOpenDocuments.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemOpenDocuments_ItemClick);
            // 
            // tileItemGeburtstagsliste
            // 
            this.tileItemGeburtstagsliste.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemGeburtstagsliste.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement12.Text = "Geburtstags- Liste";
            this.tileItemGeburtstagsliste.Elements.Add(tileItemElement12);
            this.tileItemGeburtstagsliste.Id = 16;
            this.tileItemGeburtstagsliste.Name = "tileItemGeburtstagsliste";
            this.tileItemGeburtstagsliste.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGeburtstagsliste_ItemClick);
            // 
            // tileItemTerminTerminal
            // 
            tileItemElement13.Text = "Eingangskontrolle";
            this.tileItemTerminTerminal.Elements.Add(tileItemElement13);
            this.tileItemTerminTerminal.Id = 17;
            this.tileItemTerminTerminal.Name = "tileItemTerminTerminal";
            this.tileItemTerminTerminal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTerminTerminal_ItemClick);
            // 
            // tileItemTerminTerminalBarcode
            // 
            tileItemElement14.Text = "Eingangskontrolle Barcode";
            this.tileItemTerminTerminalBarcode.Elements.Add(tileItemElement14);
            this.tileItemTerminTerminalBarcode.Name = "tileItemTerminTerminalBarcode";
            this.tileItemTerminTerminalBarcode.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTerminTerminalBarcode_ItemClick);
            // 
            // tileGroupEinstellungen
            // 
            this.tileGroupEinstellungen.Items.Add(this.tileItemUserManagement);
            this.tileGroupEinstellungen.Items.Add(this.tileItemGrundlagenTexte);
            this.tileGroupEinstellungen.Items.Add(this.tileItemDBProfil);
            this.tileGroupEinstellungen.Items.Add(this.tileItemEinstellungen);
            this.tileGroupEinstellungen.Items.Add(this.tileItemTimeTable);
            this.tileGroupEinstellungen.Name = "tileGroupEinstellungen";
            this.tileGroupEinstellungen.Text = "Einstellungen";
            // 
            // tileItemUserManagement
            // 
            this.tileItemUserManagement.AppearanceItem.Normal.BackColor = System.Drawing.Color.Crimson;
            this.tileItemUserManagement.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemUserManagement.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemUserManagement.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement15.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_user;
            tileItemElement15.Text = "Benutzer- verwaltung";
            this.tileItemUserManagement.Elements.Add(tileItemElement15);
            this.tileItemUserManagement.Id = 4;
            this.tileItemUserManagement.Name = "tileItemUserManagement";
            this.tileItemUserManagement.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemUserManagement_ItemClick);
            // 
            // tileItemGrundlagenTexte
            // 
            this.tileItemGrundlagenTexte.AppearanceItem.Normal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.tileItemGrundlagenTexte.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemGrundlagenTexte.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemGrundlagenTexte.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement16.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.bo_product_group;
            tileItemElement16.Text = "Grundlagen Texte";
            this.tileItemGrundlagenTexte.Elements.Add(tileItemElement16);
            this.tileItemGrundlagenTexte.Id = 6;
            this.tileItemGrundlagenTexte.Name = "tileItemGrundlagenTexte";
            this.tileItemGrundlagenTexte.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGrundlagenTexte_ItemClick);
            // 
            // tileItemDBProfil
            // 
            this.tileItemDBProfil.AppearanceItem.Normal.BackColor = System.Drawing.Color.DodgerBlue;
            this.tileItemDBProfil.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemDBProfil.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemDBProfil.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemDBProfil.AppearanceItem.Normal.Options.UseTextOptions = true;
            this.tileItemDBProfil.AppearanceItem.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement17.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.editconnection;
            tileItemElement17.Text = "Verbindungs-profil";
            this.tileItemDBProfil.Elements.Add(tileItemElement17);
            this.tileItemDBProfil.Id = 5;
            this.tileItemDBProfil.Name = "tileItemDBProfil";
            this.tileItemDBProfil.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemDBProfil_ItemClick);
            // 
            // tileItemEinstellungen
            // 
            this.tileItemEinstellungen.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.tileItemEinstellungen.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement18.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.viewsettings;
            tileItemElement18.Text = "Programm- einstellungen";
            this.tileItemEinstellungen.Elements.Add(tileItemElement18);
            this.tileItemEinstellungen.Id = 3;
            this.tileItemEinstellungen.Name = "tileItemEinstellungen";
            this.tileItemEinstellungen.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemEinstellungen_ItemClick);
            // 
            // tileItemTimeTable
            // 
            tileItemElement19.Text = "Stundenplaner";
            this.tileItemTimeTable.Elements.Add(tileItemElement19);
            this.tileItemTimeTable.Id = 18;
            this.tileItemTimeTable.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTimeTable.Name = "tileItemTimeTable";
            this.tileItemTimeTable.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTimeTable_ItemClick);
            // 
            // tileGroup1
            // 
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = null;
            // 
            // tileGroup5
            // 
            this.tileGroup5.Name = "tileGroup5";
            this.tileGroup5.Text = null;
            // 
            // tileItemKursleiterAbrechung
            // 
            this.tileItemKursleiterAbrechung.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemKursleiterAbrechung.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement20.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.linecolor;
            tileItemElement20.Text = "Kursleiter- abrechnung";
            this.tileItemKursleiterAbrechung.Elements.Add(tileItemElement20);
            this.tileItemKursleiterAbrechung.Id = 1;
            this.tileItemKursleiterAbrechung.Name = "tileItemKursleiterAbrechung";
            // 
            // tileItemKursleiterabrechnung2
            // 
            this.tileItemKursleiterabrechnung2.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemKursleiterabrechnung2.AppearanceItem.Normal.Options.UseFont = true;
            tileItemElement21.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.linecolor;
            tileItemElement21.Text = "Kursleiter- abrechnung";
            this.tileItemKursleiterabrechnung2.Elements.Add(tileItemElement21);
            this.tileItemKursleiterabrechnung2.Id = 1;
            this.tileItemKursleiterabrechnung2.Name = "tileItemKursleiterabrechnung2";
            // 
            // frmMetroAdmin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.tileControl1);
            this.Name = "frmMetroAdmin";
            this.Size = new System.Drawing.Size(1311, 633);
            this.Load += new System.EventHandler(this.frmMetroAdmin_Load);
            this.VisibleChanged += new System.EventHandler(this.frmMetroAdmin_VisibleChanged);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroupKursVerwaltung;
        private DevExpress.XtraEditors.TileItem tileItemKursGrundlagen;
        private DevExpress.XtraEditors.TileItem tileItemTarife;
        private DevExpress.XtraEditors.TileItem tileItemKursOrte;
        private DevExpress.XtraEditors.TileGroup tileGroupFinanzenStatistik;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileGroup tileGroupTexteDokumente;
        private DevExpress.XtraEditors.TileItem tileItemKursPlanung;
        private DevExpress.XtraEditors.TileItem tileItemFinance;
        private DevExpress.XtraEditors.TileItem tileItemStatistikUndGraphik;
        private DevExpress.XtraEditors.TileItem tileItemBriefVorlagen;
        private DevExpress.XtraEditors.TileGroup tileGroupEinstellungen;
        private DevExpress.XtraEditors.TileItem tileItemUserManagement;
        private DevExpress.XtraEditors.TileItem tileItemGrundlagenTexte;
        private DevExpress.XtraEditors.TileItem tileItemDBProfil;
        private DevExpress.XtraEditors.TileItem tileItemEinstellungen;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private DevExpress.XtraEditors.TileItem tileItemCMS;
        private DevExpress.XtraEditors.TileItem tileItemOpenDocuments;
        private DevExpress.XtraEditors.TileItem tileItemKursleiterABrechnung;
        private DevExpress.XtraEditors.TileItem tileItemTeilnahmebestaetigung;
        private DevExpress.XtraEditors.TileItem tileItemKursleiterAbrechung;
        private DevExpress.XtraEditors.TileItem tileItemKursleiterabrechnung2;
        private DevExpress.XtraEditors.TileItem tileItemGeburtstagsliste;
        private DevExpress.XtraEditors.TileItem tileItemTerminTerminal;
        private DevExpress.XtraEditors.TileItem tileItemTerminTerminalBarcode;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.TileItem tileItemTimeTable;
    }
}
