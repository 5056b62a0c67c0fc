using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using K3Daten;
using KursOrganizer;
using Login;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            this.btnAddQuickRabattkarte1.Click += new System.EventHandler(this.btnAddQuickRabattkarte1_Click);
            this.btnAddQuickRabattkarte2.Location = new System.Drawing.Point(363, 456);
            this.btnAddQuickRabattkarte2.Name = "btnAddQuickRabattkarte2";
            this.btnAddQuickRabattkarte2.Size = new System.Drawing.Size(166, 22);
            this.btnAddQuickRabattkarte2.StyleController = this.layoutControlRootOben;
            this.btnAddQuickRabattkarte2.TabIndex = 16;
            this.btnAddQuickRabattkarte2.Text = "nicht belegt";
            this.btnAddQuickRabattkarte2.Visible = false;
            this.btnAddQuickRabattkarte2.Click += new System.EventHandler(this.btnAddQuickRabattkarte2_Click);
            //
            // btnAddQuickRabattkarte3
            //
            this.btnAddQuickRabattkarte3.Location = new System.Drawing.Point(363, 482);
            this.btnAddQuickRabattkarte3.Name = "btnAddQuickRabattkarte3";
            this.btnAddQuickRabattkarte3.Size = new System.Drawing.Size(166, 22);
            this.btnAddQuickRabattkarte3.StyleController = this.layoutControlRootOben;
            this.btnAddQuickRabattkarte3.TabIndex = 15;
            this.btnAddQuickRabattkarte3.Text = "nicht belegt";
            this.btnAddQuickRabattkarte3.Visible = false;
            this.btnAddQuickRabattkarte3.Click += new System.EventHandler(this.btnAddQuickRabattkarte3_Click);
            // 
            // chkAlleWarteEintraege
            // 
            this.chkAlleWarteEintraege.Location = new System.Drawing.Point(2, 1101);
            this.chkAlleWarteEintraege.Name = "chkAlleWarteEintraege";
            this.chkAlleWarteEintraege.Properties.Caption = "Alle Einträge";
            this.chkAlleWarteEintraege.Size = new System.Drawing.Size(567, 19);
            this.chkAlleWarteEintraege.StyleController = layoutControlRootOben;
            this.chkAlleWarteEintraege.TabIndex = 14;
            // 
            // dGVWarteliste
            // 
            this.dGVWarteliste.Location = new System.Drawing.Point(2, 775);
            this.dGVWarteliste.MainView = this.gridWarteliste;
            this.dGVWarteliste.Name = "dGVWarteliste";
            this.dGVWarteliste.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1Old});
            this.dGVWarteliste.Size = new System.Drawing.Size(567, 322);
            this.dGVWarteliste.TabIndex = 14;
            this.dGVWarteliste.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridWarteliste});
            this.dGVWarteliste.DoubleClick += new System.EventHandler(this.dGVWarteliste_DoubleClick);
            // 
            // gridWarteliste
            // 
            this.gridWarteliste.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPictureEdit1Old,
            this.gridColumnName,
            this.gridColumnKursnummer,
            this.gridColumnKursname});
            this.gridWarteliste.GridControl = this.dGVWarteliste;
            this.gridWarteliste.Name = "gridWarteliste";
            this.gridWarteliste.OptionsView.RowAutoHeight = true;
            this.gridWarteliste.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPictureEdit1Old
            // 
            this.gridColumnPictureEdit1Old.Caption = " ";
            this.gridColumnPictureEdit1Old.ColumnEdit = this.repositoryItemPictureEdit1Old;
            this.gridColumnPictureEdit1Old.FieldName = "pic";
            this.gridColumnPictureEdit1Old.Name = "gridColumnPictureEdit1Old";
            this.gridColumnPictureEdit1Old.Visible = true;
            this.gridColumnPictureEdit1Old.VisibleIndex = 3;
            // 
            // repositoryItemPictureEdit1Old
            // 
            this.repositoryItemPictureEdit1Old.Name = "repositoryItemPictureEdit1Old";
            this.repositoryItemPictureEdit1Old.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit1Old.ZoomPercent = 90D;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "DisplayName";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            this.gridColumnName.Width = 164;
            // 
            // gridColumnKursnummer
            // 
            this.gridColumnKursnummer.Caption = "Kursnummer";
            this.gridColumnKursnummer.FieldName = "Kursnummer";
            this.gridColumnKursnummer.Name = "gridColumnKursnummer";
            this.gridColumnKursnummer.OptionsColumn.AllowEdit = false;
            this.gridColumnKursnummer.OptionsColumn.ReadOnly = true;
            this.gridColumnKursnummer.Visible = true;
            this.gridColumnKursnummer.VisibleIndex = 1;
            this.gridColumnKursnummer.Width = 67;
            // 
            // gridColumnKursname
            // 
            this.gridColumnKursname.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKursname.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKursname.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnKursname.Caption = "Kursname";
            this.gridColumnKursname.FieldName = "DisplayedKursName";
            this.gridColumnKursname.Name = "gridColumnKursname";
            this.gridColumnKursname.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname.Visible = true;
            this.gridColumnKursname.VisibleIndex = 2;
            this.gridColumnKursname.Width = 148;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.ContextMenuStrip = this.contextKursDetails;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Location = new System.Drawing.Point(581, 88);
            this.gridControl1.MainView = this.advBandedGridaktuelleKurse;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit5,
            this.repositoryItemMemoEdit5,
            this.repositoryItemDateEdit4,
            this.repositoryItemTextEdit2,
            this.repositoryItemMemoEdit4,
            this.repositoryItemMemoEdit6,
            this.repositoryItemSpinEdit2,
            this.repositoryItemTimeEdit2,
            this.repositoryItemImageEdit1,
            this.repositoryItemComboBox1,
            this.repComboAmpelStatus,
            this.repComboWirdStattfinden,
            this.repositoryItemTextEdit3,
            this.repositoryItemDateEdit6,
            this.repositoryItemDateEdit8,
            this.repositoryItemPictureEdit2,
            this.repositoryItemDateEditstartdate,
            this.repositoryItemPictureEdit1Old,
            this.repositoryItemPictureEditLocationAlt,
            this.repositoryItemPictureEdit4,
            this.repositoryItemSparklineEdit1,
            this.repositoryItemImageComboBox1,
            this.repositoryItemImageComboBoxIconOrtNeu,
            this.repositoryItemImageComboBoxKursArtIcons,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit3,
            this.repositoryItemPictureEdit5,
            this.repositoryItemPictureEdit6,
            this.repositoryItemPictureEdit7,
            this.repositoryItemCalcEdit2,
            this.repositoryItemPictureEdit8,
            this.repositoryItemDateEdit10,
            this.repositoryItemComboBoxSplitCourses});
            this.gridControl1.Size = new System.Drawing.Size(541, 367);
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ToolTipController = this.toolTipControllerCourseGrid;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridaktuelleKurse,
            this.advBandedGridView2});
            this.gridControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragDrop);
            this.gridControl1.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridControl1_DragEnter);
            this.gridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseDown);
            this.gridControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridControl1_MouseMove);
            // 
            // contextKursDetails
            // 
            this.contextKursDetails.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextKursDetails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kursnummerKopierenToolStripMenuItem,
            this.auslastungsdetailsToolStripMenuItem,
            this.stripKursDetailsPopup,
            this.teilnehmerlisteToolStripMenuItem,
            this.teilneherImAdressbuchFilternToolStripMenuItem,
            this.toolStripMenuItemAlleImAdressbuchFiltern,
            this.finanzenDesKursesAnzeigenToolStripMenuItem,
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem,
            this.beendeteKurseWiederAusblendenToolStripMenuItem,
            this.dokumenteUndSkripteAnzeigenToolStripMenuItem,
            this.listeAktualisierenToolStripMenuItem,
            this.buchungskonsistenzPrüfenToolStripMenuItem,
            this.terminlisteToolStripMenuItem,
            this.teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem,
            this.vorschauSwitchenToolStripMenuItem,
            this.ergebnisseDerOnlineumfrageToolStripMenuItem,
            this.kursplanungDesKursesToolStripMenuItem,
            this.angebotBearbeitenToolStripMenuItem,
            this.alleOffenenAbrechnungenAnzeigenToolStripMenuItem,
            this.vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem,
            this.massenBuchungOhneREErzeugungToolStripMenuItem,
            this.rechnungslegungohneIndividualRabatteToolStripMenuItem,
            this.rechnungslegungREoffenSelektierterKursToolStripMenuItem,
            this.vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem,
            this.rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem,
            this.verträgeOhneRechnungToolStripMenuItem,
            this.zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem,
            this.abonenntenCheckUndBuchungToolStripMenuItem,
            this.unabhängigePersonenDesKursesToolStripMenuItem,
            this.abrechnungsstatusZurücksetzenToolStripMenuItem,
            this.kursGenehmigenToolStripMenuItem,
            KursteilnehmerAusExcelListeImportierenToolStripMenuItem,
            this.toolStripMenuZertificateManagement,
            this.toolStripMenuItemOpenExcelCourseAttachment,
            this.losverfahrenAnwendenToolStripMenuItem});
            this.contextKursDetails.Name = "contextKursDetails";
            this.contextKursDetails.Size = new System.Drawing.Size(517, 774);
            this.contextKursDetails.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextKursDetails_ItemClicked);
            // 
            // kursnummerKopierenToolStripMenuItem
            // 
            this.kursnummerKopierenToolStripMenuItem.Name = "kursnummerKopierenToolStripMenuItem";
            this.kursnummerKopierenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.kursnummerKopierenToolStripMenuItem.Text = "Kursnummer kopieren";
            this.kursnummerKopierenToolStripMenuItem.Click += new System.EventHandler(kursnummerKopierenToolStripMenuItem_Click);
            // 
            // auslastungsdetailsToolStripMenuItem
            // 
            this.auslastungsdetailsToolStripMenuItem.Name = "auslastungsdetailsToolStripMenuItem";
            this.auslastungsdetailsToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.auslastungsdetailsToolStripMenuItem.Text = "Auslastungsdetails";
            this.auslastungsdetailsToolStripMenuItem.Click += new System.EventHandler(auslastungsdetailsToolStripMenuItem_Click);
            // 
            // stripKursDetailsPopup
            // 
            this.stripKursDetailsPopup.Name = "stripKursDetailsPopup";
            this.stripKursDetailsPopup.Size = new System.Drawing.Size(516, 22);
            this.stripKursDetailsPopup.Text = "Details anzeigen";
            // 
            // teilnehmerlisteToolStripMenuItem
            // 
            this.teilnehmerlisteToolStripMenuItem.Name = "teilnehmerlisteToolStripMenuItem";
            this.teilnehmerlisteToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.teilnehmerlisteToolStripMenuItem.Text = "Teilnehmerliste";
            this.teilnehmerlisteToolStripMenuItem.Visible = false;
            this.teilnehmerlisteToolStripMenuItem.Click += new System.EventHandler(teilnehmerlisteToolStripMenuItem_Click);
            // 
            // teilneherImAdressbuchFilternToolStripMenuItem
            // 
            this.teilneherImAdressbuchFilternToolStripMenuItem.Name = "teilneherImAdressbuchFilternToolStripMenuItem";
            this.teilneherImAdressbuchFilternToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.teilneherImAdressbuchFilternToolStripMenuItem.Text = "Teilnehmer im Adressbuch filtern";
            this.teilneherImAdressbuchFilternToolStripMenuItem.Click += new System.EventHandler(teilneherImAdressbuchFilternToolStripMenuItem_Click);
            // 
            // toolStripMenuItemAlleImAdressbuchFiltern
            // 
            this.toolStripMenuItemAlleImAdressbuchFiltern.Name = "toolStripMenuItemAlleImAdressbuchFiltern";
            this.toolStripMenuItemAlleImAdressbuchFiltern.Size = new System.Drawing.Size(516, 22);
            this.toolStripMenuItemAlleImAdressbuchFiltern.Text = "Alle Einträge der Liste im Adressbuch filtern - außer Leiter und Assistenten";
            this.toolStripMenuItemAlleImAdressbuchFiltern.Click += new System.EventHandler(toolStripMenuItemAlleImAdressbuchFiltern_Click);
            // 
            // finanzenDesKursesAnzeigenToolStripMenuItem
            // 
            this.finanzenDesKursesAnzeigenToolStripMenuItem.Name = "finanzenDesKursesAnzeigenToolStripMenuItem";
            this.finanzenDesKursesAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.finanzenDesKursesAnzeigenToolStripMenuItem.Text = "Finanzen des Kurses anzeigen";
            this.finanzenDesKursesAnzeigenToolStripMenuItem.Visible = false;
            this.finanzenDesKursesAnzeigenToolStripMenuItem.Click += new System.EventHandler(finanzenDesKursesAnzeigenToolStripMenuItem_Click);
            // 
            // alleKurseAuchBeendeteAnzeigenToolStripMenuItem
            // 
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem.Name = "alleKurseAuchBeendeteAnzeigenToolStripMenuItem";
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem.Text = "Alle Kurse auch beendete anzeigen";
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem.Visible = false;
            this.alleKurseAuchBeendeteAnzeigenToolStripMenuItem.Click += new System.EventHandler(alleKurseAuchBeendeteAnzeigenToolStripMenuItem_Click);
            // 
            // beendeteKurseWiederAusblendenToolStripMenuItem
            // 
            this.beendeteKurseWiederAusblendenToolStripMenuItem.Name = "beendeteKurseWiederAusblendenToolStripMenuItem";
            this.beendeteKurseWiederAusblendenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.beendeteKurseWiederAusblendenToolStripMenuItem.Text = "Beendete Kurse wieder ausblenden";
            this.beendeteKurseWiederAusblendenToolStripMenuItem.Visible = false;
            this.beendeteKurseWiederAusblendenToolStripMenuItem.Click += new System.EventHandler(beendeteKurseWiederAusblendenToolStripMenuItem_Click);
            // 
            // dokumenteUndSkripteAnzeigenToolStripMenuItem
            // 
            this.dokumenteUndSkripteAnzeigenToolStripMenuItem.Name = "dokumenteUndSkripteAnzeigenToolStripMenuItem";
            this.dokumenteUndSkripteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.dokumenteUndSkripteAnzeigenToolStripMenuItem.Text = "Dokumente und Skripte anzeigen";
            this.dokumenteUndSkripteAnzeigenToolStripMenuItem.Click += new System.EventHandler(dokumenteUndSkripteAnzeigenToolStripMenuItem_Click);
            // 
            // listeAktualisierenToolStripMenuItem
            // 
            this.listeAktualisierenToolStripMenuItem.Name = "listeAktualisierenToolStripMenuItem";
            this.listeAktualisierenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.listeAktualisierenToolStripMenuItem.Text = "Liste aktualisieren";
            this.listeAktualisierenToolStripMenuItem.Click += new System.EventHandler(listeAktualisierenToolStripMenuItem_Click);
            // 
            // buchungskonsistenzPrüfenToolStripMenuItem
            // 
            this.buchungskonsistenzPrüfenToolStripMenuItem.Name = "buchungskonsistenzPrüfenToolStripMenuItem";
            this.buchungskonsistenzPrüfenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.buchungskonsistenzPrüfenToolStripMenuItem.Text = "Buchungskonsistenz prüfen";
            this.buchungskonsistenzPrüfenToolStripMenuItem.Visible = false;
            this.buchungskonsistenzPrüfenToolStripMenuItem.Click += new System.EventHandler(buchungskonsistenzPrüfenToolStripMenuItem_Click);
            // 
            // terminlisteToolStripMenuItem
            // 
            this.terminlisteToolStripMenuItem.Name = "terminlisteToolStripMenuItem";
            this.terminlisteToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.terminlisteToolStripMenuItem.Text = "Terminliste";
            this.terminlisteToolStripMenuItem.Visible = false;
            this.terminlisteToolStripMenuItem.Click += new System.EventHandler(terminlisteToolStripMenuItem_Click);
            // 
            // teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem
            // 
            this.teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem.Name = "teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem";
            this.teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem.Text = "Teilnehmereintrag zur globalen Warteliste mit diesem Kurs hinzufügen";
            this.teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem.Click += new System.EventHandler(teilnehmereintragZurGlobalenWartelisteMitDiesemKursHinzufügenToolStripMenuItem_Click);
            // 
            // vorschauSwitchenToolStripMenuItem
            // 
            this.vorschauSwitchenToolStripMenuItem.Name = "vorschauSwitchenToolStripMenuItem";
            this.vorschauSwitchenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.vorschauSwitchenToolStripMenuItem.Text = "Vorschau switchen";
            this.vorschauSwitchenToolStripMenuItem.Click += new System.EventHandler(vorschauSwitchenToolStripMenuItem_Click);
            // 
            // ergebnisseDerOnlineumfrageToolStripMenuItem
            // 
            this.ergebnisseDerOnlineumfrageToolStripMenuItem.Name = "ergebnisseDerOnlineumfrageToolStripMenuItem";
            this.ergebnisseDerOnlineumfrageToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.ergebnisseDerOnlineumfrageToolStripMenuItem.Text = "Ergebnisse der Onlineumfrage";
            this.ergebnisseDerOnlineumfrageToolStripMenuItem.Click += new System.EventHandler(ergebnisseDerOnlineumfrageToolStripMenuItem_Click);
            // 
            // kursplanungDesKursesToolStripMenuItem
            // 
            this.kursplanungDesKursesToolStripMenuItem.Name = "kursplanungDesKursesToolStripMenuItem";
            this.kursplanungDesKursesToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.kursplanungDesKursesToolStripMenuItem.Text = "Kursplanung des Kurses";
            this.kursplanungDesKursesToolStripMenuItem.Click += new System.EventHandler(kursplanungDesKursesToolStripMenuItem_Click);
            // 
            // angebotBearbeitenToolStripMenuItem
            // 
            this.angebotBearbeitenToolStripMenuItem.Name = "angebotBearbeitenToolStripMenuItem";
            this.angebotBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.angebotBearbeitenToolStripMenuItem.Text = "Angebot bearbeiten";
            this.angebotBearbeitenToolStripMenuItem.Click += new System.EventHandler(angebotBearbeitenToolStripMenuItem_Click);
            // 
            // alleOffenenAbrechnungenAnzeigenToolStripMenuItem
            // 
            this.alleOffenenAbrechnungenAnzeigenToolStripMenuItem.Name = "alleOffenenAbrechnungenAnzeigenToolStripMenuItem";
            this.alleOffenenAbrechnungenAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.alleOffenenAbrechnungenAnzeigenToolStripMenuItem.Text = "Alle offenen Abrechnungen anzeigen";
            this.alleOffenenAbrechnungenAnzeigenToolStripMenuItem.Click += new System.EventHandler(alleOffenenAbrechnungenAnzeigenToolStripMenuItem_Click);
            // 
            // vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem
            // 
            this.vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem.Name = "vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem";
            this.vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem.Text = "Vertragsverwaltung aller gefilterten Kurse - keine Kursprodukte nur Vertragsprodukte" +
    "";
            this.vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem.Click += new System.EventHandler(vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem_Click);
            // 
            // massenBuchungOhneREErzeugungToolStripMenuItem
            // 
            this.massenBuchungOhneREErzeugungToolStripMenuItem.Name = "massenBuchungOhneREErzeugungToolStripMenuItem";
            this.massenBuchungOhneREErzeugungToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.massenBuchungOhneREErzeugungToolStripMenuItem.Text = "Massen Buchung - ohne RE-Erzeugung";
            this.massenBuchungOhneREErzeugungToolStripMenuItem.Click += new System.EventHandler(massenBuchungOhneREErzeugungToolStripMenuItem_Click);
            // 
            // rechnungslegungohneIndividualRabatteToolStripMenuItem
            // 
            this.rechnungslegungohneIndividualRabatteToolStripMenuItem.Name = "rechnungslegungohneIndividualRabatteToolStripMenuItem";
            this.rechnungslegungohneIndividualRabatteToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.rechnungslegungohneIndividualRabatteToolStripMenuItem.Text = "Rechnungslegung (ohne individual Rabatte)";
            this.rechnungslegungohneIndividualRabatteToolStripMenuItem.Click += new System.EventHandler(rechnungslegungohneIndividualRabatteToolStripMenuItem_Click);
            // 
            // rechnungslegungREoffenSelektierterKursToolStripMenuItem
            // 
            this.rechnungslegungREoffenSelektierterKursToolStripMenuItem.Name = "rechnungslegungREoffenSelektierterKursToolStripMenuItem";
            this.rechnungslegungREoffenSelektierterKursToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.rechnungslegungREoffenSelektierterKursToolStripMenuItem.Text = "Rechnungslegung (RE-offen) - selektierter Kurs";
            this.rechnungslegungREoffenSelektierterKursToolStripMenuItem.Click += new System.EventHandler(rechnungslegungREoffenSelektierterKursToolStripMenuItem_Click);
            // 
            // vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem
            // 
            this.vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem.Name = "vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem";
            this.vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem.Text = "Vergessene Personen mit offenen Kursbuchungen";
            this.vergessenePersonenMitOffenenKursbuchungenToolStripMenuItem.Click += new System.EventHandler(VergessenePersonenMitOffenenKursbuchungenToolStripMenuItem_Click);
            // 
            // rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem
            // 
            this.rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem.Name = "rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem";
            this.rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem.Text = "Rechnungslegung des ausgewählten Kurses rückabwickeln";
            this.rechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem.Click += new System.EventHandler(RechnungslegungDesAusgewähltenKursesRückabwickelnToolStripMenuItem_Click);
            // 
            // verträgeOhneRechnungToolStripMenuItem
            // 
            this.verträgeOhneRechnungToolStripMenuItem.Name = "verträgeOhneRechnungToolStripMenuItem";
            this.verträgeOhneRechnungToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.verträgeOhneRechnungToolStripMenuItem.Text = "Verträge ohne Rechnung";
            this.verträgeOhneRechnungToolStripMenuItem.Click += new System.EventHandler(VerträgeOhneRechnungToolStripMenuItem_Click);
            // 
            // zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem
            // 
            this.zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem.Name = "zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem";
            this.zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem.Text = "Zusatz Kursbuchung für alle selektierten TNs";
            this.zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem.Click += new System.EventHandler(zusatzKursbuchungFürAlleSelektiertenTNsToolStripMenuItem_Click);
            // 
            // abonenntenCheckUndBuchungToolStripMenuItem
            // 
            this.abonenntenCheckUndBuchungToolStripMenuItem.Name = "abonenntenCheckUndBuchungToolStripMenuItem";
            this.abonenntenCheckUndBuchungToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.abonenntenCheckUndBuchungToolStripMenuItem.Text = "Abonennten Check und Buchung";
            this.abonenntenCheckUndBuchungToolStripMenuItem.Click += new System.EventHandler(abonenntenCheckUndBuchungToolStripMenuItem_Click);
            // 
            // unabhängigePersonenDesKursesToolStripMenuItem
            // 
            this.unabhängigePersonenDesKursesToolStripMenuItem.Name = "unabhängigePersonenDesKursesToolStripMenuItem";
            this.unabhängigePersonenDesKursesToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.unabhängigePersonenDesKursesToolStripMenuItem.Text = "Unabhängige Personen des Kurses";
            this.unabhängigePersonenDesKursesToolStripMenuItem.Click += new System.EventHandler(unabhängigePersonenDesKursesToolStripMenuItem_Click);
            // 
            // abrechnungsstatusZurücksetzenToolStripMenuItem
            // 
            this.abrechnungsstatusZurücksetzenToolStripMenuItem.Name = "abrechnungsstatusZurücksetzenToolStripMenuItem";
            this.abrechnungsstatusZurücksetzenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.abrechnungsstatusZurücksetzenToolStripMenuItem.Text = "Abrechnungsstatus zurücksetzen";
            this.abrechnungsstatusZurücksetzenToolStripMenuItem.Click += new System.EventHandler(abrechnungsstatusZurücksetzenToolStripMenuItem_Click);
            // 
            // kursGenehmigenToolStripMenuItem
            // 
            this.kursGenehmigenToolStripMenuItem.Name = "kursGenehmigenToolStripMenuItem";
            this.kursGenehmigenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.kursGenehmigenToolStripMenuItem.Text = "Kurs genehmigen";
            this.kursGenehmigenToolStripMenuItem.Click += new System.EventHandler(kursGenehmigenToolStripMenuItem_Click);
            // 
            // KursteilnehmerAusExcelListeImportierenToolStripMenuItem
            // 
            this.KursteilnehmerAusExcelListeImportierenToolStripMenuItem.Name = "KursteilnehmerAusExcelListeImportierenToolStripMenuItem";
            this.KursteilnehmerAusExcelListeImportierenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.KursteilnehmerAusExcelListeImportierenToolStripMenuItem.Text = "Kursteilnehmelisten aus Excel Datei importieren";
            this.KursteilnehmerAusExcelListeImportierenToolStripMenuItem.Click += new System.EventHandler(KursteilnehmerAusExcelListeImportierenToolStripMenuItem_Click);
            // 
            // toolStripMenuZertificateManagement
            // 
            this.toolStripMenuZertificateManagement.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemMarkAsDoneCertificates,
            this.toolStripMenuItemRedoCertificates});
            this.toolStripMenuZertificateManagement.Name = "toolStripMenuZertificateManagement";
            this.toolStripMenuZertificateManagement.Size = new System.Drawing.Size(516, 22);
            this.toolStripMenuZertificateManagement.Text = "Zertifikate";
            // 
            // toolStripMenuItemMarkAsDoneCertificates
            // 
            this.toolStripMenuItemMarkAsDoneCertificates.Name = "toolStripMenuItemMarkAsDoneCertificates";
            this.toolStripMenuItemMarkAsDoneCertificates.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItemMarkAsDoneCertificates.Text = "Zertifikate als erstellt markieren";
            this.toolStripMenuItemMarkAsDoneCertificates.Click += new System.EventHandler(toolStripMenuItemMarkAsDoneCertificates_Click);
            // 
            // toolStripMenuItemRedoCertificates
            // 
            this.toolStripMenuItemRedoCertificates.Name = "toolStripMenuItemRedoCertificates";
            this.toolStripMenuItemRedoCertificates.Size = new System.Drawing.Size(238, 22);
            this.toolStripMenuItemRedoCertificates.Text = "Zertifikatserstellung freigeben";
            this.toolStripMenuItemRedoCertificates.Click += new System.EventHandler(toolStripMenuItemRedoCertificates_Click);
            // 
            // toolStripMenuItemOpenExcelCourseAttachment
            // 
            this.toolStripMenuItemOpenExcelCourseAttachment.Name = "toolStripMenuItemOpenExcelCourseAttachment";
            this.toolStripMenuItemOpenExcelCourseAttachment.Size = new System.Drawing.Size(516, 22);
            this.toolStripMenuItemOpenExcelCourseAttachment.Text = "Excel Anhang öffnen";
            this.toolStripMenuItemOpenExcelCourseAttachment.Click += new System.EventHandler(toolStripMenuItemOpenExcelCourseAttachment_Click);
            // 
            // losverfahrenAnwendenToolStripMenuItem
            // 
            this.losverfahrenAnwendenToolStripMenuItem.Name = "losverfahrenAnwendenToolStripMenuItem";
            this.losverfahrenAnwendenToolStripMenuItem.Size = new System.Drawing.Size(516, 22);
            this.losverfahrenAnwendenToolStripMenuItem.Text = "Losverfahren anwenden";
            this.losverfahrenAnwendenToolStripMenuItem.Click += new System.EventHandler(losverfahrenAnwendenToolStripMenuItem_Click);
            // 
            // xpCollection1
            // 
            this.xpCollection1.CriteriaString = "[Status] = 1L Or [Status] = 2L Or [Status] = 5L";
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(K3Daten.tblKursTimelineMainEntry);
            // 
            // advBandedGridaktuelleKurse
            // 
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.BackColor = System.Drawing.Color.Goldenrod;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Red;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseBackColor = true;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.advBandedGridaktuelleKurse.Appearance.FocusedRow.Options.UseForeColor = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.BorderColor = System.Drawing.Color.SteelBlue;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.Options.UseBorderColor = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.Options.UseTextOptions = true;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.advBandedGridaktuelleKurse.Appearance.OddRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.advBandedGridaktuelleKurse.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.advBandedGridaktuelleKurse.Appearance.Preview.Options.UseFont = true;
            this.advBandedGridaktuelleKurse.BandPanelRowHeight = 2;
            this.advBandedGridaktuelleKurse.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandStatus,
            this.gridBandaktuelleKurse,
            this.gridBandVorschau});
            this.advBandedGridaktuelleKurse.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnKursname2,
            this.n,
            this.gridColumnEndeDatum,
            this.gridColumnStandort,
            this.gridColumnEinheiten,
            this.gridColumnKursort,
            this.gridColumnKursNr,
            this.gridColumnMaxTN,
            this.gridColumnTN,
            this.gridColumnKursgebühr,
            this.gridColumnZeit,
            this.colAmpel,
            this.colTakesPlace,
            this.colWarteListenPlaetze,
            this.colStartDatum,
            this.colStartDatumMitText,
            this.bandedGridColumnUhrzeiten,
            this.colStandort,
            this.colVeranstalter,
            this.colKursgruppen,
            this.colStatusText,
            this.colTrainer,
            this.bandedGridColumnInteressenten,
            this.bandedGridColumnTNAbheute,
            this.graphikVorschau,
            this.bandedGridColumnOrtI,
            this.bandedGridColumnKursI,
            this.bandedGridColumnCategory,
            this.colLastBookingDate,
            this.bandedGridColumnofferReceiver,
            this.bandedGridColumnMinTN,
            this.bandedGridColumnNachholer,
            this.bandedGridColumnTNohneNachholer,
            this.colSplitMarkerForSegmentedCourses,
            this.bandedGridColumnInhouseCustomer,
            this.bandedGridColumnCourseApprovalStatusByAdmin});
            this.advBandedGridaktuelleKurse.GridControl = this.gridControl1;
            this.advBandedGridaktuelleKurse.Name = "advBandedGridaktuelleKurse";
            this.advBandedGridaktuelleKurse.OptionsBehavior.Editable = false;
            this.advBandedGridaktuelleKurse.OptionsBehavior.ReadOnly = true;
            this.advBandedGridaktuelleKurse.OptionsFilter.UseNewCustomFilterDialog = true;
            this.advBandedGridaktuelleKurse.OptionsFind.AlwaysVisible = true;
            this.advBandedGridaktuelleKurse.OptionsFind.FindDelay = 800;
            this.advBandedGridaktuelleKurse.OptionsFind.FindFilterColumns = "DisplayedKursName;Kursname;Kursnummer;courseLocation;courseCity;Status;courseLea" +
    "derName;OrganizerName;Kursgruppe;Kategorie;lastBookingDate;getRealFirstDate;Star" +
    "tTimePersistent;StartTimePersistentDate";
            this.advBandedGridaktuelleKurse.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.advBandedGridaktuelleKurse.OptionsFind.SearchInPreview = true;
            this.advBandedGridaktuelleKurse.OptionsFind.ShowCloseButton = false;
            this.advBandedGridaktuelleKurse.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.advBandedGridaktuelleKurse.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.advBandedGridaktuelleKurse.OptionsView.BestFitUseErrorInfo = DevExpress.Utils.DefaultBoolean.True;
            this.advBandedGridaktuelleKurse.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridaktuelleKurse.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridaktuelleKurse.OptionsView.ShowDetailButtons = false;
            this.advBandedGridaktuelleKurse.OptionsView.ShowPreview = true;
            this.advBandedGridaktuelleKurse.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Indicator;
            this.advBandedGridaktuelleKurse.PreviewFieldName = "Zielgruppen";
            this.advBandedGridaktuelleKurse.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.advBandedGridaktuelleKurse_RowClick);
            this.advBandedGridaktuelleKurse.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridaktuelleKurse_CustomDrawCell_1);
            this.advBandedGridaktuelleKurse.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.advBandedGridaktuelleKurse_PopupMenuShowing);
            this.advBandedGridaktuelleKurse.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.advBandedGridaktuelleKurse_FocusedRowChanged);
            this.advBandedGridaktuelleKurse.ColumnFilterChanged += new System.EventHandler(this.advBandedGridaktuelleKurse_ColumnFilterChanged);
            this.advBandedGridaktuelleKurse.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.advBandedGridaktuelleKurse_CustomUnboundColumnData);
            this.advBandedGridaktuelleKurse.LayoutUpgrade += new DevExpress.Utils.LayoutUpgradeEventHandler(this.advBandedGridaktuelleKurse_LayoutUpgrade);
            this.advBandedGridaktuelleKurse.KeyUp += new System.Windows.Forms.KeyEventHandler(this.advBandedGridaktuelleKurse_KeyUp);
            // 
            // gridBandStatus
            // 
            this.gridBandStatus.Caption = "Status";
            this.gridBandStatus.Columns.Add(this.bandedGridColumnOrtI);
            this.gridBandStatus.Columns.Add(this.bandedGridColumnKursI);
            this.gridBandStatus.Columns.Add(this.colAmpel);
            this.gridBandStatus.Columns.Add(this.colTakesPlace);
            this.gridBandStatus.MinWidth = 20;
            this.gridBandStatus.Name = "gridBandStatus";
            this.gridBandStatus.VisibleIndex = 0;
            this.gridBandStatus.Width = 233;
            // 
            // bandedGridColumnOrtI
            // 
            this.bandedGridColumnOrtI.Caption = "Ort-I";
            this.bandedGridColumnOrtI.ColumnEdit = this.repositoryItemPictureEdit5;
            this.bandedGridColumnOrtI.FieldName = "image";
            this.bandedGridColumnOrtI.Name = "bandedGridColumnOrtI";
            this.bandedGridColumnOrtI.RowCount = 2;
            this.bandedGridColumnOrtI.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.bandedGridColumnOrtI.Visible = true;
            this.bandedGridColumnOrtI.Width = 93;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            this.repositoryItemPictureEdit5.NullText = " ";
            // 
            // bandedGridColumnKursI
            // 
            this.bandedGridColumnKursI.Caption = "Kurs-I";
            this.bandedGridColumnKursI.ColumnEdit = this.repositoryItemPictureEdit6;
            this.bandedGridColumnKursI.FieldName = "imageKurs";
            this.bandedGridColumnKursI.Name = "bandedGridColumnKursI";
            this.bandedGridColumnKursI.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnKursI.RowCount = 2;
            this.bandedGridColumnKursI.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.bandedGridColumnKursI.Visible = true;
            this.bandedGridColumnKursI.Width = 93;
            // 
            // repositoryItemPictureEdit6
            // 
            this.repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            this.repositoryItemPictureEdit6.NullText = " ";
            // 
            // colAmpel
            // 
            this.colAmpel.AutoFillDown = true;
            this.colAmpel.Caption = " ";
            this.colAmpel.ColumnEdit = this.repositoryItemPictureEdit7;
            this.colAmpel.FieldName = "colStatus";
            this.colAmpel.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colAmpel.Name = "colAmpel";
            this.colAmpel.OptionsColumn.AllowEdit = false;
            this.colAmpel.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colAmpel.OptionsColumn.ReadOnly = true;
            this.colAmpel.RowCount = 2;
            this.colAmpel.ToolTip = "Status der Buchbarkeit";
            this.colAmpel.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colAmpel.Visible = true;
            this.colAmpel.Width = 47;
            // 
            // repositoryItemPictureEdit7
            // 
            this.repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            // 
            // colTakesPlace
            // 
            this.colTakesPlace.Caption = " ";
            this.colTakesPlace.ColumnEdit = this.repComboWirdStattfinden;
            this.colTakesPlace.FieldName = " ";
            this.colTakesPlace.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colTakesPlace.Name = "colTakesPlace";
            this.colTakesPlace.OptionsColumn.AllowEdit = false;
            this.colTakesPlace.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colTakesPlace.OptionsColumn.ReadOnly = true;
            this.colTakesPlace.RowIndex = 1;
            this.colTakesPlace.ToolTip = "Wird stattfinden";
            this.colTakesPlace.Visible = true;
            this.colTakesPlace.Width = 233;
            // 
            // repComboWirdStattfinden
            // 
            this.repComboWirdStattfinden.AutoHeight = false;
            this.repComboWirdStattfinden.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repComboWirdStattfinden.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 5, 5),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(" ", 6, 6)});
            this.repComboWirdStattfinden.LargeImages = this.imagesStatus;
            this.repComboWirdStattfinden.Name = "repComboWirdStattfinden";
            // 
            // imagesStatus
            // 
            this.imagesStatus.ImageSize = new System.Drawing.Size(24, 24);
            this.imagesStatus.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesStatus.ImageStream")));
            this.imagesStatus.Images.SetKeyName(0, "110106_32x32_geplant.gif");
            this.imagesStatus.Images.SetKeyName(1, "110106_32x32_zur_buchung_freigegeben.gif");
            this.imagesStatus.Images.SetKeyName(2, "110106_32x32_wird_stattfinden.gif");
            this.imagesStatus.Images.SetKeyName(3, "110106_32x32_verschoben.gif");
            this.imagesStatus.Images.SetKeyName(4, "110106_32x32_gestrichen.gif");
            this.imagesStatus.Images.SetKeyName(5, "110106_32x32_begonnen.gif");
            this.imagesStatus.Images.SetKeyName(6, "110106_32x32_erledigt.png");
            this.imagesStatus.InsertImage(MITETOR.Properties.Resources._32_Write3, "_32_Write3", typeof(MITETOR.Properties.Resources), 7);
            this.imagesStatus.Images.SetKeyName(7, "_32_Write3");

            this.gridBandaktuelleKurse.Caption = "aktuelle Kurse";
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnKursname2);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnKursNr);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnKursgebühr);
            this.gridBandaktuelleKurse.Columns.Add(this.colStartDatumMitText);
            this.gridBandaktuelleKurse.Columns.Add(this.colStatusText);
            this.gridBandaktuelleKurse.Columns.Add(this.n);
            this.gridBandaktuelleKurse.Columns.Add(this.colStartDatum);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnZeit);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnEinheiten);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnMaxTN);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnTN);
            this.gridBandaktuelleKurse.Columns.Add(this.bandedGridColumnTNAbheute);
            this.gridBandaktuelleKurse.Columns.Add(this.colWarteListenPlaetze);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnStandort);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnKursort);
            this.gridBandaktuelleKurse.Columns.Add(this.gridColumnEndeDatum);
            this.gridBandaktuelleKurse.MinWidth = 20;
            this.gridBandaktuelleKurse.Name = "gridBandaktuelleKurse";
            this.gridBandaktuelleKurse.VisibleIndex = 1;
            this.gridBandaktuelleKurse.Width = 1391;
            // 
            // gridColumnKursname2
            // 
            this.gridColumnKursname2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnKursname2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.gridColumnKursname2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumnKursname2.Caption = "Kursname";
            this.gridColumnKursname2.ColumnEdit = this.repositoryItemMemoEdit4;
            this.gridColumnKursname2.FieldName = "DisplayedKursName";
            this.gridColumnKursname2.Name = "gridColumnKursname2";
            this.gridColumnKursname2.OptionsColumn.AllowEdit = false;
            this.gridColumnKursname2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnKursname2.OptionsColumn.ReadOnly = true;
            this.gridColumnKursname2.Visible = true;
            this.gridColumnKursname2.Width = 491;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // gridColumnKursNr
            // 
            this.gridColumnKursNr.Caption = "KursNr";
            this.gridColumnKursNr.FieldName = "Kursnummer";
            this.gridColumnKursNr.Name = "gridColumnKursNr";
            this.gridColumnKursNr.OptionsColumn.AllowEdit = false;
            this.gridColumnKursNr.OptionsColumn.ReadOnly = true;
            this.gridColumnKursNr.Visible = true;
            this.gridColumnKursNr.Width = 207;
            // 
            // gridColumnKursgebühr
            // 
            this.gridColumnKursgebühr.Caption = "Kursgebühr";
            this.gridColumnKursgebühr.ColumnEdit = this.repositoryItemCalcEdit2;
            this.gridColumnKursgebühr.DisplayFormat.FormatString = "c";
            this.gridColumnKursgebühr.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKursgebühr.FieldName = "displayPrice";
            this.gridColumnKursgebühr.Name = "gridColumnKursgebühr";
            this.gridColumnKursgebühr.OptionsColumn.AllowEdit = false;
            this.gridColumnKursgebühr.OptionsColumn.ReadOnly = true;
            this.gridColumnKursgebühr.Visible = true;
            this.gridColumnKursgebühr.Width = 334;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // colStartDatumMitText
            // 
            this.colStartDatumMitText.Caption = "Startdatum (Wochentage)";
            this.colStartDatumMitText.ColumnEdit = this.repositoryItemDateEdit8;
            this.colStartDatumMitText.FieldName = "StartTimePersistent";
            this.colStartDatumMitText.Name = "colStartDatumMitText";
            this.colStartDatumMitText.OptionsColumn.AllowEdit = false;
            this.colStartDatumMitText.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemDateEdit8
            // 
            this.repositoryItemDateEdit8.AutoHeight = false;
            this.repositoryItemDateEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit8.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit8.EditFormat.FormatString = "D";
            this.repositoryItemDateEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit8.Mask.EditMask = "D";
            this.repositoryItemDateEdit8.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit8.Name = "repositoryItemDateEdit8";
            // 
            // colStatusText
            // 
            this.colStatusText.Caption = "Status";
            this.colStatusText.FieldName = "Status";
            this.colStatusText.Name = "colStatusText";
            this.colStatusText.OptionsColumn.AllowEdit = false;
            this.colStatusText.OptionsColumn.ReadOnly = true;
            this.colStatusText.Visible = true;
            this.colStatusText.Width = 163;
            // 
            // n
            // 
            this.n.Caption = "Startdatum ";
            this.n.FieldName = "StartTimePersistentDate";
            this.n.Name = "n";
            this.n.OptionsColumn.AllowEdit = false;
            this.n.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.n.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.n.OptionsColumn.ReadOnly = true;
            this.n.RowIndex = 1;
            this.n.Visible = true;
            this.n.Width = 491;
            // 
            // colStartDatum
            // 
            this.colStartDatum.Caption = "Start Datum";
            this.colStartDatum.ColumnEdit = this.repositoryItemDateEdit6;
            this.colStartDatum.FieldName = "StartTimePersistent";
            this.colStartDatum.Name = "colStartDatum";
            this.colStartDatum.OptionsColumn.AllowEdit = false;
            this.colStartDatum.OptionsColumn.ReadOnly = true;
            this.colStartDatum.Visible = true;
            this.colStartDatum.Width = 196;
            // 
            // repositoryItemDateEdit6
            // 
            this.repositoryItemDateEdit6.AutoHeight = false;
            this.repositoryItemDateEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit6.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemDateEdit6.EditFormat.FormatString = "dd.MM.yyyy";
            this.repositoryItemDateEdit6.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit6.Mask.EditMask = "dd.MM.yyyy";
            this.repositoryItemDateEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemDateEdit6.Name = "repositoryItemDateEdit6";
            // 
            // gridColumnZeit
            // 
            this.gridColumnZeit.Caption = "Zeit";
            this.gridColumnZeit.ColumnEdit = this.repositoryItemTimeEdit2;
            this.gridColumnZeit.FieldName = "getRealFirstDate";
            this.gridColumnZeit.Name = "gridColumnZeit";
            this.gridColumnZeit.OptionsColumn.AllowEdit = false;
            this.gridColumnZeit.OptionsColumn.ReadOnly = true;
            this.gridColumnZeit.RowIndex = 1;
            this.gridColumnZeit.Width = 62;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = "HH:mm";
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // gridColumnEinheiten
            // 
            this.gridColumnEinheiten.Caption = "Einheiten";
            this.gridColumnEinheiten.FieldName = "anzEinheiten";
            this.gridColumnEinheiten.Name = "gridColumnEinheiten";
            this.gridColumnEinheiten.OptionsColumn.AllowEdit = false;
            this.gridColumnEinheiten.OptionsColumn.ReadOnly = true;
            this.gridColumnEinheiten.RowIndex = 1;
            this.gridColumnEinheiten.Visible = true;
            this.gridColumnEinheiten.Width = 173;
        }

        #endregion
    }
}
