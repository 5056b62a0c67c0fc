/*
 * Provides the administration start screen as a tile panel that opens other screens through
 * Navigation.GoTo. Each tile click runs the same sequence: refuse with a message if the user's
 * right in Benutzerrechte is aus (or, for some tiles, if the tile is greyed out); otherwise show
 * the wait form, set its text, navigate, and close it. setTilesByLicense greys tiles by giving
 * them a Transparent background, and several click handlers test for exactly that colour. So the
 * constructor must run InitializeComponent before setTilesByLicense, and the Transparent colour
 * must not be used for any other purpose. AufrufFenster is shared state: the planning tile sets it
 * to KursPlanung, and most other handlers and UpdateStateOnActivate set it back to nichts.
 */
using System;
using System.Collections;
using DevExpress.XtraEditors;
using MITETOR.classes;
using MITETOR;
using K3Daten;
using KursOrganizer;
using DevExpress.XtraSplashScreen;

namespace MITETOR.Navigation
{
    using DevExpress.Metro.Navigation;

    public partial class frmMetroAdmin : XtraUserControl, IUpdateStateOnActivate, IUpdateClearFilter
    {
        /// <summary>
        /// Texts for the wait form and message boxes. They are static, mutable fields shared by
        /// every instance of this control.
        /// </summary>
        static string TLS_Mitgliedschaften = "Mitgliedschaften und Tarife werden geladen";
        static string TLS_Kursgrundlagen = "Kursgrundlagen werden geladen";
        static string TLS_Standorte = "Standorte werden geladen";
        static string TLS_Benutzerverwaltung = "Benutzerverwaltung laden";
        static string TLS_Planungsmodul = "Planungsmodul wird geladen";
        static string TLS_Finanzdaten = "Finanzdaten werden geladen";
        static string TLS_Datenwerdenaufbereitet = "Daten werden aufbereitet";
        static string TLS_CMSSystemwirdgeladen = "CMS System wird geladen";
        static string TLS_DateiManagerwirdgeladen = "Datei Manager wird geladen";
        static string TLS_Editorladen = "Editor laden";
        static string TLS_Geburtstagsliste = "Geburtstagsliste wird geladen";
        static string TLS_Teilnahmebescheinigungsmodul = "Teilnahmebescheinigungsmodul wird geladen";
        static string TLS_Kursleiterabrechnung = "Kursleiterabrechnung wird geladen";
        static string TLS_Terminal = "Terminal wird geladen";
        static string TLS_Stundenplaner = "Stundenplaner wird geladen";
        /// <summary>
        /// Unlike the other loading texts, this one is passed to SetWaitFormCaption rather than
        /// SetWaitFormDescription.
        /// </summary>
        static string TLS_Einstellungenladen = "Einstellungen laden";
        static string TLS_DarfFunktionichtnutzen = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";
        static string TLS_Dashboardausprobieren = "Möchten Sie das neue Dashboard ausprobieren?";
        static string TLS_KeinWebshop = "Sie haben keinen Webshop!";



        /// <summary>
        /// The rights singleton is fetched once, at construction. Each handler reads
        /// Rechte.UserPropertiesFile again on every click and compares the relevant entry with
        /// UserProperties.Rechte.aus.
        /// </summary>
        classes.Benutzerrechte Rechte = Benutzerrechte.Instance();

        /// <summary>
        /// Records which screen was last opened from here. Only the planning tile selects
        /// KursPlanung.
        /// </summary>
        enum fensterAufruf { KursPlanung, nichts }
        /// <summary>
        /// Starts as nichts. Within this file it is only ever written.
        /// </summary>
        fensterAufruf AufrufFenster = fensterAufruf.nichts;
        public frmMetroAdmin()
        {
            // The tiles must exist before LocalizeNow and setTilesByLicense touch them.
            InitializeComponent();
            this.LocalizeNow();
            // When nutzeEinlassKontrollsystem equals CProperties.boolVal.filled, the second
            // course-leader accounting tile is hidden.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeEinlassKontrollsystem == CProperties.boolVal.filled)
                tileItemKursleiterabrechnung2.Visible = false;

            // Manual positioning makes SplashFormLocation take effect.
            splashScreenManager1.SplashFormStartPosition = SplashFormStartPosition.Manual;
            // Half the client size, using integer division. For the designer size of 1311 by 633
            // this gives (655, 316). The value is taken once, at construction, so later resizing
            // does not move it.
            splashScreenManager1.SplashFormLocation = new System.Drawing.Point(ClientSize.Width / 2, ClientSize.Height / 2);
            // Runs last so that the license marking overrides the designer colours.
            setTilesByLicense();
        }

