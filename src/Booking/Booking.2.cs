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
using DorranexCard;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using CrossLanguageDictionary;
using K3.Extensions;
using K3.booking.Datenklassen;
using K3.booking;
using K3.MoodleDataEngine;
using K3.booking.Desktop.MoodleInterface;
using Moodle;
using Datenbank.DBAL;
using System.Web.Services;
using MITETOR.classes;
using K3.booking.Datenklassen.Session_Management;
using K3.Basisklassen.Surveyklassen;
using static K3Daten.procHelper;
using DevExpress.Xpo;
using System.Net.Mail;
using Login;
using K3.User.Interface.Authentication;
using CLokalisierung;
using System.Runtime.InteropServices;
using K3.booking.BuchungshistorieLogik;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TreeView;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {



        private void restoreLayouts()
        {
            noLayoutEvent = true;
            if (PropertiesClass.nutzeESR)
            {
                toolStripRechnungMitgliedschaft.Visible = false;
                toolStripRechnungMitgliedschaft.Enabled = false;
                toolStripRechnungsformularAufrufen.Visible = false;
                toolStripMenuItemRechnungsformularSubmenu.Visible = false;

            }
            K3Daten.centralStorageEngine RabattkartneMenü = K3Daten.dbLookUp.getcentralStorageItemBydocExt("RabattkartenListeQuickMenue");
            if (RabattkartneMenü != null)
            {
                using (MemoryStream ms = new MemoryStream(RabattkartneMenü.doc))
                {
                    ms.Position = 0;
                    bformatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    RabattkartenQuickMenue = (KursOrganizer.CRabattkartenQuickMenue)bformatter.Deserialize(ms);
                    ms.Close();
                    ms.Dispose();
                }
            }
            else
            {
                RabattkartenQuickMenue = new CRabattkartenQuickMenue();
            }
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

            if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == KursOrganizer.CProperties.boolVal.Wahr) colVK.Visible = true;
            else colVK.Visible = false;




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
            dbconnect = K3Daten.globaleWerte.Instance().dbConnect;
            dbConnectWeb = K3Daten.globaleWerte.Instance().WebConnect;
            UseWebShop = K3Daten.globaleWerte.Instance().NutzeWebShop;
            loadForm(dbconnect);
            advBandedGridaktuelleKurse.OptionsCustomization.AllowBandResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnMoving = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowColumnResizing = true;
            advBandedGridaktuelleKurse.OptionsCustomization.AllowFilter = true;
        }

        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            gridViewTeilnehmerListe.ApplyFindFilter(string.Empty);
            advBandedGridaktuelleKurse.ApplyFindFilter(string.Empty);


            dbconnect = _dbconnect;
            chkAllDistinctKurse.Checked = false;
            restoreLayouts();

            if (UseWebShop)
            {
                try
                {
                    if (webSession == null && K3Daten.globaleWerte.Instance().WebConnect != null) webSession = K3Daten.globaleWerte.Instance().WebConnect.GetNewSession();
                }
                catch { dbConnectWeb = K3Daten.globaleWerte.Instance().dbConnect; K3Daten.globaleWerte.Instance().WebConnect = K3Daten.globaleWerte.Instance().dbConnect; webSession = K3Daten.globaleWerte.Instance().dbConnect.GetNewSession(); }
                colIsFromWebAmeldung.Visible = true;
            }
            refreshAnsichtenBar();

            refreshKurslisteAnsichtenBar();
            handleAlleKurseGrid();

            dtDistinctTeilnehmer = loadDistinctTeilnehmer(Guid.Empty, false);
            dtDistinctTeilnehmerHistory = K3Daten.procHelper.dtMapDistinctTeilnehmerHistory(0);
            dtTarifeTeilnehmer = K3Daten.procHelper.dtMapTarifHistory(0, false, string.Empty);
            dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;


            loadFromWebResource();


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
            if (PropertiesClass.GeburtsdatumInDerTeilnehmerListeDerBuchungsmaskeAnzeigen == KursOrganizer.CProperties.boolVal.Wahr)
            {
                colBirthdayTeilnehmerliste.Visible = true;
            }
            if(PropertiesClass.NutzeKrankenkassenErweiterung==KursOrganizer.CProperties.krankenkassenErweiterung.aus)
            {
                layoutControlItemReadHealthCard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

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
            repositoryItemComboBoxSplitCourses.Items.AddRange(Enum.GetValues(typeof(K3Daten.SplitStatusCourse)));
            comboBoxEditCourseApprovalByAdmin.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.courseStatus)));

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
            if (PropertiesClass.TeilnehmerzahlenDurchSpezielleInternetOptionAufbereiten)
            {
                bandedGridColumnTNAbheute.UnboundType=DevExpress.Data.UnboundColumnType.Object;
                bandedGridColumnTNAbheute.FieldName = "tnabheute";
                colWarteListenPlaetze.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                colWarteListenPlaetze.FieldName = "warteliste";
                gridColumnTN.UnboundType = DevExpress.Data.UnboundColumnType.Object;
                gridColumnTN.FieldName = "tnabsolut";
            }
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
            XPQuery<K3Daten.tblShoppingBasket> xp = new XPQuery<K3Daten.tblShoppingBasket>(K3Daten.globaleWerte.Instance().WebConnect.GetNewSession());
            ShoppingBaskets =
              xp.Where(c => !string.IsNullOrEmpty(c.KnownUserID) && c.isProcessed == false && (string.IsNullOrEmpty(c.OrderNote)|| c.OrderNote != "Teilnehmerregistrierungsdaten")).Select(c => c.KnownUserID).ToList();
        }
        private void showKursDetails()
        {

            K3Daten.tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
            if (main == null) return;
            frmCourseLookup f = new frmCourseLookup();
            List<K3Daten.DataRepresentationParticipantslist> Leiterliste = new List<K3Daten.DataRepresentationParticipantslist>();
            foreach (var item in K3Daten.procHelper.dtDistinctTeilnehmerConvert(dtDistinctTeilnehmer))
            {
                if (item.Leiter) Leiterliste.Add(item);
            }

            int minTeilis = main.maxParticipantsInCourse;
            int maxTeils = main.KursIDReftblKursPool.getMaxTeilnehmer;
           f.loadForm(main.GuidKursID, Leiterliste, minTeilis, maxTeils);
           if (f.ShowDialog(this) == DialogResult.OK) { 
           }
        }


        private bool validateFreiePlaetze(K3Daten.tblKursTimelineMainEntry main)
        {
            
            int maxTeils = 0;
            int minTeilis = main.KursIDReftblKursPool.TeilnehmerMin;
            if (!main.KursIDReftblKursPool.TeilnehmerUnlimited) maxTeils = main.KursIDReftblKursPool.TeilnehmerLimit;
            else maxTeils = 1000;
            //Mehrere Räume: Daten gerufen, wenn ein geltender Ort in AbweichenedMaxTeilnehmer auftaucht. 
            try
            {
                KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation abweichendeLocations = KursOrganizer.globaleWerteZentral.Instance().AbweichendeMaxTNLocations(main.KursIDReftblKursPool.AbweichendeMaxTeilnehmer);
                var f = abweichendeLocations.ClientConfiguration.Where(c => c.locID == main.KursRaumID.IDtblStandortDetails).FirstOrDefault();
                if (f != null)
                {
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
                minTeilis = main.MinParticipantPersistent;
                maxTeils = main.MaxParticipantPersistent;
            }

            
            int aktTNZahl = dtDistinctTeilnehmer.Where(x => x.Teilnehmer == true).Count();
            if (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 0 && (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 0 && !MITETOR.classes.Benutzerrechte.Instance().UserPropertiesFile.SonderrechtÜberbuchenVonNichtÜberbuchbarenKursen))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kursdarfnichtueberbuchtsein);
                return false;
            }
            if (aktTNZahl + 1 > maxTeils & main.KursIDReftblKursPool.OnCourseFilled == 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_MaxTeilnehmerZahlerreicht);
                return false;
            }
            else
            {

                setAsFull = false;
                setAsBooked = false;
                if (aktTNZahl + 1 > maxTeils) {
                    setAsFull = true;
                }
                if (!(aktTNZahl+1 < minTeilis)) setAsBooked = true;
                return true;
            }
          

        }


        private bool setAsBooked { get; set; }
        private bool setAsFull { get; set; }

        /// <summary>
        /// Ausweichoption für Neue Elemente im Menü. Hier wird geprüft, ob Personen ungesehen hinzugefügt werden können.
        /// </summary>
        private void addPersonToCourse(bool noDialogs)
        {
            NoDialogs = true;
            //als Übergangslösung für die großen Änderungen in der Buchungsmaske. Für die Quickerfassungsfunktionen werden unterschiedliche Mindestangaben benötigt.
            addPersonToCourse();
            //jetzt wieder zurück auf Dialogmodus nach der Abarbeitung der Sonderabläufe.
            if (PropertiesClass.NonProfitOrganisation == KursOrganizer.CProperties.nonprofitMarker.Wahr) NoDialogs = false;
        }

        public bool NoDialogs
        {
            get{
                return _NoDialogs;
            }set
            {
                _NoDialogs = value;

            }


        }
    }
}
