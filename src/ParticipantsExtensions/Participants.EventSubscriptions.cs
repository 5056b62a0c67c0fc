/*
 * Sets up part of the participants control's designer layout. It attaches Click handlers to the
 * menu items and the mystify toggle, fills three drop-down menus, places the editors in the root
 * layout, and builds the hidden ribbon's bar items with their tooltips and handlers.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using IndependentClassLibrary;
using MITETOR;
using K3Daten;
using K3Excel;
using KontactInterface;
using XmlFiles;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, IObserver
    {
        /// <summary>
        /// Handlers are attached before the menu items are grouped into their drop-downs. The
        /// resource manager supplies the SVG images of the bank and address buttons.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participants));

            #region [Event-Subscriptions]


            this.toggleSwitchMystify.Toggled += new System.EventHandler(this.toggleSwitchMystify_Toggled);

            // 
            // webAccountsErzeugenToolStripMenuItem
            // 
            this.webAccountsErzeugenToolStripMenuItem.Click += new System.EventHandler(this.webAccountsErzeugenToolStripMenuItem_Click);

            // 
            // webAccountMitNeuenDatenÜberschreibenToolStripMenuItem
            // 
            this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem.Click += new System.EventHandler(this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem_Click);

            // 
            // usernameUndPasswortEditorToolStripMenuItem
            // 
            this.usernameUndPasswortEditorToolStripMenuItem.Click += new System.EventHandler(this.usernameUndPasswortEditorToolStripMenuItem_Click);

            // 
            // k3InternalSeriennummernUndRechteToolStripMenuItem
            // 
            this.k3InternalSeriennummernUndRechteToolStripMenuItem.Click += new System.EventHandler(this.k3InternalSeriennummernUndRechteToolStripMenuItem_Click);

            // 
            // webAccountsRightsmanagementToolStripMenuItem
            // 
            this.webAccountsRightsmanagementToolStripMenuItem.Click += new System.EventHandler(this.webAccountsRightsmanagementToolStripMenuItem_Click);

            // 
            // webAccountsKundensichtToolStripMenuItem
            // 
            this.webAccountsKundensichtToolStripMenuItem.Click += new System.EventHandler(this.WebAccountsKundensichtToolStripMenuItem_Click);

            // 
            // webToolStripMenuItem
            // 
            this.webToolStripMenuItem.Click += new System.EventHandler(this.webToolStripMenuItem_Click);

            // 
            // exkludiereAuswahlVomWebloginToolStripMenuItem
            // 
            this.exkludiereAuswahlVomWebloginToolStripMenuItem.Click += new System.EventHandler(this.exkludiereAuswahlVomWebloginToolStripMenuItem_Click);

            // 
            // inkludiereAuswahlZumWebloginToolStripMenuItem
            // 
            this.inkludiereAuswahlZumWebloginToolStripMenuItem.Click += new System.EventHandler(this.inkludiereAuswahlZumWebloginToolStripMenuItem_Click);

            // 
            // eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem
            // 
            this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem.Click += new System.EventHandler(this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem_Click);

            // 
            // rightsmanagementMassenupdateToolStripMenuItem
            // 
            this.rightsmanagementMassenupdateToolStripMenuItem.Click += new System.EventHandler(this.rightsmanagementMassenupdateToolStripMenuItem_Click);

            // 
            // offenenWarenkorbAnsehenToolStripMenuItem
            // 
            this.offenenWarenkorbAnsehenToolStripMenuItem.Click += new System.EventHandler(this.offenenWarenkorbAnsehenToolStripMenuItem_Click);

            // 
            // moodleManagerToolStripMenuItem
            // 
            this.moodleManagerToolStripMenuItem.Click += new System.EventHandler(this.moodleManagerToolStripMenuItem_Click);

            // 
            // aDEntkoppelungToolStripMenuItem
            // 
            this.aDEntkoppelungToolStripMenuItem.Click += new System.EventHandler(this.aDEntkoppelungToolStripMenuItem_Click);

            // 
            // sAPImportToolStripMenuItem
            // 
            this.sAPImportToolStripMenuItem.Click += new System.EventHandler(this.sAPImportToolStripMenuItem_Click);

            // 
            // exportKursleiterXMLFürNewsletterToolStripMenuItem
            // 
            this.exportKursleiterXMLFürNewsletterToolStripMenuItem.Click += new System.EventHandler(this.exportKursleiterXMLFürNewsletterToolStripMenuItem_Click);

            // 
            // stundenreportToolStripMenuItem
            // 
            this.stundenreportToolStripMenuItem.Click += new System.EventHandler(this.stundenreportToolStripMenuItem_Click);

            // 
            // einzelnenEintragInDerKarteAnzeigenToolStripMenuItem
            // 
            this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem_Click);

            // 
            // alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem
            // 
            this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem_Click);

            // 
            // personenAuskunftToolStripMenuItem
            // 
            this.personenAuskunftToolStripMenuItem.Click += new System.EventHandler(this.personenAuskunftToolStripMenuItem_Click);

            // 
            // eMailsAnzeigenToolStripMenuItem
            // 
            this.eMailsAnzeigenToolStripMenuItem.Click += new System.EventHandler(this.eMailsAnzeigenToolStripMenuItem_Click);

            // 
            // unternehmensdokumenteToolStripMenuItem
            // 
            this.unternehmensdokumenteToolStripMenuItem.Click += new System.EventHandler(this.unternehmensdokumenteToolStripMenuItem_Click);

            // 
            // marketingDokumentePatchenToolStripMenuItem
            // 
            this.marketingDokumentePatchenToolStripMenuItem.Click += new System.EventHandler(this.marketingDokumentePatchenToolStripMenuItem_Click);

            // 
            // fragebögenAlleToolStripMenuItem
            // 
            this.fragebögenAlleToolStripMenuItem.Click += new System.EventHandler(this.fragebögenAlleToolStripMenuItem_Click);

            // 
            // inDieStandortverwaltungÜberführenToolStripMenuItem
            // 
            this.inDieStandortverwaltungÜberführenToolStripMenuItem.Click += new System.EventHandler(this.inDieStandortverwaltungÜberführenToolStripMenuItem_Click);

            // 
            // kundenpreislisteKonfigurierenKursartenToolStripMenuItem
            // 
            this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem.Click += new System.EventHandler(this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem_Click);

            // 
            // hierarchiekonfigurationToolStripMenuItem
            // 
            this.hierarchiekonfigurationToolStripMenuItem.Click += new System.EventHandler(this.hierarchiekonfigurationToolStripMenuItem_Click);

            // 
            // neueAnfrageErstellenToolStripMenuItem
            // 
            this.neueAnfrageErstellenToolStripMenuItem.Click += new System.EventHandler(this.neueAnfrageErstellenToolStripMenuItem_Click);

            // 
            // alleAnfragenEinsehenToolStripMenuItem
            // 
            this.alleAnfragenEinsehenToolStripMenuItem.Click += new System.EventHandler(this.alleAnfragenEinsehenToolStripMenuItem_Click);



            #endregion

            {
                // 
                // webdatenUndAccountsToolStripMenuItem
                // 
                this.webdatenUndAccountsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.webAccountsErzeugenToolStripMenuItem,
                    this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem,
                    this.usernameUndPasswortEditorToolStripMenuItem,
                    this.k3InternalSeriennummernUndRechteToolStripMenuItem,
                    this.webAccountsRightsmanagementToolStripMenuItem,
                    this.webAccountsKundensichtToolStripMenuItem,
                    this.webToolStripMenuItem,
                    this.exkludiereAuswahlVomWebloginToolStripMenuItem,
                    this.inkludiereAuswahlZumWebloginToolStripMenuItem,
                    this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem,
                    this.rightsmanagementMassenupdateToolStripMenuItem,
                    this.offenenWarenkorbAnsehenToolStripMenuItem,
                    this.moodleManagerToolStripMenuItem,
                    this.aDEntkoppelungToolStripMenuItem});
                this.webdatenUndAccountsToolStripMenuItem.Name = "webdatenUndAccountsToolStripMenuItem";
                this.webdatenUndAccountsToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.webdatenUndAccountsToolStripMenuItem.Text = "Webdaten und Accounts";
                this.webAccountsErzeugenToolStripMenuItem.Name = "webAccountsErzeugenToolStripMenuItem";
                this.webAccountsErzeugenToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.webAccountsErzeugenToolStripMenuItem.Text = "WebAccounts erzeugen";
                this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem.Name = "webAccountMitNeuenDatenÜberschreibenToolStripMenuItem";
                this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.webAccountMitNeuenDatenÜberschreibenToolStripMenuItem.Text = "WebAccount mit neuen Daten überschreiben";
                this.usernameUndPasswortEditorToolStripMenuItem.Name = "usernameUndPasswortEditorToolStripMenuItem";
                this.usernameUndPasswortEditorToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.usernameUndPasswortEditorToolStripMenuItem.Text = "Username und Passwort Editor";
                this.k3InternalSeriennummernUndRechteToolStripMenuItem.Name = "k3InternalSeriennummernUndRechteToolStripMenuItem";
                this.k3InternalSeriennummernUndRechteToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.k3InternalSeriennummernUndRechteToolStripMenuItem.Text = "k3-Internal Seriennummern und Rechte";
                this.webAccountsRightsmanagementToolStripMenuItem.Name = "webAccountsRightsmanagementToolStripMenuItem";
                this.webAccountsRightsmanagementToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.webAccountsRightsmanagementToolStripMenuItem.Text = "Web Accounts Rightsmanagement";
                this.webAccountsKundensichtToolStripMenuItem.Name = "webAccountsKundensichtToolStripMenuItem";
                this.webAccountsKundensichtToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.webAccountsKundensichtToolStripMenuItem.Text = "Web Accounts Kundensicht";
                this.webToolStripMenuItem.Name = "webToolStripMenuItem";
                this.webToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.webToolStripMenuItem.Text = "Web Account zurücksetzen";
                this.exkludiereAuswahlVomWebloginToolStripMenuItem.Name = "exkludiereAuswahlVomWebloginToolStripMenuItem";
                this.exkludiereAuswahlVomWebloginToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.exkludiereAuswahlVomWebloginToolStripMenuItem.Text = "Exkludiere Auswahl vom Weblogin";
                this.inkludiereAuswahlZumWebloginToolStripMenuItem.Name = "inkludiereAuswahlZumWebloginToolStripMenuItem";
                this.inkludiereAuswahlZumWebloginToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.inkludiereAuswahlZumWebloginToolStripMenuItem.Text = "Inkludiere Auswahl zum Weblogin";
                this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem.Name = "eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem";
                this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.eMailAdresseAlsBenutzernameÜbertragennurAuthMethodParticipantTableToolStripMenuItem.Text = "eMail Adresse bei Auswahl als Benutzername übertragen (nur Auth Method -> Participant Table)";
                this.rightsmanagementMassenupdateToolStripMenuItem.Name = "rightsmanagementMassenupdateToolStripMenuItem";
                this.rightsmanagementMassenupdateToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.rightsmanagementMassenupdateToolStripMenuItem.Text = "Rightsmanagement Massenupdate";
                this.offenenWarenkorbAnsehenToolStripMenuItem.Name = "offenenWarenkorbAnsehenToolStripMenuItem";
                this.offenenWarenkorbAnsehenToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.offenenWarenkorbAnsehenToolStripMenuItem.Text = "Offenen Warenkorb ansehen";
                this.moodleManagerToolStripMenuItem.Name = "moodleManagerToolStripMenuItem";
                this.moodleManagerToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.moodleManagerToolStripMenuItem.Text = "Moodle Manager";
                this.aDEntkoppelungToolStripMenuItem.Name = "aDEntkoppelungToolStripMenuItem";
                this.aDEntkoppelungToolStripMenuItem.Size = new System.Drawing.Size(580, 22);
                this.aDEntkoppelungToolStripMenuItem.Text = "AD - Entkoppelung";
                // 
                // exportUndImportToolStripMenuItem
                // 
                this.exportUndImportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.sAPImportToolStripMenuItem,
                    this.exportKursleiterXMLFürNewsletterToolStripMenuItem,
                    this.stundenreportToolStripMenuItem,
                    this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem,
                    this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem,
                    this.personenAuskunftToolStripMenuItem});
                this.exportUndImportToolStripMenuItem.Name = "exportUndImportToolStripMenuItem";
                this.exportUndImportToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.exportUndImportToolStripMenuItem.Text = "Export und Import";
                this.sAPImportToolStripMenuItem.Name = "sAPImportToolStripMenuItem";
                this.sAPImportToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.sAPImportToolStripMenuItem.Text = "SAP Import";
                this.exportKursleiterXMLFürNewsletterToolStripMenuItem.Name = "exportKursleiterXMLFürNewsletterToolStripMenuItem";
                this.exportKursleiterXMLFürNewsletterToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.exportKursleiterXMLFürNewsletterToolStripMenuItem.Text = "Export Kursleiter XML für Newsletter";
                this.stundenreportToolStripMenuItem.Name = "stundenreportToolStripMenuItem";
                this.stundenreportToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.stundenreportToolStripMenuItem.Text = "Stundenreport";
                this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem.Name = "einzelnenEintragInDerKarteAnzeigenToolStripMenuItem";
                this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.einzelnenEintragInDerKarteAnzeigenToolStripMenuItem.Text = "Einzelnen Eintrag in der Karte anzeigen";
                this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem.Name = "alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem";
                this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.alleGefiltertenEinträgeInDerKarteAnzeigenToolStripMenuItem.Text = "Alle gefilterten Einträge in der Karte anzeigen";
                this.personenAuskunftToolStripMenuItem.Name = "personenAuskunftToolStripMenuItem";
                this.personenAuskunftToolStripMenuItem.Size = new System.Drawing.Size(310, 22);
                this.personenAuskunftToolStripMenuItem.Text = "Personen Auskunft";
                this.eMailsAnzeigenToolStripMenuItem.Name = "eMailsAnzeigenToolStripMenuItem";
                this.eMailsAnzeigenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.eMailsAnzeigenToolStripMenuItem.Text = "eMails anzeigen";
                this.unternehmensdokumenteToolStripMenuItem.Name = "unternehmensdokumenteToolStripMenuItem";
                this.unternehmensdokumenteToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.unternehmensdokumenteToolStripMenuItem.Text = "Unternehmensdokumente";
                this.marketingDokumentePatchenToolStripMenuItem.Name = "marketingDokumentePatchenToolStripMenuItem";
                this.marketingDokumentePatchenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.marketingDokumentePatchenToolStripMenuItem.Text = "Marketing Dokumente Patchen";
                this.fragebögenAlleToolStripMenuItem.Name = "fragebögenAlleToolStripMenuItem";
                this.fragebögenAlleToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.fragebögenAlleToolStripMenuItem.Text = "Fragebögen (Alle)";
                this.inDieStandortverwaltungÜberführenToolStripMenuItem.Name = "inDieStandortverwaltungÜberführenToolStripMenuItem";
                this.inDieStandortverwaltungÜberführenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.inDieStandortverwaltungÜberführenToolStripMenuItem.Text = "In die Standortverwaltung überführen";
                this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem.Name = "kundenpreislisteKonfigurierenKursartenToolStripMenuItem";
                this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem.Text = "Kundenpreisliste konfigurieren (Kursarten)";
                this.hierarchiekonfigurationToolStripMenuItem.Name = "hierarchiekonfigurationToolStripMenuItem";
                this.hierarchiekonfigurationToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.hierarchiekonfigurationToolStripMenuItem.Text = "Hierarchiekonfiguration";
                // 
                // anfragenToolStripMenuItem
                // 
                this.anfragenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.neueAnfrageErstellenToolStripMenuItem,
                    this.alleAnfragenEinsehenToolStripMenuItem});
                this.anfragenToolStripMenuItem.Name = "anfragenToolStripMenuItem";
                this.anfragenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
                this.anfragenToolStripMenuItem.Text = "Anfragen";
                this.neueAnfrageErstellenToolStripMenuItem.Name = "neueAnfrageErstellenToolStripMenuItem";
                this.neueAnfrageErstellenToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
                this.neueAnfrageErstellenToolStripMenuItem.Text = "Neue Anfrage erstellen";
                this.alleAnfragenEinsehenToolStripMenuItem.Name = "alleAnfragenEinsehenToolStripMenuItem";
                this.alleAnfragenEinsehenToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
                this.alleAnfragenEinsehenToolStripMenuItem.Text = "Alle Anfragen einsehen";
                this.xpCollectionPersons.LoadingEnabled = false;
                this.xpCollectionPersons.ObjectType = typeof(K3Daten.tblTeilnehmer);
                this.layoutRoot.Controls.Add(this.toggleSwitchMystify);
                this.layoutRoot.Controls.Add(this.listBoxControl_hierarchiekonfig);
                this.layoutRoot.Controls.Add(this.lookUpEditSprache);
                this.layoutRoot.Controls.Add(this.lookUpEditsprache1);
                this.layoutRoot.Controls.Add(this.lookUpEditOnlinerollen);
                this.layoutRoot.Controls.Add(this.lblDeleteCompanyGrouping);
                this.layoutRoot.Controls.Add(this.btnAddAllFromOneCoursgroup);
                this.layoutRoot.Controls.Add(this.cboCourseGroupChooserForCourseleadersCourseTypes);
                this.layoutRoot.Controls.Add(this.gridControlMarketingDocs);
                this.layoutRoot.Controls.Add(this.dgvCoursTypesParticipants);
                this.layoutRoot.Controls.Add(this.diagramPanAndZoomControl1);
                this.layoutRoot.Controls.Add(this.dgvAssociatedCoursesForCourseleaders);
                this.layoutRoot.Controls.Add(this.lblOpenRegistration);
                this.layoutRoot.Controls.Add(this.customerListUserControl2);
                this.layoutRoot.Controls.Add(this.lblProjects);
                this.layoutRoot.Controls.Add(this.txtVideoLink);
                this.layoutRoot.Controls.Add(this.chkUseVideoLink);
                this.layoutRoot.Controls.Add(this.ucCommonDataExtension1);
                this.layoutRoot.Controls.Add(this.cboVorgestellterTitel);
                this.layoutRoot.Controls.Add(this.cboNachgestellterTitel);
                this.layoutRoot.Controls.Add(this.lblNaceCode);
                this.layoutRoot.Controls.Add(this.btnBuchhaltungsundAbrechnungsdatenbearbeiten);
                this.layoutRoot.Controls.Add(this.layoutControlVeranstalterProfil);
                this.layoutRoot.Controls.Add(this.txtBirthname);
                this.layoutRoot.Controls.Add(this.lblAdresses);
                this.layoutRoot.Controls.Add(this.cboAdditionalQualifications);
                this.layoutRoot.Controls.Add(this.cboQualifications);
                this.layoutRoot.Controls.Add(this.cbNewsletter);
                this.layoutRoot.Controls.Add(this.cbCategoryItems);
                this.layoutRoot.Controls.Add(this.cbRoles);
                this.layoutRoot.Controls.Add(this.cbUmsatzsteuerKursleiter);
                this.layoutRoot.Controls.Add(this.extendedRelationshipManager1);
                this.layoutRoot.Controls.Add(this.lblHealthCardReader);
                this.layoutRoot.Controls.Add(this.chkUseOverrideRuleCourseleaderPayment);
                this.layoutRoot.Controls.Add(this.radioGroupKreditorenDebitoren);
                this.layoutRoot.Controls.Add(this.spinEditGebietsleiterInProzent);
                this.layoutRoot.Controls.Add(this.spinEditKursleiterProzent);
                this.layoutRoot.Controls.Add(this.chkKeinTrainerHonorar);
                this.layoutRoot.Controls.Add(this.chkNutzeReduziertesHonorar);
                this.layoutRoot.Controls.Add(this.chkHaupteintragImWebSichtbar);
                this.layoutRoot.Controls.Add(this.spinKrankenkasseMaxBetrag);
                this.layoutRoot.Controls.Add(this.spinKrankenkassenquaote);
                this.layoutRoot.Controls.Add(this.btnDelKrediDebi);
                this.layoutRoot.Controls.Add(this.lblResetAnsprechpartner);
                this.layoutRoot.Controls.Add(this.lblResetKrankenkasse);
                this.layoutRoot.Controls.Add(this.spinEditVerkaufspreis);
                this.layoutRoot.Controls.Add(this.lblShowMenu);
                this.layoutRoot.Controls.Add(this.txtKarteGültigBis);
                this.layoutRoot.Controls.Add(this.txtKRankenkassenstatus);
                this.layoutRoot.Controls.Add(this.txtVersichertennummer);
                this.layoutRoot.Controls.Add(this.lookUpEditKrankenkasse);
                this.layoutRoot.Controls.Add(this.lblOpenDok);
                this.layoutRoot.Controls.Add(this.lblAddAdobe);
                this.layoutRoot.Controls.Add(this.lblNewDoc);
                this.layoutRoot.Controls.Add(this.lookUpEditAnsprechpartnerFirma);
                this.layoutRoot.Controls.Add(this.lblAnsichtenLaden);
                this.layoutRoot.Controls.Add(this.lblExtendedSearch);
                this.layoutRoot.Controls.Add(this.lblAddNotiz);
                this.layoutRoot.Controls.Add(this.lblNeuerUntereintrag);
                this.layoutRoot.Controls.Add(this.lblNeuerEintrag);
                this.layoutRoot.Controls.Add(this.txtFirmenZusatz);
                this.layoutRoot.Controls.Add(this.chkKursleiterImWeb);
                this.layoutRoot.Controls.Add(this.lblNotizenVorhanden);
                this.layoutRoot.Controls.Add(this.btnStartRichTextEdit);
                this.layoutRoot.Controls.Add(this.reBemerkung);
                this.layoutRoot.Controls.Add(this.btnWebCam);
                this.layoutRoot.Controls.Add(this.dGVDocs);
                this.layoutRoot.Controls.Add(this.dGVBank);
                this.layoutRoot.Controls.Add(this.lblSave);
                this.layoutRoot.Controls.Add(this.spinAssistentenHonorar);
                this.layoutRoot.Controls.Add(this.dGVKursHistorie);
                this.layoutRoot.Controls.Add(this.btnSaveFibu);
                this.layoutRoot.Controls.Add(this.spinKursleiterHonorar);
                this.layoutRoot.Controls.Add(this.btnGenerateKundenNummer);
                this.layoutRoot.Controls.Add(this.chkVorsteuerAbzug);
                this.layoutRoot.Controls.Add(this.txtUStID);
                this.layoutRoot.Controls.Add(this.picTN);
                this.layoutRoot.Controls.Add(this.txtSteuernummer);
                this.layoutRoot.Controls.Add(this.btnUploadPicture);
                this.layoutRoot.Controls.Add(this.btnSaveGrunddaten);
                this.layoutRoot.Controls.Add(this.txtDebt2);
                this.layoutRoot.Controls.Add(this.txtDebt1);
                this.layoutRoot.Controls.Add(this.chkDebitoren);
                this.layoutRoot.Controls.Add(this.txtZusatzID);
                this.layoutRoot.Controls.Add(this.txtCompanyName);
                this.layoutRoot.Controls.Add(this.dGVContactDetails);
                this.layoutRoot.Controls.Add(this.chkPrivatOrBusiness);
                this.layoutRoot.Controls.Add(this.cboAnrede);
                this.layoutRoot.Controls.Add(this.txtSurename);
                this.layoutRoot.Controls.Add(this.txtForename);
                this.layoutRoot.Controls.Add(this.dateBirthday);
                this.layoutRoot.Controls.Add(this.lePaymentReference);
                this.layoutRoot.Controls.Add(this.cboReferenceBy);
                this.layoutRoot.Controls.Add(this.chkSelfpayer);
                this.layoutRoot.Controls.Add(this.btnExtensionNotizStart);
                this.layoutRoot.Controls.Add(this.richEditControlExtensionTExt);
                this.layoutRoot.Controls.Add(this.lookUpEditCompanyGrouping);
                this.layoutRoot.Dock = System.Windows.Forms.DockStyle.Fill;
#pragma warning disable
                this.layoutRoot.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem31,
                this.layoutControlGroupKontaktDetails});
#pragma warning restore
                this.layoutRoot.Location = new System.Drawing.Point(0, 53);
                this.layoutRoot.Name = "layoutRoot";
                this.layoutRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(618, 61, 978, 804);
                this.layoutRoot.Root = this.layoutControlGroupRoot;
                this.layoutRoot.Size = new System.Drawing.Size(1452, 767);
                this.layoutRoot.TabIndex = 0;
                this.layoutRoot.Text = "layoutControl5";
                this.toggleSwitchMystify.EditValue = true;
                this.toggleSwitchMystify.Location = new System.Drawing.Point(287, -279);
                this.toggleSwitchMystify.MenuManager = this.ribbonControlMainRibbon;
                this.toggleSwitchMystify.Name = "toggleSwitchMystify";
                this.toggleSwitchMystify.Properties.OffText = "Mystified Off";
                this.toggleSwitchMystify.Properties.OnText = "Mystified On";
                this.toggleSwitchMystify.Size = new System.Drawing.Size(144, 25);
                this.toggleSwitchMystify.StyleController = this.layoutRoot;
                this.toggleSwitchMystify.TabIndex = 141;
                this.ribbonControlMainRibbon.ApplicationButtonText = null;
                this.ribbonControlMainRibbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.DarkBlue;
                this.ribbonControlMainRibbon.ExpandCollapseItem.Id = 0;
                this.ribbonControlMainRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                    this.ribbonControlMainRibbon.ExpandCollapseItem,
                    this.barButtonItemNeuerAdresseintrag,
                    this.barDel,
                    this.barButtonItemSuche,
                    this.barButtonItemZurück,
                    this.barButtonItemSave,
                    this.barAnsichten,
                    this.barBriefschreiben,
                    this.bareMailSchreiben,
                    this.barOtherKommunikation,
                    this.barButtonItemLetterKonfig,
                    this.barButtonItemShowBankData,
                    this.barButtonItemShowKontakt,
                    this.barButtonItemShowAdress,
                    this.barButtonItemAnsichtSpeichern,
                    this.barButtonItemStandardAnsichtspeichern,
                    this.barSubItemMultiselektion4,
                    this.barButtonItemAktivieren,
                    this.barButtonItem10,
                    this.barButtonItemKundenlisteaktualisieren,
                    this.barButtonItemStandardSpeichern,
                    this.barButtonItemSaveAnsicht,
                    this.barSubItemBankdatenaufgaben,
                    this.barButtonItemBankChange,
                    this.barButtonItemBankAdd,
                    this.barSubItemAufgabenKontaktDetails,
                    this.barButtonItemAddKontaktDetails,
                    this.barSubItemAufgabenAdressen,
                    this.barButtonItemAddAdress,
                    this.barButtonItemAdressDelete,
                    this.barButtonItemDeleteBankData,
                    this.barButtonItemKontaktDetailsDelete,
                    this.barButtonItemAdressChange,
                    this.btnShowZahlungsverlauf,
                    this.btnShowBesuchsHistorie,
                    this.barButtonItemPrintList,
                    this.barButtonItemExportList,
                    this.barButtonItemShowDocuments,
                    this.barButtonItemShowBemerkung,
                    this.barButtonItemShowFibu,
                    this.barButtonItemShowBisherigeBuchungen,
                    this.barButtonSMSSchreiben,
                    this.barButtonItemInsertPDF,
                    this.barButtonItemEMailAnAlle,
                    this.barCheckItemAuswahlMassenEmails,
                    this.barButtonItemExtendedSearch,
                    this.barButtonItemNewsletterVerwalten,
                    this.barButtonItemRefresh,
                    this.barButtonItemUnterAdressEintrag,
                    this.barSubItemWeitereFunktionen3,
                    this.barButtonItemImportFromExcel,
                    this.barButtonItem5,
                    this.barButtonItemAktenzusammenfuehren,
                    this.barButtonItemImportTrainer,
                    this.barButtonItem6,
                    this.barButtonItem13,
                    this.barButtonItemExportStammdaten,
                    this.barButtonItemCheckIBAN,
                    this.barButtonItemKundennummernEinspielen,
                    this.DebitorenAccountHelper,
                    this.barButtonItemMAssenTextEditor
                });
                this.ribbonControlMainRibbon.Location = new System.Drawing.Point(0, 0);
                this.ribbonControlMainRibbon.MaxItemId = 54;
                this.ribbonControlMainRibbon.Name = "ribbonControlMainRibbon";
                this.ribbonControlMainRibbon.OptionsPageCategories.ShowCaptions = false;
                this.ribbonControlMainRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
                this.ribbonPageAdressbuch,
                this.ribbonPageAndereAufgabenHauptmenue});
                this.ribbonControlMainRibbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemButtonEdit1,
                this.repositoryItemComboBox1,
                this.repositoryItemPopupContainerEdit1});
                this.ribbonControlMainRibbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
                this.ribbonControlMainRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
                this.ribbonControlMainRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
                this.ribbonControlMainRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
                this.ribbonControlMainRibbon.ShowToolbarCustomizeItem = false;
                this.ribbonControlMainRibbon.Size = new System.Drawing.Size(1452, 53);
                this.ribbonControlMainRibbon.Toolbar.ShowCustomizeItem = false;
                this.ribbonControlMainRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
                this.ribbonControlMainRibbon.Visible = false;
                this.barButtonItemNeuerAdresseintrag.Caption = "Neuer Adresseintrag";
                this.barButtonItemNeuerAdresseintrag.Id = 0;
                this.barButtonItemNeuerAdresseintrag.Name = "barButtonItemNeuerAdresseintrag";
                DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem1.Text = "Neuer Datensatz";
                toolTipItem1.LeftIndent = 6;
                toolTipItem1.Text = "STRG + N";
                superToolTip1.Items.Add(toolTipTitleItem1);
                superToolTip1.Items.Add(toolTipItem1);
                this.barButtonItemNeuerAdresseintrag.SuperTip = superToolTip1;
                this.barButtonItemNeuerAdresseintrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
                // 
                // barDel
                // 
                this.barDel.Caption = "Eintrag löschen";
                this.barDel.Id = 2;
                this.barDel.Name = "barDel";
                DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem6.Text = "Eintrag Löschen";
                toolTipItem7.LeftIndent = 6;
                toolTipItem7.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, wi" +
                    "e  Kursbuchungen vorliegen";
                superToolTip6.Items.Add(toolTipTitleItem6);
                superToolTip6.Items.Add(toolTipItem7);
                this.barDel.SuperTip = superToolTip6;
                this.barDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelSearch_ItemClick);
                // 
                // barButtonItemSuche
                // 
                this.barButtonItemSuche.Caption = "Suche";
                this.barButtonItemSuche.Id = 7;
                this.barButtonItemSuche.ImageOptions.ImageIndex = 2;
                this.barButtonItemSuche.Name = "barButtonItemSuche";
                this.barButtonItemSuche.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItemSuche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
                // 
                // barButtonItemZurück
                // 
                this.barButtonItemZurück.Caption = "ZURÜCK";
                this.barButtonItemZurück.Id = 8;
                this.barButtonItemZurück.ImageOptions.ImageIndex = 0;
                this.barButtonItemZurück.Name = "barButtonItemZurück";
                DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem7.Text = "Zurück";
                toolTipItem8.LeftIndent = 6;
                toolTipItem8.Text = "zur Ursprungsmaske";
                superToolTip7.Items.Add(toolTipTitleItem7);
                superToolTip7.Items.Add(toolTipItem8);
                this.barButtonItemZurück.SuperTip = superToolTip7;
                this.barButtonItemZurück.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
                // 
                // barButtonItemSave
                // 
                this.barButtonItemSave.Caption = "Speichern";
                this.barButtonItemSave.Id = 9;
                this.barButtonItemSave.Name = "barButtonItemSave";
                DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem5.Text = "Speichern des Grundeintrages";
                toolTipItem6.LeftIndent = 6;
                toolTipItem6.Text = "STRG + Y";
                superToolTip5.Items.Add(toolTipTitleItem5);
                superToolTip5.Items.Add(toolTipItem6);
                this.barButtonItemSave.SuperTip = superToolTip5;
                this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
                // 
                // barAnsichten
                // 
                this.barAnsichten.Caption = "Ansichten";
                this.barAnsichten.Id = 19;
                this.barAnsichten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAnsichtSpeichern),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStandardAnsichtspeichern)});
                this.barAnsichten.MenuCaption = "Ansichten";
                this.barAnsichten.Name = "barAnsichten";
                this.barAnsichten.ShowMenuCaption = true;
                this.barAnsichten.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
                // 
                // barButtonItemAnsichtSpeichern
                // 
                this.barButtonItemAnsichtSpeichern.Caption = "Ansicht Speichern";
                this.barButtonItemAnsichtSpeichern.Id = 20;
                this.barButtonItemAnsichtSpeichern.Name = "barButtonItemAnsichtSpeichern";
                this.barButtonItemAnsichtSpeichern.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
                // 
                // barButtonItemStandardAnsichtspeichern
                // 
                this.barButtonItemStandardAnsichtspeichern.Caption = "Standard Ansicht speichern";
                this.barButtonItemStandardAnsichtspeichern.Id = 21;
                this.barButtonItemStandardAnsichtspeichern.Name = "barButtonItemStandardAnsichtspeichern";
                // 
                // barBriefschreiben
                // 
                this.barBriefschreiben.Caption = "Brief | eMail schreiben";
                this.barBriefschreiben.Id = 11;
                this.barBriefschreiben.ImageOptions.SvgImage = global::MITETOR.Properties.Resources.At_sign;
                this.barBriefschreiben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
                this.barBriefschreiben.Name = "barBriefschreiben";
                this.barBriefschreiben.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBriefschreiben_ItemClick);
                // 
                // bareMailSchreiben
                // 
                this.bareMailSchreiben.Caption = "eMail schreiben";
                this.bareMailSchreiben.Id = 12;
                this.bareMailSchreiben.ImageOptions.ImageIndex = 22;
                this.bareMailSchreiben.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
                this.bareMailSchreiben.Name = "bareMailSchreiben";
                this.bareMailSchreiben.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.bareMailSchreiben.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bareMailSchreiben_ItemClick);
                // 
                // barOtherKommunikation
                // 
                this.barOtherKommunikation.Caption = "Notiz hinterlegen";
                this.barOtherKommunikation.Id = 13;
                this.barOtherKommunikation.ImageOptions.ImageIndex = 13;
                this.barOtherKommunikation.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Control));
                this.barOtherKommunikation.Name = "barOtherKommunikation";
                this.barOtherKommunikation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barOtherKommunikation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOtherKommunikation_ItemClick);
                // 
                // barButtonItemLetterKonfig
                // 
                this.barButtonItemLetterKonfig.Caption = "Brief Konfiguration";
                this.barButtonItemLetterKonfig.Id = 14;
                this.barButtonItemLetterKonfig.ImageOptions.ImageIndex = 10;
                this.barButtonItemLetterKonfig.Name = "barButtonItemLetterKonfig";
                this.barButtonItemLetterKonfig.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItemLetterKonfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLetterKonfig_ItemClick);
                // 
                // barButtonItemShowBankData
                // 
                this.barButtonItemShowBankData.Caption = "Bankdaten zeigen";
                this.barButtonItemShowBankData.Id = 16;
                this.barButtonItemShowBankData.Name = "barButtonItemShowBankData";
                DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem2.Text = "Bankdaten";
                toolTipItem2.LeftIndent = 6;
                toolTipItem2.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
                superToolTip2.Items.Add(toolTipTitleItem2);
                superToolTip2.Items.Add(toolTipItem2);
                this.barButtonItemShowBankData.SuperTip = superToolTip2;
                this.barButtonItemShowBankData.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItemShowBankData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
                // 
                // barButtonItemShowKontakt
                // 
                this.barButtonItemShowKontakt.Caption = "Kontaktdetails zeigen";
                this.barButtonItemShowKontakt.Id = 17;
                this.barButtonItemShowKontakt.Name = "barButtonItemShowKontakt";
                DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem3.Text = "Kontaktdetails";
                toolTipItem3.LeftIndent = 6;
                toolTipItem3.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
                superToolTip3.Items.Add(toolTipTitleItem3);
                superToolTip3.Items.Add(toolTipItem3);
                this.barButtonItemShowKontakt.SuperTip = superToolTip3;
                this.barButtonItemShowKontakt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
                // 
                // barButtonItemShowAdress
                // 
                this.barButtonItemShowAdress.Caption = "Adressdaten zeigen";
                this.barButtonItemShowAdress.Id = 18;
                this.barButtonItemShowAdress.Name = "barButtonItemShowAdress";
                DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem4.Text = "Adressdaten";
                toolTipItem5.LeftIndent = 6;
                toolTipItem5.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
                superToolTip4.Items.Add(toolTipTitleItem4);
                superToolTip4.Items.Add(toolTipItem5);
                this.barButtonItemShowAdress.SuperTip = superToolTip4;
                this.barButtonItemShowAdress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
                // 
                // barSubItemMultiselektion4
                // 
                this.barSubItemMultiselektion4.Caption = "Multiselektion";
                this.barSubItemMultiselektion4.Id = 22;
                this.barSubItemMultiselektion4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAktivieren),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)});
                this.barSubItemMultiselektion4.MenuCaption = "Multiselektion";
                this.barSubItemMultiselektion4.Name = "barSubItemMultiselektion4";
                // 
                // barButtonItemAktivieren
                // 
                this.barButtonItemAktivieren.Caption = "Aktivieren";
                this.barButtonItemAktivieren.Id = 23;
                this.barButtonItemAktivieren.Name = "barButtonItemAktivieren";
                this.barButtonItemAktivieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
                // 
                // barButtonItem10
                // 
                this.barButtonItem10.Caption = "Deaktivieren";
                this.barButtonItem10.Id = 24;
                this.barButtonItem10.Name = "barButtonItem10";
                this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
                // 
                // barButtonItemKundenlisteaktualisieren
                // 
                this.barButtonItemKundenlisteaktualisieren.Caption = "Kundenliste aktualisieren";
                this.barButtonItemKundenlisteaktualisieren.Id = 25;
                this.barButtonItemKundenlisteaktualisieren.Name = "barButtonItemKundenlisteaktualisieren";
                this.barButtonItemKundenlisteaktualisieren.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
                // 
                // barButtonItemStandardSpeichern
                // 
                this.barButtonItemStandardSpeichern.Caption = "Standard Speichern";
                this.barButtonItemStandardSpeichern.Id = 27;
                this.barButtonItemStandardSpeichern.Name = "barButtonItemStandardSpeichern";
                this.barButtonItemStandardSpeichern.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
                // 
                // barButtonItemSaveAnsicht
                // 
                this.barButtonItemSaveAnsicht.Caption = "Speichern";
                this.barButtonItemSaveAnsicht.Id = 28;
                this.barButtonItemSaveAnsicht.Name = "barButtonItemSaveAnsicht";
                this.barButtonItemSaveAnsicht.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
                // 
                // barSubItemBankdatenaufgaben
                // 
                this.barSubItemBankdatenaufgaben.Caption = "Aufgaben Bankdaten";
                this.barSubItemBankdatenaufgaben.Id = 1;
                this.barSubItemBankdatenaufgaben.ImageOptions.ImageIndex = 13;
                this.barSubItemBankdatenaufgaben.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBankAdd),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBankChange),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteBankData)});
                this.barSubItemBankdatenaufgaben.Name = "barSubItemBankdatenaufgaben";
                // 
                // barButtonItemBankAdd
                // 
                this.barButtonItemBankAdd.Caption = "Bankdaten hinzufügen";
                this.barButtonItemBankAdd.Id = 3;
                this.barButtonItemBankAdd.ImageOptions.ImageIndex = 14;
                this.barButtonItemBankAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBankAdd.ImageOptions.SvgImage")));
                this.barButtonItemBankAdd.Name = "barButtonItemBankAdd";
                this.barButtonItemBankAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBankAdd_ItemClick);
                // 
                // barButtonItemBankChange
                // 
                this.barButtonItemBankChange.Caption = "Bankdaten ändern";
                this.barButtonItemBankChange.Id = 2;
                this.barButtonItemBankChange.ImageOptions.ImageIndex = 15;
                this.barButtonItemBankChange.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemBankChange.ImageOptions.SvgImage")));
                this.barButtonItemBankChange.Name = "barButtonItemBankChange";
                this.barButtonItemBankChange.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.barButtonItemBankChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBankChange_ItemClick);
                // 
                // barButtonItemDeleteBankData
                // 
                this.barButtonItemDeleteBankData.Caption = "Bankdaten löschen";
                this.barButtonItemDeleteBankData.Id = 9;
                this.barButtonItemDeleteBankData.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDeleteBankData.ImageOptions.SvgImage")));
                this.barButtonItemDeleteBankData.Name = "barButtonItemDeleteBankData";
                this.barButtonItemDeleteBankData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteBankData_ItemClick);
                // 
                // barSubItemAufgabenKontaktDetails
                // 
                this.barSubItemAufgabenKontaktDetails.Caption = "Aufgaben Kontaktart";
                this.barSubItemAufgabenKontaktDetails.Id = 4;
                this.barSubItemAufgabenKontaktDetails.ImageOptions.ImageIndex = 13;
                this.barSubItemAufgabenKontaktDetails.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddKontaktDetails),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKontaktDetailsDelete)});
                this.barSubItemAufgabenKontaktDetails.Name = "barSubItemAufgabenKontaktDetails";
                // 
                // barButtonItemAddKontaktDetails
                // 
                this.barButtonItemAddKontaktDetails.Caption = "Kontaktart hinzufügen";
                this.barButtonItemAddKontaktDetails.Id = 5;
                this.barButtonItemAddKontaktDetails.ImageOptions.ImageIndex = 14;
                this.barButtonItemAddKontaktDetails.Name = "barButtonItemAddKontaktDetails";
                DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem10.Text = "Kontaktart hinzufügen";
                toolTipItem11.LeftIndent = 6;
                toolTipItem11.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der " +
                    "Sie Ihre Daten hinterlegen können.";
                superToolTip10.Items.Add(toolTipTitleItem10);
                superToolTip10.Items.Add(toolTipItem11);
                this.barButtonItemAddKontaktDetails.SuperTip = superToolTip10;
                this.barButtonItemAddKontaktDetails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddKontaktDetails_ItemClick);
                // 
                // barButtonItemKontaktDetailsDelete
                // 
                this.barButtonItemKontaktDetailsDelete.Caption = "Kontaktart löschen";
                this.barButtonItemKontaktDetailsDelete.Id = 10;
                this.barButtonItemKontaktDetailsDelete.Name = "barButtonItemKontaktDetailsDelete";
                DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
                DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
                DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem11.Text = "Löschen ";
                toolTipItem12.LeftIndent = 6;
                toolTipItem12.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
                superToolTip11.Items.Add(toolTipTitleItem11);
                superToolTip11.Items.Add(toolTipItem12);
                this.barButtonItemKontaktDetailsDelete.SuperTip = superToolTip11;
                // 
                // barSubItemAufgabenAdressen
                // 
                this.barSubItemAufgabenAdressen.Caption = "Aufgaben Adressen";
                this.barSubItemAufgabenAdressen.Id = 6;
                this.barSubItemAufgabenAdressen.ImageOptions.ImageIndex = 13;
                this.barSubItemAufgabenAdressen.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddAdress),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdressChange),
                    new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAdressDelete)});
                this.barSubItemAufgabenAdressen.Name = "barSubItemAufgabenAdressen";
                // 
                // barButtonItemAddAdress
                // 
                this.barButtonItemAddAdress.Caption = "Adresse hinzufügen";
                this.barButtonItemAddAdress.Id = 7;
                this.barButtonItemAddAdress.ImageOptions.ImageIndex = 14;
                this.barButtonItemAddAdress.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAddAdress.ImageOptions.SvgImage")));
                this.barButtonItemAddAdress.Name = "barButtonItemAddAdress";
                this.barButtonItemAddAdress.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddAdress_ItemClick);
                // 
                // barButtonItemAdressChange
                // 
                this.barButtonItemAdressChange.Caption = "Adressen ändern";
                this.barButtonItemAdressChange.Id = 11;
                this.barButtonItemAdressChange.ImageOptions.ImageIndex = 15;
                this.barButtonItemAdressChange.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdressChange.ImageOptions.SvgImage")));
                this.barButtonItemAdressChange.Name = "barButtonItemAdressChange";
                this.barButtonItemAdressChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAdressChange_ItemClick);
                // 
                // barButtonItemAdressDelete
                // 
                this.barButtonItemAdressDelete.Caption = "Adresse Löschen";
                this.barButtonItemAdressDelete.Id = 8;
                this.barButtonItemAdressDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemAdressDelete.ImageOptions.SvgImage")));
                this.barButtonItemAdressDelete.Name = "barButtonItemAdressDelete";
            }
        }
    }
}