        /// <summary>
        /// Has an effect only when the license has hasLightVersion. Otherwise every tile keeps its
        /// designer look. Greying a tile means a Transparent background with light grey text. The
        /// Transparent background is the marker that the click handlers check to refuse the
        /// function. The tile for a missing feature flag is greyed; for example, hasWebshop false
        /// greys the CMS tile.
        /// </summary>
        void setTilesByLicense()
        {
            var newSerialData = SerialServiceData.SerialDataInternal;
            if (newSerialData.hasLightVersion == true)
            {
                if (newSerialData.hasCourseleaderAccounting == false)
                {
                    tileItemKursleiterABrechnung.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemKursleiterABrechnung.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                // One flag covers both entrance-control tiles, the card-reader one and the barcode
                // one.
                if (newSerialData.hasEntranceControlInterface == false)
                {
                    tileItemTerminTerminal.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemTerminTerminal.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;

                    tileItemTerminTerminalBarcode.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemTerminTerminalBarcode.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                if (newSerialData.hasStatisticRights == false)
                {
                    tileItemStatistikUndGraphik.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemStatistikUndGraphik.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                if (newSerialData.hasWebshop == false)
                {
                    tileItemCMS.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemCMS.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                if (newSerialData.hasExtendedMembershipAccess == false)
                {
                    tileItemTarife.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemTarife.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                // Inverted compared with the other checks: user management is greyed when the
                // single-workspace flag is true.
                if (newSerialData.hasOneWorkspaceLicence == true)
                {
                    tileItemUserManagement.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                    tileItemUserManagement.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
                }

                // In the light version the participation-confirmation tile is greyed with no
                // condition.
                tileItemTeilnahmebestaetigung.AppearanceItem.Normal.BackColor = System.Drawing.Color.Transparent;
                tileItemTeilnahmebestaetigung.AppearanceItem.Normal.ForeColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// Example of the shared pattern. If either Mitgliedschaft is aus or setTilesByLicense made
        /// the tile Transparent, only the message appears and nothing navigates.
        /// </summary>
        private void tileItemTarife_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.Mitgliedschaft == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                // The visibility check means ShowWaitForm is not called a second time while a wait
                // form is already open.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Mitgliedschaften);
                // GoTo runs synchronously between showing and closing, so the wait form stays up
                // while the target screen loads.
                Navigation.GoTo<frmMitgliedschaft>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void tileItemKursGrundlagen_ItemClick(object sender, TileItemEventArgs e)
        {
            // Checks only the user right. This tile is never greyed by the license.
            if (Rechte.UserPropertiesFile.KursPool == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Kursgrundlagen);
                Navigation.GoTo<frmKursStore>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        private void tileItemKursOrte_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.Standorte == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Standorte);
                Navigation.GoTo<frmKursstandorte>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Only the right AdminEinstellungen gates this tile. The loading text goes into the wait
        /// form's caption.
        /// </summary>
        private void tileItemEinstellungen_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.AdminEinstellungen == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption(TLS_Einstellungenladen);
                Navigation.GoTo<propertyKO>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Refused for the AdminBenutzer right or when greyed, which happens in a light version
        /// with a single-workspace license.
        /// </summary>
        private void tileItemUserManagement_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.AdminBenutzer == UserProperties.Rechte.aus|| e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Benutzerverwaltung);
                Navigation.GoTo<frmUserKonten>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens the planning screen. It does not reset AufrufFenster to nichts; it sets it to
        /// KursPlanung.
        /// </summary>
        private void tileItemKursPlanung_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.Planung == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Planungsmodul);

                // The global caller flag is fromOther while GoTo runs. Afterwards it is set to
                // fromKE, whatever value it held before this click.
                K3Daten.globaleWerte.Instance().KursPlanungsmaskenCaller = K3Daten.globaleWerte.KursplanungsCaller.fromOther;
                AufrufFenster = fensterAufruf.KursPlanung;
                // Because the catch only shows the exception message, the flag reset and
                // CloseWaitForm below still run when navigation throws.
                try
                {
                    Navigation.GoTo<SchedulerGenerateEvents>(this);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                K3Daten.globaleWerte.Instance().KursPlanungsmaskenCaller = K3Daten.globaleWerte.KursplanungsCaller.fromKE;
                splashScreenManager1.CloseWaitForm();
            }
        }



        /// <summary>
        /// Opens the open-items booking screen after checking that the financial data is ready.
        /// </summary>
        private void tileItemFinance_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.BWLOffenePosten == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Finanzdaten);
                // Empties the shared list of open-item IDs and marks the call as coming from
                // elsewhere, before the readiness check.
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                K3Daten.globaleWerte.Instance().CallerCashTermine = K3Daten.globaleWerte.cashTermineCaller.fromOther;
                // Readiness is asked twice. If the first check fails, the wait form is closed and
                // the check is repeated. If it fails again, a message is shown and the method
                // returns with the wait form already closed.
                if (!K3Daten.Data.CashLoaders.Instance().IsFinancialDataReadyToUse())
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                    if (!K3Daten.Data.CashLoaders.Instance().IsFinancialDataReadyToUse())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(this, "Die Finanzdaten stehen noch nicht bereit - bitte versuchen Sie es gleich nochmal");
                        return;
                    }
                }
                // This is reached either on first success or when the second check succeeds. In
                // the second case the wait form was just closed, so it is shown again and its text
                // is set again.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Finanzdaten);
                Navigation.GoTo<Modules.ctlOffenePostenBuchen>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Refused by right or when greyed. Otherwise, before any wait form appears, a Yes/No box
        /// asks whether to try the new dashboard.
        /// </summary>
        private void tileItemStatistikUndGraphik_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.BWLStatistikUndGraphik == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Dashboardausprobieren, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // A Yes answer opens the dashboard.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                AufrufFenster = fensterAufruf.nichts;
                Navigation.GoTo<K3Dashboard.DashboardToShow>(this);
                splashScreenManager1.CloseWaitForm();
            }
            else
            {
                // Any answer other than Yes opens the pivot participant lists. Both branches empty
                // the open-item ID list first.
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
                K3Daten.Data.CashLoaders.Instance().listOffenePostenIDs.Clear();
                AufrufFenster = fensterAufruf.nichts;
                Navigation.GoTo<frmPivotTeilnehmerlisten>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Opens the connection-profile chooser directly, without a wait form. The Transparent
        /// check applies only if something else has set that colour, because setTilesByLicense
        /// never greys this tile.
        /// </summary>
        private void tileItemDBProfil_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.AdminProfil == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                Navigation.GoTo<MITETOR.Einstellungen.ProfileChooser>(this);
            }
        }

