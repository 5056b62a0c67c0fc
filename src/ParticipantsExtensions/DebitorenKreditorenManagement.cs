/*
 * Edits the single debtor/creditor accounting record that belongs to one participant: its debtor
 * and creditor account numbers, tax number, VAT ID, fee (Honorar) settings and health-insurance
 * values. The participant constructor picks the record, hides the health-insurance fields when
 * that extension is off, fills the VAT combo box and then calls fillValues to copy the record into
 * the controls. saveItem goes the other way. It checks the account fields against the radio-group
 * choice (0 debtor, 1 creditor, 2 both) and asks for confirmation when a number already exists. It
 * then writes every control back and saves. radioGroup1_SelectedIndexChanged enables and expands
 * the layout groups that match that choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Utils;
using System.Data;
using K3Daten;
using KursOrganizer;

namespace MITETOR.ParticipantsExtensions
{
    public partial class DebitorenKreditorenManagement : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRoot;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNeuerAdresseintrag;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEintraglöschen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZURÜCK;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSpeichern;
        private DevExpress.XtraBars.BarSubItem barSubItemAnsichten2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnsichtSpeichern;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardAnsichtspeichern;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBriefeMailschreiben;
        private DevExpress.XtraBars.BarButtonItem barButtonItemeMailschreiben;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNotizhinterlegen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBriefKonfiguration;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBankdatenzeigen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKontaktdetailszeigen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdressdatenzeigen;
        private DevExpress.XtraBars.BarSubItem barSubItemMultiselektion2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeaktivieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKundenlisteaktualisieren;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardSpeichern;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenBankdaten2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenKontaktart;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenAdressen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAuswahltreffen2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem39;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarSubItem barSubItemWeitereFunktionen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAdressbuch2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZurück;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAnsichten;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupHauptmenü;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupweitereDaten;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupKommunikation;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVerlaufsdaten;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSuche;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageweitereAufgaben2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAdmin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExchange;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAnsichtenspeichern2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private CheckButton checkButton1;
        /// <summary>
        /// First debtor account number; saveItem requires it whenever radioGroup1 is at index 0 or
        /// 2.
        /// </summary>
        private TextEdit txtDebitorenAccount1;
        private TextEdit txtSteuernummer;
        private CheckEdit chkVorsteuerabzug;
        /// <summary>
        /// Holds TeamleaderHonorarJeStunde, not a course-leader field, despite its name.
        /// </summary>
        private SpinEdit spinHonorarCourselader;
        private SimpleButton btnSpeichern;
        private SimpleButton btnLöschen;
        private SpinEdit spinHealthInsurancePercentageOfAmount;
        private SpinEdit spinHealthCareMaxAmount;
        private SpinEdit spinHonorarAssistent;
        /// <summary>
        /// Holds HonorarKalkulation; fillValues and saveItem must keep this pairing in step.
        /// </summary>
        private SpinEdit spinGebietsleiterHonorar;
        private TextEdit txtDebitorenAccount2;
        private TextEdit txtVATID;
        private CheckEdit checkEdit2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarButtonItem barButtonItem52;
        private DevExpress.XtraBars.BarButtonItem barButtonItem53;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarSubItem barSubItemAnsichten;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem62;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.BarSubItem barSubItemMultiselektion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem65;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.BarButtonItem barButtonItem67;
        private DevExpress.XtraBars.BarButtonItem barButtonItem68;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenBankdaten;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem barButtonItem72;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenKontaktart2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.BarButtonItem barButtonItem74;
        private DevExpress.XtraBars.BarSubItem barSubItemAufgabenAdressen2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem75;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        private DevExpress.XtraBars.BarButtonItem barButtonItem78;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
        private DevExpress.XtraBars.BarButtonItem barButtonItem80;
        private DevExpress.XtraBars.BarButtonItem barButtonItem81;
        private DevExpress.XtraBars.BarButtonItem barButtonItem82;
        private DevExpress.XtraBars.BarButtonItem barButtonItem83;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem barButtonItem85;
        private DevExpress.XtraBars.BarButtonItem barButtonItem86;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87;
        private DevExpress.XtraBars.BarButtonItem barButtonItem88;
        private DevExpress.XtraBars.BarCheckItem barCheckItemAuswahltreffen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;
        private DevExpress.XtraBars.BarSubItem barSubItemWeitereFunktionen2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.BarButtonItem barButtonItem94;
        private DevExpress.XtraBars.BarButtonItem barButtonItem95;
        private DevExpress.XtraBars.BarButtonItem barButtonItem96;
        private DevExpress.XtraBars.BarButtonItem barButtonItem97;
        private DevExpress.XtraBars.BarButtonItem barButtonItem98;
        private DevExpress.XtraBars.BarButtonItem barButtonItem99;
        private DevExpress.XtraBars.BarButtonItem barButtonItem100;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAdressbuch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVerlaufsdaten2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSuche2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageweitereAufgaben;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAdmin2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExchange2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAnsichtenspeichern;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit2;
        private CheckEdit chkUseReducedHonorar;
        private CheckEdit chkDontUseHonorar;
        private SpinEdit spinHonororAsPercentage;
        private SpinEdit spinGebietsleiterPercentage;
        /// <summary>
        /// Selects the accounting relation: 0 debtor only, 1 creditor only, 2 both. saveItem stores
        /// the index as KindoFRelation and uses it to decide which account fields are mandatory.
        /// </summary>
        private RadioGroup radioGroup1;
        private CheckEdit chkUseThisHonorarValues;
        /// <summary>
        /// Its items are the decimal tax rates added by the participant constructor; its value is
        /// copied to and from VATCourseleader.
        /// </summary>
        private ComboBoxEdit cboVATValueCourseleader;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckButton1;
        private DevExpress.XtraLayout.LayoutControlItem lblDebtNum1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSteuernummer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkVorsteuerabzug;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHonorarTeamleiter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSpeichern;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnLöschen;
        /// <summary>
        /// Hidden together with the next item when the health-insurance extension is deactivated;
        /// the values they show are still loaded and saved.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKrankenkassenQuote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKrankenkasseMaxBetrag;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHonorarAssistent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTeamleiterHonorverkaufspries;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lblDebtNum2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSteuernummerL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemcheckEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseReducedHonorar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkDontUseHonorar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemspinHonororAsPercentage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemspinGebietsleiterPercentage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSetAccountingRole;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemchkUseThisHonorarValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUmsatzsteuerKursleiter;
        /// <summary>
        /// First creditor account number; saveItem requires it whenever radioGroup1 is at index 1
        /// or 2.
        /// </summary>
        private TextEdit txtKreditorenAccount1;
        private TextEdit txtKreditorenAccount2;
        /// <summary>
        /// This group and the next are enabled and expanded by radioGroup1_SelectedIndexChanged to
        /// match the chosen relation.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupDebitoren;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKreditorenDaten;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKreditorenAccount1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemtxtKreditorenAccount2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupHonorardaten;
        private DevExpress.XtraLayout.LayoutControlGroup lcgHonorare;
        private DevExpress.XtraLayout.LayoutControlGroup lcgGebietsleiterProvisionsdaten;
        private SimpleButton btnGenerateKreditorenAccount;
        private SimpleButton btnGenerateDebitorenAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGenerateDebitorenAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnGenerateKreditorenAccount;




        /// <summary>
        /// Participant given to the constructor; saveItem sets it as the record's owner reference.
        /// </summary>
        private K3Daten.tblTeilnehmer internalTeilnehmer = null;

        /// <summary>
        /// Record being edited: either the participant's first DebitorenKreditoren entry or a new
        /// object. A new object is linked to the participant and saved only in saveItem.
        /// </summary>
        private K3Daten.tblDebitorenKreditorenManagement internalDebitorenKreditoren = null;
        /// <summary>
        /// Set from BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen by the
        /// participant constructor; it stays null after the parameterless constructor.
        /// </summary>
        CKontenRahmen Kontenrahmen = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves internalTeilnehmer and internalDebitorenKreditoren null. fillValues and saveItem
        /// dereference the record, so they need an instance built with the participant constructor.
        /// </summary>
        public DebitorenKreditorenManagement()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        public DebitorenKreditorenManagement(K3Daten.tblTeilnehmer teilnehmer)
        {
            InitializeComponent();
            // Localization runs after InitializeComponent so that the controls passed in through
            // this form already exist.
            LocalizeExtension.LocalizeNow(this);
            // The configuration value is read once, when the form is created; later changes are
            // not picked up by this instance.
            Kontenrahmen = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.CommonKontenrahmen;
            internalTeilnehmer = teilnehmer;
            // Only index 0 is edited when a participant has several records. With zero records a
            // fresh object is used, and it stays detached until saveItem links and saves it.
            if (teilnehmer.DebitorenKreditoren.Count == 0) { internalDebitorenKreditoren = new tblDebitorenKreditorenManagement(); }
            else internalDebitorenKreditoren = teilnehmer.DebitorenKreditoren[0];
            

            // Only the value deaktiviert hides the fields; any other setting leaves both layout
            // items visible.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeKrankenkassenErweiterung == CProperties.krankenkassenErweiterung.deaktiviert)
            {
                layoutControlItemKrankenkasseMaxBetrag.Visibility = LayoutVisibility.Never;
                layoutControlItemKrankenkassenQuote.Visibility = LayoutVisibility.Never;
            }

            // Tax rates offered in the VAT combo box, in table order.
            List<decimal> steuersaetze = new List<decimal>();
            // Any exception aborts the read and jumps to the fallback, for example a missing
            // "Steuersatz" table (Tables returns null, so Rows throws) or a cell that does not
            // parse. Rates already added before the failure stay in the list.
            try
            {
                foreach (System.Data.DataRow row in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Rows)
                {
                    // Column 1 of each row is turned into a string and parsed with the current
                    // culture. Under a German culture "7,5" becomes 7.5, so the stored text must
                    // match the culture's decimal separator.
                    steuersaetze.Add(Convert.ToDecimal(row[1].ToString()));
                }
            }
            catch
            {
                // Fallback rates used when the legacy table can't be read. They are appended after
                // any rates parsed before the exception, so a value such as 7 can then appear
                // twice.
                steuersaetze.Add(7);
                steuersaetze.Add(19);
            }

            foreach (decimal steuersatz in steuersaetze)
            {
                // Items are stored as boxed decimals, so a stored VATCourseleader decimal can
                // match an item when fillValues assigns EditValue.
                this.cboVATValueCourseleader.Properties.Items.Add(steuersatz);
            }

            // Runs last, so the combo box already holds its items when the stored VAT rate is
            // assigned.
            this.fillValues();
        }

        /// <summary>
        /// Copies every stored value of internalDebitorenKreditoren into the controls. It first
        /// picks the relation from which first account numbers are filled. Example:
        /// Debitorennummer1 "10001" and Kreditorennummer1 empty give index 0. Both filled give 2.
        /// Only a creditor number gives 1. Both empty also give 2, so a new record starts with both
        /// groups active.
        /// </summary>
        public void fillValues()
        {

            if (!string.IsNullOrEmpty(internalDebitorenKreditoren.Debitorennummer1) && !string.IsNullOrEmpty(internalDebitorenKreditoren.Kreditorennummer1))
            {
                // Checked first, because the two single-account branches below would also match
                // when both numbers are filled.
                this.radioGroup1.SelectedIndex = 2;
            }
            else if (!string.IsNullOrEmpty(internalDebitorenKreditoren.Kreditorennummer1))
            {
                this.radioGroup1.SelectedIndex = 1;
            }
            else if (!string.IsNullOrEmpty(internalDebitorenKreditoren.Debitorennummer1))
            {
                this.radioGroup1.SelectedIndex = 0;
            }
            else if (string.IsNullOrEmpty(internalDebitorenKreditoren.Debitorennummer1) && string.IsNullOrEmpty(internalDebitorenKreditoren.Kreditorennummer1))
            {
                this.radioGroup1.SelectedIndex = 2;
            }
          

            // The second debtor and creditor numbers don't influence the relation choice; they are
            // only displayed.
            this.txtDebitorenAccount1.Text = internalDebitorenKreditoren.Debitorennummer1;
            this.txtDebitorenAccount2.Text = internalDebitorenKreditoren.Debitorennummer2;

            this.txtKreditorenAccount1.Text = internalDebitorenKreditoren.Kreditorennummer1;
            this.txtKreditorenAccount2.Text = internalDebitorenKreditoren.Kreditorennummer2;

            this.txtSteuernummer.Text = internalDebitorenKreditoren.Steuernummer;
            this.txtVATID.Text = internalDebitorenKreditoren.Umsatzsteuernummer;

            // The spin editors receive boxed decimals. saveItem unboxes them with a (decimal)
            // cast, which only succeeds while EditValue holds a decimal, not null or another
            // numeric type.
            this.spinGebietsleiterHonorar.EditValue = internalDebitorenKreditoren.HonorarKalkulation;
            this.spinGebietsleiterPercentage.EditValue = internalDebitorenKreditoren.KursleiterverwaltungInProzent;
            this.spinHealthCareMaxAmount.EditValue = internalDebitorenKreditoren.KrankenkasseMaxZuzahlungshöhe;
            this.spinHealthInsurancePercentageOfAmount.EditValue = internalDebitorenKreditoren.KrankenkassenProzentsatzVerrechnung;
            this.spinHonorarAssistent.EditValue = internalDebitorenKreditoren.AssistentenHonorarJeStunde;
            this.spinHonorarCourselader.EditValue = internalDebitorenKreditoren.TeamleaderHonorarJeStunde;
            this.spinHonororAsPercentage.EditValue = internalDebitorenKreditoren.KursleiterHonorarInProzent;
            this.chkDontUseHonorar.Checked = internalDebitorenKreditoren.nutzeKeineHonorarAbrechnung;
            this.chkUseReducedHonorar.Checked = internalDebitorenKreditoren.nutzeReduziertenHonorarbetragAusKursPool;
            this.chkUseThisHonorarValues.Checked = internalDebitorenKreditoren.UseOverrideRuleCourseLeaderPament;
            this.chkVorsteuerabzug.Checked = internalDebitorenKreditoren.Vorsteuerabzug;
            // saveItem reads this back with Convert.ToDecimal, so either a decimal item or typed
            // numeric text is accepted.
            this.cboVATValueCourseleader.EditValue = internalDebitorenKreditoren.VATCourseleader;
        }

        /// <summary>
        /// Validates, copies and persists in that order. Every early return happens before any
        /// field is copied, so a rejected save leaves the record unchanged. Example: at index 1
        /// with an empty first creditor number, the message appears and nothing is written, even if
        /// the debtor field is empty too.
        /// </summary>
        private void saveItem()
        {
            // Only the first account number is mandatory; the second number of each kind may stay
            // empty.
            if (string.IsNullOrEmpty(this.txtDebitorenAccount1.Text)&& (this.radioGroup1.SelectedIndex == 0||this.radioGroup1.SelectedIndex == 2))
            {
                // Both missing-number checks show the same message. The check order decides which
                // one fires: at index 2 with both fields empty, the debtor check stops the save
                // first.
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kontonummerhinterlegen);
                return;
            }
            if (string.IsNullOrEmpty(this.txtKreditorenAccount1.Text)&& (this.radioGroup1.SelectedIndex == 1 || this.radioGroup1.SelectedIndex == 2))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kontonummerhinterlegen);
                return;
            }
            if (!string.IsNullOrEmpty(this.txtDebitorenAccount1.Text) && (this.radioGroup1.SelectedIndex == 0 || this.radioGroup1.SelectedIndex == 2))
            {
                // Any non-null result from dbLookUp.getDebitorenNummer for the typed number is
                // treated as an existing number. The user must answer Yes to continue; No ends the
                // save before anything is copied.
                tblDebitorenKreditorenManagement checkKontoDebitoren = dbLookUp.getDebitorenNummer(this.txtDebitorenAccount1.Text);
                if (checkKontoDebitoren != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Debitorennummerexistiertbereits, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                }
            }
            if (!string.IsNullOrEmpty(this.txtKreditorenAccount1.Text) && (this.radioGroup1.SelectedIndex == 1 || this.radioGroup1.SelectedIndex == 2))
            {
                // The creditor lookup gets a new UnitOfWork for this call.
                tblDebitorenKreditorenManagement checkKontoKreditoren= dbLookUp.getKreditorenNummer(this.txtKreditorenAccount1.Text,new UnitOfWork());
                // A match whose IDFibu equals the record being edited doesn't prompt, so re-saving
                // the record's own creditor number goes through silently. A match on another
                // IDFibu asks the same Yes/No question as the debtor check.
                if (checkKontoKreditoren != null&&internalDebitorenKreditoren.IDFibu !=checkKontoKreditoren.IDFibu)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Kreditorennummerexistiertbereits, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) { return; }
                }
            }

            // All four account numbers are copied whatever the relation is. At index 0 the
            // disabled creditor fields still write their current text.
            this.internalDebitorenKreditoren.Debitorennummer1 = this.txtDebitorenAccount1.Text;
            this.internalDebitorenKreditoren.Debitorennummer2 = this.txtDebitorenAccount2.Text;

            this.internalDebitorenKreditoren.Kreditorennummer1 = this.txtKreditorenAccount1.Text;
            this.internalDebitorenKreditoren.Kreditorennummer2 = this.txtKreditorenAccount2.Text;

            this.internalDebitorenKreditoren.Steuernummer = this.txtSteuernummer.Text;
            this.internalDebitorenKreditoren.Umsatzsteuernummer = this.txtVATID.Text;

            // Unboxing casts: each spin editor's EditValue must be a boxed decimal here, or the
            // cast throws before Save is reached.
            this.internalDebitorenKreditoren.HonorarKalkulation = (decimal)this.spinGebietsleiterHonorar.EditValue;
            this.internalDebitorenKreditoren.KursleiterverwaltungInProzent = (decimal)this.spinGebietsleiterPercentage.EditValue;
            this.internalDebitorenKreditoren.KrankenkasseMaxZuzahlungshöhe = (decimal)this.spinHealthCareMaxAmount.EditValue;
            this.internalDebitorenKreditoren.KrankenkassenProzentsatzVerrechnung = (decimal)this.spinHealthInsurancePercentageOfAmount.EditValue;
            this.internalDebitorenKreditoren.AssistentenHonorarJeStunde = (decimal)this.spinHonorarAssistent.EditValue;
            this.internalDebitorenKreditoren.TeamleaderHonorarJeStunde = (decimal)this.spinHonorarCourselader.EditValue;
            this.internalDebitorenKreditoren.KursleiterHonorarInProzent = (decimal)this.spinHonororAsPercentage.EditValue;

            this.internalDebitorenKreditoren.nutzeKeineHonorarAbrechnung = chkDontUseHonorar.Checked;
            this.internalDebitorenKreditoren.nutzeReduziertenHonorarbetragAusKursPool = chkUseReducedHonorar.Checked;
            this.internalDebitorenKreditoren.UseOverrideRuleCourseLeaderPament = chkUseThisHonorarValues.Checked;
            this.internalDebitorenKreditoren.Vorsteuerabzug = chkVorsteuerabzug.Checked;
            // Convert.ToDecimal turns a null EditValue into 0 and parses string input with the
            // current culture.
            this.internalDebitorenKreditoren.VATCourseleader = Convert.ToDecimal(this.cboVATValueCourseleader.EditValue);

            // Casts the radio index to typeOfAccountingRelation. This relies on the enum's numeric
            // values lining up with items 0, 1 and 2 of radioGroup1.
            this.internalDebitorenKreditoren.KindoFRelation = (tblDebitorenKreditorenManagement.typeOfAccountingRelation)this.radioGroup1.SelectedIndex;

            // Sets the link to the participant. For a newly created record this is what attaches
            // it to internalTeilnehmer.
            this.internalDebitorenKreditoren.RefTotblTeilnehmerDeKr = this.internalTeilnehmer;

            // No value reaches storage before this call; every earlier step only changes the
            // in-memory record.
            this.internalDebitorenKreditoren.Save();
        }

        /// <summary>
        /// Reacts to the relation choice. A group is only ever expanded here, never collapsed, so a
        /// group opened by an earlier choice stays open after it is disabled. An index outside 0 to
        /// 2 leaves both groups as they were.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.radioGroup1.SelectedIndex)
            {
                case 0:
                    this.layoutControlGroupDebitoren.Expanded = true;
                    // At index 0 the creditor group is disabled, matching saveItem, which then
                    // does not require or check a creditor number.
                    this.layoutControlGroupKreditorenDaten.Enabled = false;
                    this.layoutControlGroupDebitoren.Enabled = true;
                    break;
                case 1:
                    this.layoutControlGroupKreditorenDaten.Expanded = true;
                    this.layoutControlGroupKreditorenDaten.Enabled = true;
                    this.layoutControlGroupDebitoren.Enabled = false;
                    break;
                // Both groups are enabled and expanded because saveItem requires and checks both
                // first account numbers at this index.
                case 2:
                    this.layoutControlGroupKreditorenDaten.Expanded = true;
                    this.layoutControlGroupDebitoren.Expanded = true;
                    this.layoutControlGroupKreditorenDaten.Enabled = true;
                    this.layoutControlGroupDebitoren.Enabled = true;
                    break;
            }
        }

    
    }
}
