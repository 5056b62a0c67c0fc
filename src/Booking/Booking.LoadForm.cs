/*
 * Loads and refreshes the booking control. The parameterless loadForm reads the global connections
 * and web-shop flag, then calls loadForm(CDBAL). That overload runs restoreLayouts (quick
 * discount-card buttons, tabs, grid options), loads the saved grid views into their menus, and
 * binds the participant list, tariff history and address book. It then shows or hides many
 * controls according to the settings. Participant lists come from the loadDistinctTeilnehmer
 * overloads, which all pass through ergaenzeTeilnehmerliste for sort numbers, first course day,
 * cancellations and global waiting-list rows. dtDistinctTeilnehmer is the list bound to the
 * registrations grid, and validateFreiePlaetze and showKursDetails read it. validateFreiePlaetze
 * reports its result through setAsFull and setAsBooked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using System.IO;
using KursOrganizer;
using KontactInterface;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Datenbank.DBAL;
using System.Web.Services;
using MITETOR.classes;
using static K3Daten.procHelper;
using DevExpress.Xpo;
using System.Net.Mail;
using Login;
using CLokalisierung;
using System.Runtime.InteropServices;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TreeView;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {



        private void restoreLayouts()
        {
            // Set while controls are changed here so layout-change handlers that check
            // noLayoutEvent can ignore these changes; it is cleared again before the column and
            // tab settings below.
            noLayoutEvent = true;
            // With the ESR option on, the membership invoice entries are hidden, and the
            // membership invoice item is also disabled so it cannot be triggered.
            if (PropertiesClass.nutzeESR)
            {
                toolStripRechnungMitgliedschaft.Visible = false;
                toolStripRechnungMitgliedschaft.Enabled = false;
                toolStripRechnungsformularAufrufen.Visible = false;
                toolStripMenuItemRechnungsformularSubmenu.Visible = false;

            }
            // The quick menu for discount cards is kept as a binary-serialized document in central
            // storage; when none is stored, an empty menu is used and all three quick buttons end
            // up disabled.
            K3Daten.centralStorageEngine RabattkartneMenü = K3Daten.dbLookUp.getcentralStorageItemBydocExt("RabattkartenListeQuickMenue");
            if (RabattkartneMenü != null)
            {
                using (MemoryStream ms = new MemoryStream(RabattkartneMenü.doc))
                {
                    ms.Position = 0;
                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The program's own binder resolves the types named in the stored stream while
                    // it is deserialized.
                    bformatter.Binder = new MainFrm.ProgramTypesBinder();
                    RabattkartenQuickMenue = (KursOrganizer.CRabattkartenQuickMenue)bformatter.Deserialize(ms);
                    ms.Close();
                    ms.Dispose();
                }
            }
            else
            {
                RabattkartenQuickMenue = new CRabattkartenQuickMenue();
            }
            // Only the first three entries of OrtListe get a button: entry 0 labels button 1,
            // entry 1 labels button 2, entry 2 labels button 3, and any later entries get none.
            int n = 0;
            layoutControlRootOben.Update();
            foreach (var item in RabattkartenQuickMenue.OrtListe)
            {
                if (n == 0)
                {
                    btnAddQuickRabattkarte1.Text = item.Key;
                    btnAddQuickRabattkarte1.Visible = true;
                }
                if (n == 1)
                {
                    btnAddQuickRabattkarte2.Text = item.Key;
                    btnAddQuickRabattkarte2.Visible = true;
                }
                if (n == 2)
                {
                    btnAddQuickRabattkarte3.Text = item.Key;
                    btnAddQuickRabattkarte3.Visible = true;
                }
                n++;
            }
            // Enabling follows the entry count: with 2 entries, buttons 1 and 2 are enabled and
            // button 3 disabled. A count above 3 matches no branch, so Enabled keeps its previous
            // values.
            if (RabattkartenQuickMenue.OrtListe.Count == 0)
            {
                btnAddQuickRabattkarte1.Enabled = false;
                btnAddQuickRabattkarte2.Enabled = false;
                btnAddQuickRabattkarte3.Enabled = false;

            }
            if (RabattkartenQuickMenue.OrtListe.Count == 1)
            {
                btnAddQuickRabattkarte1.Enabled = true;
                btnAddQuickRabattkarte2.Enabled = false;
                btnAddQuickRabattkarte3.Enabled = false;

            }
            if (RabattkartenQuickMenue.OrtListe.Count == 2)
            {
                btnAddQuickRabattkarte1.Enabled = true;
                btnAddQuickRabattkarte2.Enabled = true;
                btnAddQuickRabattkarte3.Enabled = false;

            }
            if (RabattkartenQuickMenue.OrtListe.Count == 3)
            {
                btnAddQuickRabattkarte1.Enabled = true;
                btnAddQuickRabattkarte2.Enabled = true;
                btnAddQuickRabattkarte3.Enabled = true;

            }
            noLayoutEvent = false;

            // The last-price column is shown only when the setting is Wahr.
            if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == KursOrganizer.CProperties.boolVal.Wahr) colVK.Visible = true;
            else colVK.Visible = false;




            // Tab 1 is the single-session tab and tab 2 the recurring-booking tab. normalsitzung
            // hides both, einzelsitzung shows only tab 1, dauerbuchungen shows only tab 2, and all
            // shows both.
            if (PropertiesClass.kursBuchungMehrfachBuchungsOptionen == KursOrganizer.CProperties.kursbuchungsOptionen.normalsitzung)
            {
                tabbedControlGroup1.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabbedControlGroup1.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            else {
                if (PropertiesClass.kursBuchungMehrfachBuchungsOptionen == KursOrganizer.CProperties.kursbuchungsOptionen.einzelsitzung) tabbedControlGroup1.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else tabbedControlGroup1.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (PropertiesClass.kursBuchungMehrfachBuchungsOptionen == KursOrganizer.CProperties.kursbuchungsOptionen.dauerbuchungen) tabbedControlGroup1.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else tabbedControlGroup1.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (PropertiesClass.kursBuchungMehrfachBuchungsOptionen == KursOrganizer.CProperties.kursbuchungsOptionen.all)
                {
                    tabbedControlGroup1.TabPages[1].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    tabbedControlGroup1.TabPages[2].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }

            // The preview line under each course row carries the target-group row; it and its
            // separator lines are switched together.
            if (PropertiesClass.BuchungsmaskeZeigeZielgruppenZeile == KursOrganizer.CProperties.zeigeZielgruppenzeile.Wahr)
            {
                advBandedGridaktuelleKurse.OptionsView.ShowPreview = true;
                advBandedGridaktuelleKurse.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                advBandedGridaktuelleKurse.OptionsView.ShowPreview = false;
                advBandedGridaktuelleKurse.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            }

            // Band and column customization is switched on again at the end, so restoring a layout
            // here cannot leave the course grid locked.
            advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnMoving = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowFilter = true;
        }



        private void loadFromWebResource()
        {
        }

        public void loadForm()
        {
            // Connections and the web-shop flag come from the global singleton; the overload below
            // does the actual loading with the local connection.
            dbconnect = K3Daten.globaleWerte.Instance().dbConnect;
            dbConnectWeb = K3Daten.globaleWerte.Instance().WebConnect;
            UseWebShop = K3Daten.globaleWerte.Instance().NutzeWebShop;
            loadForm(dbconnect);
            // Repeated after loading because restored views may have switched these customization
            // options off.
            advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnMoving = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowFilter = true;
        }

        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            // Clears any find-panel text so the freshly bound lists are not filtered by an old
            // search.
            gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);
            advBandedGridaktuelleKurse.ApplyFindFilter(string.Empty);


            dbconnect = _dbconnect;
            // The distinct-courses option is reset on each load before the course grid is
            // prepared.
            chkAllDistinctKurse.Checked = false;
            restoreLayouts();

            if (UseWebShop)
            {
                try
                {
                    // A web session is only created once per control. If creating it throws, the
                    // local connection replaces the web connection both here and globally, so
                    // later shop queries run against the local database.
                    if (webSession == null && K3Daten.globaleWerte.Instance().WebConnect != null) webSession = K3Daten.globaleWerte.Instance().WebConnect.GetNewSession();
                }
                catch { dbConnectWeb = K3Daten.globaleWerte.Instance().dbConnect; K3Daten.globaleWerte.Instance().WebConnect = K3Daten.globaleWerte.Instance().dbConnect; webSession = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession(); }
                colIsFromWebAmeldung.Visible = true;
            }
            // Both view menus are rebuilt, and a stored start view is applied, before
            // handleAlleKurseGrid fills the course grid.
            refreshAnsichtenBar();

            refreshKurslisteAnsichtenBar();
            handleAlleKurseGrid();

            // Guid.Empty loads the list without a selected course; ergaenzeTeilnehmerliste then
            // adds no cancellations or waiting-list rows.
            dtDistinctTeilnehmer = loadDistinctTeilnehmer(Guid.Empty, false);
            dtDistinctTeilnehmerHistory = K3Daten.procHelper.dtMapDistinctTeilnehmerHistory(0);
            dtTarifeTeilnehmer = K3Daten.procHelper.dtMapTarifHistory(0, false, string.Empty);
            dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;


            loadFromWebResource();


            // Reads two VAT rates from the second column of the first two rows of the legacy
            // Steuersatz table. If reading or converting fails, 7 and 19 are added instead.
            try
            {
                USt.Add(Convert.ToDecimal(K3Daten.globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Rows[0][1].ToString()));
                USt.Add(Convert.ToDecimal(K3Daten.globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Rows[1][1].ToString()));
            }
            catch
            {
                USt.Add(7);
                USt.Add(19);
            }


            dGVBookedMembership.DataSource = dtTarifeTeilnehmer;
            try
            {
                // The address book hides entries marked IsMystified. If querying it fails, the
                // central store is reloaded and bound without that filter.
                dGVTeilnehmerliste.DataSource = data.xpTeilnehmerIntern.Where(x=>!x.IsMystified);
            }
            catch
            {
                K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern.Reload();
                dGVTeilnehmerliste.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
            }
            
            if (PropertiesClass.NutzePruefungslisteInBuchungsmaske)
            {
                barButtonItemPruefungsliste.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barButtonItemPruefungsliste.Visibility = BarItemVisibility.Never;
            }

            // The ticket info menu entry is hidden by default and only shown when the EWV
            // interface setting is wahr.
            ticketInfoToolStripMenuItem.Visible = false;
            if (PropertiesClass.NutzeEWVSchnittstelle == KursOrganizer.CProperties.nutzeEWVSchnittstelle.wahr)
            {
                gridColumnTicketErzeugt.Visible = true;
                layoutControlItemTicketSchnittstelle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                ticketInfoToolStripMenuItem.Visible = true;

            }
            else
            {
                layoutControlItemTicketSchnittstelle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                gridColumnTicketErzeugt.Visible = false;

            }
            // The birthday column is only switched on here, never off, so it keeps the visibility
            // set in the designer when the setting is not Wahr.
            if (PropertiesClass.GeburtsdatumInDerTeilnehmerListeDerBuchungsmaskeAnzeigen == KursOrganizer.CProperties.boolVal.Wahr)
            {
                colBirthdayTeilnehmerliste.Visible = true;
            }
            if(PropertiesClass.NutzeKrankenkassenErweiterung==KursOrganizer.CProperties.krankenkassenErweiterung.aus)
            {
                layoutControlItemReadHealthCard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The e-mail confirmation button is only made visible here; without the setting it
            // keeps its designer visibility.
            if (PropertiesClass.nutzeAnmeldebestaetigungVersandBuchungsmaske) layoutControlItemAnmeldungPerEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if (publicProperties.Instance().PropertiesClass.nutzePruefungBestanden)
            {
                gridColumnBestandenBuchungshistorie.Visible = true;
                gridColumnBestandenTeilnehmerliste.Visible = true;
            }
            if (publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm) { verbrauchseinheitenBearbeitenToolStripMenuItem.Enabled = true; }
            else verbrauchseinheitenBearbeitenToolStripMenuItem.Enabled = false;
            if(publicProperties.Instance().PropertiesClass.KursplanungsstatusFreigabeByAdministration)
            {
                layoutControlItemCourseApprovalByAdmin.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItemCoursStatusApprovalByAdminSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItemCourseApprovalByAdmin.Visibility=DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCoursStatusApprovalByAdminSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }          
            layoutControlItemTileMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            labelControlExtensions.ImageOptions.Alignment= ContentAlignment.TopCenter;
            labelControlExtensions.ImageOptions.SvgImage= MITETOR.Properties.Resources.actions_arrow1left;
            // The split-status and approval-status editors are filled from the enum values;
            // calling loadForm again adds the values a second time.
            repositoryItemComboBoxSplitCourses.Items.AddRange(Enum.GetValues(typeof(K3Daten.SplitStatusCourse)));
            comboBoxEditCourseApprovalByAdmin.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.courseStatus)));

            // Non-profit installations run with dialogs (NoDialogs false); all others run without
            // them. addPersonToCourse(bool) restores this same value afterwards.
            if (PropertiesClass.NonProfitOrganisation == KursOrganizer.CProperties.nonprofitMarker.Wahr) NoDialogs = false;
            else NoDialogs = true;
            if (PropertiesClass.nutzeGlobaleWarteliste == KursOrganizer.CProperties.boolVal.Wahr) layoutControlItemGlobaleWarteliste.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else layoutControlItemGlobaleWarteliste.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //Spalte wird immer angezeigt, wenn irgendeine Nachholermitgliedschaft existiert.
            XPQuery<K3Daten.tblMitgliedschaft> xp = new XPQuery<K3Daten.tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session);
            var md = xp.Where(c => c.tarifDefinition == K3Daten.tblMitgliedschaft.tariftyp.Nachholer);
            if (md.Count() > 0) colNachholer.Visible = true;
            else colNachholer.Visible = false;

            advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnMoving = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowFilter = true;
            // With this option the three participant-count columns become unbound object columns
            // with new field names, so their values come through the grid's unbound-data event
            // rather than from bound properties.
            if (PropertiesClass.TeilnehmerzahlenDurchSpezielleInternetOptionAufbereiten)
            {
                bandedGridColumnTNAbheute.UnboundType=DevExpress.Data.UnboundColumnType.Object;
                bandedGridColumnTNAbheute.FieldName = "tnabheute";
                colWarteListenPlaetze.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                colWarteListenPlaetze.FieldName = "warteliste";
                gridColumnTN.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                gridColumnTN.FieldName = "tnabsolut";
            }
            // Both language-choice editors get the language enum values, and both language columns
            // are shown.
            if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal.Wahr)
            {
                repositoryItemComboBoxBookingHistoryLanguageChoice.Items.AddRange(Enum.GetValues(typeof(K3Daten.languageChoise.languages)));
                repositoryItemComboBoxLanguageParticipantList.Items.AddRange(Enum.GetValues(typeof(K3Daten.languageChoise.languages)));
                colBookingHistoryLanguageChoice.Visible = true;
                colParticipantListLanguageChoice.Visible = true;
            }

            if (publicProperties.Instance().PropertiesClass.ausblendenDerVonSpalteInDerBuchungshistorie) gridColumnVonBuchungshistorie.Visible = false;


            if (publicProperties.Instance().PropertiesClass.NutzeWeiterePDFVersandMöglichkeitInDerBuchungsmaske) layoutControlItemUngebundenerVersand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else layoutControlItemUngebundenerVersand.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            // Each list button keeps its designer caption unless a non-empty caption is
            // configured; the fourth caption goes to the examination-list button.
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.Teilnehmerliste1Beschriftung))barButtonItemTEilnehmerliste1.Caption = publicProperties.Instance().PropertiesClass.Teilnehmerliste1Beschriftung;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.Teilnehmerliste2Beschriftung))barButtonItemTeilnehmerliste2.Caption = publicProperties.Instance().PropertiesClass.Teilnehmerliste2Beschriftung;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.Teilnehmerliste3Beschriftung))barButtonItemTeilnehmerliste3.Caption = publicProperties.Instance().PropertiesClass.Teilnehmerliste3Beschriftung;
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.Teilnehmerliste4Beschriftung))barButtonItemPruefungsliste.Caption = publicProperties.Instance().PropertiesClass.Teilnehmerliste4Beschriftung;


            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeWeitereAnwesenheitsListeBuchungsmaske)  
            {
                barButtonItemWeitereAnwesenheitsliste.Visibility = BarItemVisibility.Always;
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.WeitereAnwesenheitsListeBeschriftung))barButtonItemWeitereAnwesenheitsliste.Caption = publicProperties.Instance().PropertiesClass.WeitereAnwesenheitsListeBeschriftung;
            }
            else barButtonItemWeitereAnwesenheitsliste.Visibility = BarItemVisibility.Never;
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeWeitereTeilnehmerListeBuchungsmaske)  
            {
                barButtonItemWeitereTeilnehmerListe.Visibility = BarItemVisibility.Always;    
                if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.WeitereTeilnehmerlisteBeschriftung))barButtonItemWeitereTeilnehmerListe.Caption = publicProperties.Instance().PropertiesClass.WeitereTeilnehmerlisteBeschriftung;
            }
            else barButtonItemWeitereTeilnehmerListe.Visibility = BarItemVisibility.Never; 
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SuchMethodeAdressbuchKlick) gridViewTeilnehmerListe.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.FindClick;
            // Shop baskets are needed when the web connection answers and the web shop is in use,
            // or when the configured customer name contains the fixed marker text below.
            if (K3Daten.HelperClassStreamHelper.WebIsConnected(false) && K3Daten.globaleWerte.Instance().NutzeWebShop) UseInternetShop = true;

            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.NameDesKunden)&&publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("evmedor"))
            {
                UseInternetShop = true;
            }
            if (UseInternetShop)
            {
                loadBasketsFromShop();
            }
        }

        private void loadBasketsFromShop()
        {
            // A new session on the current web connection, which may be the local connection after
            // the fallback in loadForm.
            XPQuery<K3Daten.tblShoppingBasket> xp = new XPQuery<K3Daten.tblShoppingBasket>(K3Daten.globaleWerte.Instance().WebConnect.GetNewSession());
            // Collects the user IDs of unprocessed baskets with a known user. Baskets whose note
            // is the participant-registration marker are excluded, while baskets with an empty
            // note are kept.
            ShoppingBaskets =
              xp.Where(c => !string.IsNullOrEmpty(c.KnownUserID) && c.isProcessed == false && (string.IsNullOrEmpty(c.OrderNote)|| c.OrderNote != "Teilnehmerregistrierungsdaten")).Select(c => c.KnownUserID).ToList();
        }
        private void showKursDetails()
        {

            // Nothing happens without a focused course.
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null) return;
            frmCourseLookup f = new frmCourseLookup();
            List<K3Daten.DataRepresentationParticipantslist> Leiterliste = new List<K3Daten.DataRepresentationParticipantslist>();
            // Only rows flagged Leiter from the current participant list are passed to the lookup
            // dialog as course leaders.
            foreach (var item in K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
            {
                if (item.Leiter) Leiterliste.Add(item);
            }

            // The course's maxParticipantsInCourse and the course pool's getMaxTeilnehmer are
            // passed as the dialog's two participant bounds. The dialog result does not change
            // anything here.
            int minTeilis = main.maxParticipantsInCourse;
            int maxTeils = main.KursIDReftblKursPool.getMaxTeilnehmer;
           f.loadForm(main.GuidKursID, Leiterliste, minTeilis, maxTeils);
           if (f.ShowDialog(this) == DialogResult.OK) { 
           }
        }


        private bool validateFreiePlaetze(K3Daten.tblKursTimelineMainEntry main)
        {
            
            // Limits are taken in order: the course pool (limit or 1000 when unlimited), then a
            // matching location entry, then the per-course override. Each later step can replace
            // the earlier values.
            int maxTeils = 0;
            int minTeilis = main.KursIDReftblKursPool.TeilnehmerMin;
            if (!main.KursIDReftblKursPool.TeilnehmerUnlimited) maxTeils = main.KursIDReftblKursPool.TeilnehmerLimit;
            else maxTeils = 1000;
            //Mehrere Räume: Daten gerufen, wenn ein geltender Ort in AbweichenedMaxTeilnehmer auftaucht. 
            try
            {
                // Location-specific limits are looked up by the ID of the course room's location
                // detail. Any exception while reading them is swallowed, and the pool values stay.
                KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation abweichendeLocations = KursOrganizer.globaleWerteZentral.Instance().AbweichendeMaxTNLocations(main.KursIDReftblKursPool.AbweichendeMaxTeilnehmer);
                var f = abweichendeLocations.ClientConfiguration.Where(c => c.locID == main.KursRaumID.IDtblStandortDetails).FirstOrDefault();
                if (f != null)
                {
                    // A location minimum only counts when above 0, and a location maximum only
                    // when above 1. Example: pool limit 12 and location value 8 gives maxTeils 8.
                    if (f.MinAnzahlTeilnehmer > 0) minTeilis = f.MinAnzahlTeilnehmer;
                    if (f.anzahlTeilnehmer > 1) maxTeils = f.anzahlTeilnehmer;
                }
            }
            catch
            {
            }

            //Override für einzelne Kurse
            if (main.OverrideModeParticipants)
            {
                // With OverrideModeParticipants, the course's stored minimum and maximum replace
                // the values above, even when they are zero.
                minTeilis = main.MinParticipantPersistent;
                maxTeils = main.MaxParticipantPersistent;
            }

            
            // Only rows flagged Teilnehmer count, so the list must be loaded for the course being
            // checked before this call.
            int aktTNZahl = dtDistinctTeilnehmer.Where(x => x.Teilnehmer == true).Count();
            // Example: maxTeils 8 and 8 participants gives 9 > 8. With OnCourseFilled 0, the
            // booking is refused unless the user holds the special right to overbook
            // non-overbookable courses.
            if (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 0 && (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 0 && !MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kursdarfnichtueberbuchtsein);
                return false;
            }
            // With OnCourseFilled 1, a full course is always refused, whatever the user's rights.
            if (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_MaxTeilnehmerZahlerreicht);
                return false;
            }
            else
            {

                // Both flags are reset on every successful check; when false is returned above,
                // they keep their previous values.
                setAsFull = false;
                setAsBooked = false;
                // Reached with an overfull course only when the booking was not refused above, for
                // example with the overbooking right. The caller is then told to mark the course
                // full.
                if (aktTNZahl + 1 > maxTeils) {
                    setAsFull = true;
                }
                // Booked means the new participant reaches the minimum. With minTeilis 5 and 4
                // current participants, 5 < 5 is false, so setAsBooked is true.
                if (!(aktTNZahl+1 < minTeilis)) setAsBooked = true;
                return true;
            }
          

        }


        /// <summary>
        /// Results of the last successful validateFreiePlaetze call for the course being booked.
        /// </summary>
        private bool setAsBooked { get; set; }
        private bool setAsFull { get; set; }

        /// <summary>
        /// Ausweichoption für Neue Elemente im Menü. Hier wird geprüft, ob Personen ungesehen hinzugefügt werden können.
        /// </summary>
        private void addPersonToCourse(bool noDialogs)
        {
            // The parameter is not read; the quick paths always run the other overload without
            // dialogs.
            NoDialogs = true;
            //als Übergangslösung für die großen Änderungen in der Buchungsmaske. Für die Quickerfassungsfunktionen werden unterschiedliche Mindestangaben benötigt.
            addPersonToCourse();
            //jetzt wieder zurück auf Dialogmodus nach der Abarbeitung der Sonderabläufe.
            if (PropertiesClass.NonProfitOrganisation == KursOrganizer.CProperties.nonprofitMarker.Wahr) NoDialogs = false;
        }

        /// <summary>
        /// Plain wrapper around _NoDialogs; set by loadForm and addPersonToCourse(bool), read by
        /// the booking steps.
        /// </summary>
        public bool NoDialogs
        {
            get{
                return _NoDialogs;
            }set
            {
                _NoDialogs = value;

            }


        }

        /// <summary>
        /// The participant list of one course (all entries for Guid.Empty), with cancellations and
        /// open global waiting-list entries as the settings ask.
        /// </summary>
        private List<K3Daten.DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid)
        {
            // Without the contract refresh, rows keep the note and contract data delivered by the
            // mapping.
            return loadDistinctTeilnehmer(guid, false);
        }

        /// <summary>
        /// With schonAbgelaufen set, note, contract id and contract of every row are read again
        /// from the course's current contract of that person.
        /// </summary>
        private List<K3Daten.DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid, bool schonAbgelaufen)
        {
            // Passing false means cancellations are recognised by their note text and not by every
            // expired contract.
            List<K3Daten.DataRepresentationParticipantslist> liste = K3Daten.procHelper.dtMapDistinctTeilnehmer(guid);
            ergaenzeTeilnehmerliste(liste, guid, false);

            if (schonAbgelaufen)
            {
                foreach (var zeile in liste)
                {
                    // The row's course ID is parsed from its string form; rows without a current
                    // contract keep their mapped values.
                    var vertrag = K3Daten.dbLookUp.getTarifByIDAndTNID(new Guid(zeile.GuidKursID), zeile.TNID.ToString());
                    if (vertrag == null) continue;
                    zeile.Buchungsvermerk = vertrag.Buchungsvermerk;
                    zeile.AutoIDNMTeilnehmerTarife = vertrag.AutoIDNMTeilnehmerTarife;
                    zeile.Contract = vertrag;
                }
            }
            return liste;
        }

        /// <summary>
        /// Date-range variant: only bookings of course dates from start (its day) to end (up to
        /// 23:59 of its day); every expired contract of the course counts as a cancellation.
        /// </summary>
        private List<K3Daten.DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid guid, DateTime start, DateTime end)
        {
            // Example: end 10 March 14:00 becomes 10 March 23:59, and start 3 March 09:00 becomes
            // 3 March 00:00, so both boundary days are included.
            List<K3Daten.DataRepresentationParticipantslist> liste = K3Daten.procHelper.dtMapDistinctTeilnehmerDatumBookingMaske(guid, start.Date, end.Date.AddHours(23).AddMinutes(59));
            // true: in the date view, every expired contract of the course is listed as a
            // cancellation.
            ergaenzeTeilnehmerliste(liste, guid, true);
            return liste;
        }

        private void ergaenzeTeilnehmerliste(List<K3Daten.DataRepresentationParticipantslist> liste, Guid guid, bool alleAbgelaufenen)
        {
            foreach (var zeile in liste)
            {
                // A sorting setting not listed here leaves SortNR as the mapping delivered it.
                switch (PropertiesClass.TeilnehmerListenSortierung)
                {
                    case KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_KURSGRUPPENBILDUNG:
                        zeile.SortNR = zeile.Kursgruppenbildung;
                        break;
                    case KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_IDNMTABLE:
                        // Waiting-list rows have no contract yet and rank by their own entry.
                        zeile.SortNR = zeile.WarteListe ? zeile.IDNMTable : zeile.AutoIDNMTeilnehmerTarife;
                        break;
                    case KursOrganizer.CProperties.Teilnehmerlistensortierung.ORDER_AFTER_TARIFID:
                        zeile.SortNR = zeile.AutoIDNMTeilnehmerTarife;
                        break;
                }
            }

            // One query per row: the earliest start of that person's dates in this course. Casting
            // to DateTime? makes Min return null instead of throwing when the person has no dates.
            XPQuery<K3Daten.tblNMKurseTeilnehmer> termine = new XPQuery<K3Daten.tblNMKurseTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            foreach (var zeile in liste)
            {
                int tnid = zeile.TNID;
                zeile.ErsterKursTag = termine.Where(c => c.RefIDtblTeilnehmer.TNID == tnid && c.GuidIDKurs == guid).Min(x => (DateTime?)x.RefIDtblKursTimeline.StartTime);
            }

            // Without a course, no cancellations or waiting-list rows can belong to the list, so
            // it ends here.
            if (guid == Guid.Empty) return;

            // Cancellations come last (SortNR 999999), after the global waiting list (100000 + id).
            if (PropertiesClass.TeilnehmerlistenBuchungsmaskeMitStornosAnzeigen == KursOrganizer.CProperties.TeilnehmerlistenMitStornosAnzeigen.zeigeStornosAn)
            {
                XPQuery<K3Daten.tblTarifeTeilnehmer> vertraege = new XPQuery<K3Daten.tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
                // The normal view takes contracts whose note contains the annulment text, or the
                // course-cancellation text together with Expired. The date view takes all expired
                // contracts of the course.
                var stornos = alleAbgelaufenen
                    ? vertraege.Where(c => c.GuidIDFromCourse.GuidKursID == guid && c.Expired == true)
                    : vertraege.Where(c => c.GuidIDFromCourse.GuidKursID == guid && (c.Buchungsvermerk.Contains(" Kursbuchung annuliert") || (c.Buchungsvermerk.Contains("Kursstorno") && c.Expired == true)));
                foreach (var d in stornos.ToList())
                {
                    // Each cancellation row is marked storno, keeps its contract, and gets SortNR
                    // 999999 so it sorts after participants and waiting-list rows.
                    liste.Add(new K3Daten.DataRepresentationParticipantslist { GuidKursID = guid.ToString(), Anrede = d.RefToTeilnehmer.Anrede, Nachname = d.RefToTeilnehmer.Nachname, Vorname = d.RefToTeilnehmer.Vorname, SortNR = 999999, TNID = d.RefToTeilnehmer.TNID, Buchungsvermerk = d.Buchungsvermerk, BestaetigungBrief = d.anmeldungGenerated, AutoIDNMTeilnehmerTarife = d.AutoIDNMTeilnehmerTarife, storno = true, Contract = d });
                }
            }

            var wartelistenAnzeige = PropertiesClass.TeilnehmerlistenMitGlobalenWartelistenEintraegenAnzeigen;
            if (wartelistenAnzeige == KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.keine) return;

            // The course is needed for its course type and location; without it, no waiting-list
            // rows are added.
            K3Daten.tblKursTimelineMainEntry kurs = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
            if (kurs == null) return;
            XPQuery<K3Daten.tblGlobalWaitingList> eintraege = new XPQuery<K3Daten.tblGlobalWaitingList>(DevExpress.Xpo.XpoDefault.Session);
            IQueryable<K3Daten.tblGlobalWaitingList> offene;
            // ALLEEINTRÄGE takes open entries tied to this exact course, and
            // ALLEEINTRÄGEDIESENKURS open entries of the same course type anywhere. Any other
            // value limits them to the same course type and course location.
            switch (wartelistenAnzeige)
            {
                case KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGE:
                    offene = eintraege.Where(c => c.Erledigt == false && c.GuidSpeziellerKurs == guid);
                    break;
                case KursOrganizer.CProperties.wartelistenOptionAnzeigeGlobaleWarteliste.ALLEEINTRÄGEDIESENKURS:
                    offene = eintraege.Where(c => c.Erledigt == false && c.idKursart == kurs.KursIDReftblKursPool.IDKursPool);
                    break;
                default:
                    int ort = kurs.KursRaumID.tblKursstandorte.KursStandortID;
                    offene = eintraege.Where(c => c.Erledigt == false && c.idKursart == kurs.KursIDReftblKursPool.IDKursPool && c.idLocation == ort);
                    break;
            }
            foreach (var eintrag in offene.ToList())
            {
                // Entries whose person is no longer in the address book are left out.
                var person = data.xpTeilnehmerIntern.Lookup(eintrag.idTeilnehmer);
                if (person == null) continue;
                // SortNR is 100000 plus the entry ID, e.g. ID 42 gives 100042, which ranks below
                // participants with smaller numbers and above the cancellations at 999999.
                liste.Add(new K3Daten.DataRepresentationParticipantslist { GuidKursID = eintrag.GuidSpeziellerKurs.ToString(), Anrede = person.Anrede, Nachname = person.Nachname, Vorname = person.Vorname, SortNR = 100000 + eintrag.ID, WarteListe = true, TNID = person.TNID, Buchungsvermerk = eintrag.Headline + " - " + eintrag.Notiz, globaleWarteliste = true });
            }
        }

        /// <summary>
        /// Reads the participant list of the focused course again (from the tracker's date on for
        /// a course already begun) and shows it.
        /// </summary>
        private void reloadDistinctTeilnehmer()
        {
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null) return;

            // With the date tracker shown and dates loaded, the list covers startDate up to the
            // latest tracked date; otherwise the full list of the course is loaded.
            if (layoutControlGroupDateTracker.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && xpTLDates.Count > 0)
                dtDistinctTeilnehmer = loadDistinctTeilnehmer(main.GuidKursID, startDate, xpTLDates.Max(x => x.StartTime));
            else
                dtDistinctTeilnehmer = loadDistinctTeilnehmer(main.GuidKursID, false);
            dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;
            dGVAktuelleAnmeldungen.RefreshDataSource();
        }

        /// <summary>
        /// Address-book views: the stored layouts (".TLAnsichten") as items of the views menu; the
        /// first one marked as start view is applied.
        /// </summary>
        private void refreshAnsichtenBar()
        {
            // The collection is created on first use and returned, so the field keeps it for the
            // next refresh.
            cent = ladeAnsichten(cent, ".TLAnsichten", popupMenuAnsichten, barDict, preview_ItemClick, gridViewTeilnehmerListe);
        }

        /// <summary>
        /// Course-list views (".KLAnsichten"), see refreshAnsichtenBar.
        /// </summary>
        private void refreshKurslisteAnsichtenBar()
        {
            centKursListe = ladeAnsichten(centKursListe, ".KLAnsichten", popupMenu2, barKurslisteDict, previewKL_ItemClick, advBandedGridaktuelleKurse);
        }

        /// <summary>
        /// Views of the registrations list (".BookingTNListenAnsichten", saved from its context
        /// menu); no start view.
        /// </summary>
        private void InitializePopupMenuTeilnehmerListenAnsicht()
        {
            // A fresh dictionary is passed because the names are only needed while the menu is
            // built; null means no start view is applied.
            centTNListenAnsicht = ladeAnsichten(centTNListenAnsicht, ".BookingTNListenAnsichten", popupMenuTeilnehmerlistenAnsichtLaden, new Dictionary<string, string>(), TeilnehmerlistenAnsicht_ItemClick, null);
        }

        private void TeilnehmerlistenAnsicht_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The item's Tag holds the view name that fuelleAnsichtenMenue stored. Every stored
            // document with that name is restored in turn, so with duplicates the last one loaded
            // wins.
            string name = e.Item.Tag.ToString();
            foreach (K3Daten.centralStorageEngine cse in centTNListenAnsicht.Where(c => c.DocName.Replace(c.docExt, "") == name))
            {
                using (MemoryStream memory = new MemoryStream(cse.doc))
                {
                    gridAktuelleAnmeldungen.RestoreLayoutFromStream(memory);
                }
            }
        }

        /// <summary>
        /// Loads the stored layouts with the given extension, lists them in the menu and applies
        /// the first one marked as start view to startAnsichtView (when given).
        /// </summary>
        private XPCollection<K3Daten.centralStorageEngine> ladeAnsichten(XPCollection<K3Daten.centralStorageEngine> ansichten, string endung, PopupMenu menue, Dictionary<string, string> namen, ItemClickEventHandler klick, DevExpress.XtraGrid.Views.Base.ColumnView startAnsichtView)
        {
            // A new session on the local connection is opened only the first time; later calls
            // reuse the same collection.
            if (ansichten == null)
                ansichten = new XPCollection<K3Daten.centralStorageEngine>(K3Daten.globaleWerte.Instance().dbConnect.GetNewSession());
            // The filter matches the extension exactly, so each menu only gets documents of its
            // own kind.
            ansichten.Criteria = new DevExpress.Data.Filtering.BinaryOperator("docExt", endung);
            // Reload when already loaded, so views saved since the last call appear.
            if (ansichten.IsLoaded) ansichten.Reload();
            else ansichten.Load();

            fuelleAnsichtenMenue(menue, ansichten, namen, klick);

            // Only the first document marked isStartAnsicht is applied, and only when a grid view
            // was passed.
            var startAnsicht = ansichten.Where(c => c.isStartAnsicht).FirstOrDefault();
            if (startAnsicht != null && startAnsichtView != null)
            {
                using (MemoryStream ms = new MemoryStream(startAnsicht.doc))
                {
                    startAnsichtView.RestoreLayoutFromStream(ms);
                }
            }
            return ansichten;
        }

        /// <summary>
        /// One menu item per view name (the document name without its extension); a name stored
        /// twice gets one item.
        /// </summary>
        private void fuelleAnsichtenMenue(PopupMenu menue, XPCollection<K3Daten.centralStorageEngine> ansichten, Dictionary<string, string> namen, ItemClickEventHandler klick)
        {
            // Menu and name dictionary are cleared first, so repeated refreshes do not add items
            // twice.
            menue.ItemLinks.Clear();
            namen.Clear();
            foreach (K3Daten.centralStorageEngine ansicht in ansichten)
            {
                // Replace removes every occurrence of the extension in the name; the first
                // document with a given name supplies the menu item.
                string name = ansicht.DocName.Replace(ansicht.docExt, "");
                if (namen.ContainsKey(name)) continue;
                namen.Add(name, name);
                BarButtonItem item = new BarButtonItem(menue.Manager, name);
                item.Tag = name;
                item.ItemClick += klick;
                menue.ItemLinks.Add(item);
            }
        }

        /// <summary>
        /// Recalculates the focused course's derived fields and reloads it, so the list shows the
        /// current counts.
        /// </summary>
        private void refreshKursAnsicht()
        {
            // Passing true asks the lookup for the recalculated entry; only the focused row is
            // then redrawn.
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(true);
            if (main == null) return;
            advBandedGridaktuelleKurse.RefreshRow(advBandedGridaktuelleKurse.FocusedRowHandle);
        }

        private void refreshKursAnsicht(Guid guid)
        {
            K3Daten.tblKursTimelineMainEntry main = K3Daten.dbLookUp.getMaintimelineByGuid(guid);
            if (main == null) return;
            // The fields are recalculated first, then the object is reloaded from the default
            // session and copied into the timeline dictionaries the grid reads. Only after that is
            // the grid refreshed.
            main.updateCalculatedFields();
            DevExpress.Xpo.XpoDefault.Session.Reload(main);
            K3Daten.Data.KursMaintimelineTempDataStorage.UpdateTimelineDataToDictionarys(main);
            advBandedGridaktuelleKurse.RefreshData();
        }

        /// <summary>
        /// Reloads the course list, keeps the focus on the course shown before and leaves the
        /// participant list as it is.
        /// </summary>
        private void fullUpdateCourseListWithoutParticipantRequery()
        {
            // The focused course is read before reloading, because the reload can move the focus.
            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            reloadViewKursDetails();
            if (main == null) return;
            // Searches the row handles for the same GuidKursID; when the course is no longer
            // listed, the focus stays where the reload left it.
            for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++)
            {
                if (advBandedGridaktuelleKurse.GetRow(i) is K3Daten.tblKursTimelineMainEntry kurs && kurs.GuidKursID == main.GuidKursID)
                {
                    advBandedGridaktuelleKurse.FocusedRowHandle = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Clears the address book filter and focuses the given person.
        /// </summary>
        public void refreshGridAndSelectTeilnehmer(K3Daten.tblTeilnehmer teil)
        {
            if (teil == null) return;
            // Both the column filter and the find text are cleared so the person's row can be
            // among the visible rows.
            gridViewTeilnehmerListe.ActiveFilterString = string.Empty;
            gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);
            for (int i = 0; i < gridViewTeilnehmerListe.RowCount; i++)
            {
                if (gridViewTeilnehmerListe.GetRow(i) is K3Daten.tblTeilnehmer zeile && zeile.TNID == teil.TNID)
                {
                    gridViewTeilnehmerListe.FocusedRowHandle = i;
                    // The row-click handler is called with null event args, so it has to work
                    // without them; it loads the data of the newly focused person.
                    gridViewTeilnehmer_AlleViews_RowClick(this, null);
                    break;
                }
            }
        }
    }
}