        /// <summary>
        /// Same as the profile tile: no wait form, and a right check plus a Transparent check.
        /// </summary>
        private void tileItemGrundlagenTexte_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.AdminGrundlagen == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                Navigation.GoTo<MITETOR.userControls.DSLegacyWrapper>(this);
            }
        }

        /// <summary>
        /// Three outcomes, in this order: refused by right or license; refused when the global
        /// NutzeWebShop is false; otherwise the web editor opens.
        /// </summary>
        private void tileItemCMS_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.CMSSystem == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else if (K3Daten.globaleWerte.Instance().NutzeWebShop == false)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KeinWebshop); }
            else
            {
                // Assigns the connection dictionary from webConnectionStore to the web editor's
                // static helper. This happens before GoTo creates or shows the editor.
                K3WebEditor.webConnectionHelper.webConnectionsDict = webConnectionStore.webConnectionsDict;

                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_CMSSystemwirdgeladen);
                Navigation.GoTo<K3WebEditor.KOWebEditor>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Checks only the DateiManager right. The file-manager tile is never greyed.
        /// </summary>
        private void tileItemOpenDocuments_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.DateiManager == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_DateiManagerwirdgeladen);
                Navigation.GoTo<K3FileManager.FileManager>(this);
                splashScreenManager1.CloseWaitForm();

            }
        }

        /// <summary>
        /// Member of IUpdateStateOnActivate. Puts the call marker back to nichts.
        /// </summary>
        public void UpdateStateOnActivate()
        { AufrufFenster = fensterAufruf.nichts; }

        /// <summary>
        /// Opens the template editor.
        /// </summary>
        private void tileItemBriefVorlagen_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.AdminVorlagen == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                // The Word configuration form is loaded before the wait form is shown, so this
                // step runs without the waiting indicator.
                MITETOR.Word.K3WordEdit.Instance().loadFormForKonfiguration();
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);
                Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapper>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Checks only the Geburtstagsliste right.
        /// </summary>
        private void tileItemGeburtstagsliste_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.Geburtstagsliste == UserProperties.Rechte.aus)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Geburtstagsliste);
                Navigation.GoTo<Geburtstagsliste>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Refused by the Teilnehmerzertifikate right, or always in a light version, because that
        /// tile is greyed there unconditionally.
        /// </summary>
        private void tileItemTeilnahmebestaetigung_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.Teilnehmerzertifikate == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Teilnahmebescheinigungsmodul);
                Navigation.GoTo<frmTeilnahmeBescheinigung>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Refused by the BWLKursleiterstunden right, or when the light license lacks
        /// hasCourseleaderAccounting.
        /// </summary>
        private void tileItemKursleiterABrechnung_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Rechte.UserPropertiesFile.BWLKursleiterstunden == UserProperties.Rechte.aus || e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                AufrufFenster = fensterAufruf.nichts;
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Kursleiterabrechnung);
                Navigation.GoTo<teamleiterAbrechnung>(this);
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Member of IUpdateClearFilter. It replaces the filter on the shared xpKursTermineIntern
        /// collection in centralTempDataStore with the criteria parsed from an empty string.
        /// </summary>
        public void clearFilters()
        {
            K3Daten.Data.centralTempDataStore.Instance().xpKursTermineIntern.Filter = DevExpress.Data.Filtering.CriteriaOperator.Parse("");
        }

        /// <summary>
        /// No user-right check. Only the license greying can refuse the card-reader terminal.
        /// </summary>
        private void tileItemTerminTerminal_ItemClick(object sender, TileItemEventArgs e)
        {
            if (e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Terminal);
                Navigation.GoTo<MITETOR.MiFareReader.TerminalMiFareCardReader>(this);
                // Unlike most handlers, this one closes the wait form only if it is still visible.
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Same flow as the card-reader terminal, but it navigates to the barcode reader.
        /// </summary>
        private void tileItemTerminTerminalBarcode_ItemClick(object sender, TileItemEventArgs e)
        {
            if (e.Item.AppearanceItem.Normal.BackColor == System.Drawing.Color.Transparent)
            { DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_DarfFunktionichtnutzen); }
            else
            {
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormDescription(TLS_Terminal);
                Navigation.GoTo<MITETOR.MiFareReader.TerminalBarCodeReader>(this);
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// The timetable tile has no right check and no license check, so it always navigates. It
        /// also leaves AufrufFenster unchanged.
        /// </summary>
        private void tileItemTimeTable_ItemClick(object sender, TileItemEventArgs e)
        {

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Stundenplaner);
            Navigation.GoTo<TimeTableModul.TimeTableMainForm>(this);
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Runs on every visibility change, both when the control is shown and when it is hidden.
        /// It needs a Parent; when Parent is null, the access throws.
        /// </summary>
        private void frmMetroAdmin_VisibleChanged(object sender, EventArgs e)
        { Parent.Text = "Administration"; }

        /// <summary>
        /// Replaces the images of the 13 tiles that have a designer SVG with clones restyled by
        /// UpdateStyle. Tiles without a designer image are left unchanged.
        /// </summary>
        private void frmMetroAdmin_Load(object sender, EventArgs e)
        {
            var imgDB = MITETOR.Properties.Resources.fitboundstocontainer;
            // Each image is cloned through UpdateStyle, which sets the Black style on the clone's
            // elements.
            var imgDBClone = imgDB.Clone(UpdateStyle);
            tileItemKursGrundlagen.ImageOptions.SvgImage = imgDBClone;

            var imgTarif = MITETOR.Properties.Resources.newtablestyle;
            var imgTarifClone = imgTarif.Clone(UpdateStyle);
            tileItemTarife.ImageOptions.SvgImage = imgTarifClone;

            var imgOrte = MITETOR.Properties.Resources.bo_address;
            var imgOrteClone = imgOrte.Clone(UpdateStyle);
            tileItemKursOrte.ImageOptions.SvgImage = imgOrteClone;

            var imgPlan = MITETOR.Properties.Resources.rotateclockwise;
            var imgPlanClone = imgPlan.Clone(UpdateStyle);
            tileItemKursPlanung.ImageOptions.SvgImage = imgPlanClone;

            var imgFinance = MITETOR.Properties.Resources.accounting;
            var imgFinanceClone = imgFinance.Clone(UpdateStyle);
            tileItemFinance.ImageOptions.SvgImage = imgFinanceClone;

            var imgStat = MITETOR.Properties.Resources.column;
            var imgStatClone = imgStat.Clone(UpdateStyle);
            tileItemStatistikUndGraphik.ImageOptions.SvgImage = imgStatClone;

            var imgBrief = MITETOR.Properties.Resources.copy;
            var imgBriefClone = imgBrief.Clone(UpdateStyle);
            tileItemBriefVorlagen.ImageOptions.SvgImage = imgBriefClone;

            var imgCMS = MITETOR.Properties.Resources.bo_localization;
            var imgCMSClone = imgCMS.Clone(UpdateStyle);
            tileItemCMS.ImageOptions.SvgImage = imgCMSClone;

            var imgOpen = MITETOR.Properties.Resources.open;
            var imgOpenClone = imgOpen.Clone(UpdateStyle);
            tileItemOpenDocuments.ImageOptions.SvgImage = imgOpenClone;

            var imgUser = MITETOR.Properties.Resources.bo_user;
            var imgUserClone = imgUser.Clone(UpdateStyle);
            tileItemUserManagement.ImageOptions.SvgImage = imgUserClone;

            var imgText = MITETOR.Properties.Resources.bo_product_group;
            var imgTextClone = imgText.Clone(UpdateStyle);
            tileItemGrundlagenTexte.ImageOptions.SvgImage = imgTextClone;

            var imgNetz = MITETOR.Properties.Resources.editconnection;
            var imgNetzClone = imgNetz.Clone(UpdateStyle);
            tileItemDBProfil.ImageOptions.SvgImage = imgNetzClone;

            var imgTool = MITETOR.Properties.Resources.viewsettings;
            var imgToolClone = imgTool.Clone(UpdateStyle);
            tileItemEinstellungen.ImageOptions.SvgImage = imgToolClone;
        }

        /// <summary>
        /// Callback for SvgImage.Clone. It sets the StyleName entry of the style table it is given
        /// to Black and leaves all other entries as they are.
        /// </summary>
        void UpdateStyle(DevExpress.Utils.Svg.SvgElement element, Hashtable hashtable)
        {
            hashtable["StyleName"] = "Black";
        }

    }
}
