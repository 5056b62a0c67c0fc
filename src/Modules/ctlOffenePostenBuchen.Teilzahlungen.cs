/*
 * Records a partial payment against an open cash item and sets up the open-items control when it
 * loads. createTeilzahlung takes either the given wrapper or the grid's focused row and reloads
 * its cash record from the database. It then rejects processed items and credit notes, asks the
 * user for an amount and appends a payment status entry. After saving, it copies the new payment
 * status to the dependent dunning records and refreshes. The load handler first deserializes the
 * user's property file, because the later visibility decisions read it. It then sets the currency
 * format, the menu and nav-bar visibility, the printer items and the data source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Datenbank.Login;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using K3Daten.Data;
using static K3Daten.replikationsStatus;
using KursOrganizer;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        #region "Teilzahlungen / weitere Zahlungseingänge"

        /// <summary>
        /// Splitten der Differenz zweier Zahlungseinträge
        /// </summary>
        /// <param name="wWrapper"></param>
        /// <returns></returns>
        private cashTermineWrapper createTeilzahlung(cashTermineWrapper wWrapper = null)
        {
            // The record to work on: the passed wrapper, or else the grid's focused row when the
            // method is called from the UI without one.
            cashTermineWrapper wwrapper;
            if (wWrapper == null)
                wwrapper = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            else
                wwrapper = wWrapper;

            // With no wrapper and no focused row the method returns null, which callers treat as
            // nothing booked.
            if (wwrapper == null)
                return null;


            // The wrapper only carries the ID. The database record is the source of the amounts
            // and status checked below.
            tblCashTermine cash = dbLookUp.getCashTerminByID(wwrapper.AutoIDCashTermin);
            if (cash == null)
            {
                XtraMessageBox.Show(this, TLS_Datensatzwaehlen);
                return null;
            }
            // Reload discards cached session values, so the checks and the paid total use the
            // stored state. The wrapper is synced to that state before any early return.
            XpoDefault.Session.Reload(cash);
            CashLoaders.updateCashTerminToWrapper(wwrapper, cash);



            // Items already processed and credit notes cannot receive partial payments; both cases
            // end with null and no change.
            if (cash.isProcessedCashTermine == true)
            {
                XtraMessageBox.Show(this, TLS_Betragkannnichtgesplittetwerden);
                return null;
            }

            if (cash.IsGutschrift == true)
            {
                XtraMessageBox.Show(this, TLS_FuerGutschriftenkeineTeilzahlungen);
                return null;
            }

            // Declining the question returns null without touching the record.
            if (XtraMessageBox.Show(this, TLS_TeilzahlungfuerBetrageintragen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (cash != null)
                {
                    using (frmBetragseingabe frmBetrag = new frmBetragseingabe())
                    {
                        CPaymentAmountStatusList amountPayed = cash.getPaymentAmountStatusList(cash.paymentAmountStatus);
                        // The dialog is offered the remaining open amount. Example: a CashBetrag
                        // of 100 with 30 already paid gives 70.
                        frmBetrag.OriginalBetrag = cash.CashBetrag - amountPayed.totalPayedAmount;
                        frmBetrag.loadForm();
                        if (frmBetrag.ShowDialog(this) == DialogResult.OK)
                        {
                            // Rejects overpayment. With 30 paid on 100, entering 80 gives 110 and
                            // is refused; entering 70 reaches exactly 100 and is accepted.
                            if (amountPayed.totalPayedAmount + frmBetrag.AngezahlterBetrag > cash.CashBetrag)
                            {
                                XtraMessageBox.Show(this, TLS_EingabenichtmoeglichUeberzahlung);
                                return null;
                            }

                            // Each partial payment becomes its own entry, stamped with the current
                            // time and the logged-in user and marked as not yet transferred to
                            // accounting.
                            paymentAmountStatus aktuellePayment = new paymentAmountStatus
                            {
                                dateOfPayment = DateTime.Now,
                                documentationByUser = frm_login.Instance().User,
                                isTransferedToAccounting = false,
                                payedAmount = frmBetrag.AngezahlterBetrag,
                            };

                            // Cash payments let the user choose one of the configured accounts or
                            // the cash entry. Non-cash payments always use the company account.
                            if (cash.Barzahlung == true)
                            {
                                // getKontonummern für Bargeldbuchungen
                                List<string> comboList = HelperClassStreamHelper.convertToList(PropertiesClass.KontoNummernFuerOposListe);
                                // When no accounts are configured, no dialog appears and
                                // usedAccount stays unset.
                                if (comboList.Count > 0)
                                {
                                    if (string.IsNullOrEmpty(cash.KontonummerBankabgleich))
                                    {
                                        string selectedValue = string.Empty;
                                        using (DropDownDecision frmYNC = new DropDownDecision())
                                        {
                                            frmYNC.comboList.AddRange(comboList);
                                            // The translated cash label is appended as an extra
                                            // choice and is recognised below by comparing the
                                            // selected text with it.
                                            frmYNC.comboList.Add(TLS_Bargeld);
                                            frmYNC.loadForm();

                                            frmYNC.Text = TLS_Kontoauswaehlen;

                                            if (frmYNC.ShowDialog(this) == DialogResult.OK)
                                            {
                                                selectedValue = frmYNC.selectedValue;
                                                // Choosing cash stores an empty account both on the
                                                // payment and in the record's bank reconciliation
                                                // account number.
                                                if (selectedValue == TLS_Bargeld)
                                                {
                                                    aktuellePayment.usedAccount = "";
                                                    cash.KontonummerBankabgleich = "";
                                                }
                                                else
                                                {
                                                    aktuellePayment.usedAccount = selectedValue;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, TLS_Teilzahlungwurdeverbucht);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string selectedValue = string.Empty;
                                        using (DropDownDecision frmYNC = new DropDownDecision())
                                        {
                                            frmYNC.comboList.AddRange(comboList);
                                            frmYNC.comboList.Add(TLS_Bargeld);
                                            frmYNC.loadForm();

                                            frmYNC.Text = TLS_Kontoauswaehlen;

                                            if (frmYNC.ShowDialog(this) == DialogResult.OK)
                                            {
                                                selectedValue = frmYNC.selectedValue;
                                                if (selectedValue == TLS_Bargeld)
                                                {
                                                    aktuellePayment.usedAccount = "";
                                                    cash.KontonummerBankabgleich = "";
                                                }
                                                else
                                                {
                                                    aktuellePayment.usedAccount = selectedValue;
                                                }
                                            }
                                            else
                                            {
                                                XtraMessageBox.Show(this, TLS_Teilzahlungwurdeverbucht);
                                            }
                                        }
                                    }
                                }

                                // The process ID marks the record as a manually booked cash
                                // partial payment; the else branch marks it as booked from a bank
                                // statement instead.
                                cash.ProcessIDCashTermine = "manuell - Teilzahlung Kasse";
                            }
                            else
                            {
                                aktuellePayment.usedAccount = PropertiesClass.KontonummerDesUnternehmens;
                                cash.ProcessIDCashTermine = "manuell - Teilzahlung Kontoauszug";
                            }


                            // The list is deserialized fresh from the stored status, extended and
                            // written back, so the new entry is persisted by cash.Save().
                            CPaymentAmountStatusList paymentAmountStatusList = cash.getPaymentAmountStatusList(cash.paymentAmountStatus);
                            paymentAmountStatusList.Data.Add(aktuellePayment);
                            cash.setPaymentAmountStatusList(paymentAmountStatusList);

                            CashLoaders.updateCashTerminToWrapper(wwrapper, cash);

                            cash.Save();


                            // Wrappers in the same summary group whose origin ID points to this
                            // record are dependent dunning entries. They receive a copy of the
                            // updated payment status, so their view of what was paid matches this
                            // record.
                            IEnumerable<cashTermineWrapper> waiting = CashLoaders.Instance().cashWrapperList.Where(c2 => c2.GroupForSummaryInt == cash.GroupForSummaryInt && c2.UrsprungsIDMahnung == cash.AutoIDCashTermin);
                            foreach (cashTermineWrapper item in waiting)
                            {
                                item.Datensatz.paymentAmountStatus = cash.paymentAmountStatus;
                                item.Datensatz.Save();
                                CashLoaders.updateCashTerminToWrapper(item, item.Datensatz);
                            }

                            // With replication enabled, an update entry keyed by the record's
                            // repGuid is queued so the change is replicated.
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(propClass.CashTermine, repStatus.update, cash.repGuid);
                            }

                            // Only the UI path reloads the grid; callers that pass a wrapper
                            // refresh themselves.
                            if (wWrapper == null)
                                refreshGridData();
                        }
                    }
                }
            }
            else
            {
                // Zahlung wird nirgends eingetragen
                return null;
            }

            // Copies the record back into the wrapper after the dialog path, including the case
            // where the amount dialog was cancelled.
            CashLoaders.copyCashTerminToWrapper(wwrapper, cash);


            // A second pass over dependent entries, matched only by origin ID regardless of group;
            // only the first match is updated.
            var thisWaitingTerms = CashLoaders.Instance().cashWrapperList.Where(cMahnung => cMahnung.UrsprungsIDMahnung == wwrapper.AutoIDCashTermin);
            if (thisWaitingTerms.Count() > 0)
            {
                // nehme nur den ersten Eintrag, da es nur genau einen geben kann
                var cWait = thisWaitingTerms.FirstOrDefault();
                // Takes the status from the wrapper's record, which was just synced with cash.
                cWait.Datensatz.paymentAmountStatus = wwrapper.Datensatz.paymentAmountStatus;

                if (globaleWerte.Instance().nutzeReplikation)
                {
                    streamHelper.setReplikationsEintraege(propClass.CashTermine, repStatus.update, cWait.Datensatz.repGuid);
                }

                cWait.Datensatz.Save();
                CashLoaders.updateCashTerminToWrapper(cWait, cWait.Datensatz);

            }
            if (wWrapper == null)
                gridOP.RefreshData();

            // Returns the wrapper even when the amount dialog was cancelled; only the early exits
            // return null.
            return wwrapper;
        }

        #endregion

        #region Formular laden

        private void ctlOffenePostenBuchen_Load(object sender, EventArgs e)
        {
            // Subscribes to the shared loader's reload toggle, so this control reacts when cash
            // data reloading is switched.
            CashLoaders.Instance().reloadCashData.CheckedChanged += reloadCashData_CheckedChanged;

            // Fetches the current user's login record through a new unit of work to obtain the
            // serialized user properties.
            var userProps = dbLookUp.getLoginDS(frm_login.Instance().User, globalWerte.dbConnect.GetNewUnitOfWork());

            using (MemoryStream SerializationStream = new MemoryStream(userProps.PropertiesFile))
            {
                // Position 0 ensures deserialization starts at the beginning of the byte array.
                SerializationStream.Position = 0;


                BinaryFormatter formatter = new BinaryFormatter();

                // The resulting object drives the permission checks further down, so it must be
                // loaded before them.
                UserPropertiesFile = (KursOrganizer.UserProperties)formatter.Deserialize(SerializationStream);
                SerializationStream.Close();
                SerializationStream.Dispose();
            }

            // loadForm runs before the visibility settings, so those settings apply to the built
            // form.
            loadForm();

            #region Währungsanzeige Definieren

            // The default format is "c2". The configured decimal display setting switches it to
            // "c3" or "c4", and any other value keeps "c2".
            string curr = "c2";
            switch (publicProperties.Instance().PropertiesClass.UmsatzlisteDecimalStellenAnzeige)
            {
                case CProperties.decimalStellenAnzeigeUmsatzliste.eineStelle:
                    curr = "c3";
                    break;
                case CProperties.decimalStellenAnzeigeUmsatzliste.zweiStelle:
                    curr = "c4";
                    break;
                default:
                    break;
            }

            changeCurrencyLength(curr);

            #endregion


            #region FIBU Exportvorgang verbergen?

            // ist die Rückabwicklung für die Datenübertragung Buchhaltungsschnittstelle erlaubt? If not hide ribboncontrol items
            if (UserPropertiesFile.BuchhaltungsschnittstellenUebertragungsDatenUeberarbeiten == KursOrganizer.UserProperties.fibuAnpassen.no)
            {
                // Users who may not rework accounting transfer data lose all transfer and release
                // menu entries.
                übertragungBuchhaltungsschnittstelleToolStripMenuItem.Visible = false;
                übertragungBuchhaltungsschnittstelleToolStripMenuItem1.Visible = false;
                übertragungBuchhaltungsschnittstelleToolStripMenuItem2.Visible = false;
                übertragungBuchhaltungsschnittstelleToolStripMenuItem3.Visible = false;
                freigabeBuchhaltungZahlungenToolStripMenuItem.Visible = false;
                freigabeBuchhaltungZahlungenEntwertetToolStripMenuItem.Visible = false;
                this.freigabeBuchhaltungEntwertetToolStripMenuItem.Visible = false;
                freigabeBuchhaltungToolStripMenuItem.Visible = false;
            }

            #endregion


            // Without the receipt printing feature, the receipts nav item is disabled and the
            // receipt columns are hidden.
            if (!publicProperties.Instance().PropertiesClass.nutzeQuittungsdruckFunktionalitaet)
            {
                navBarItemQuittungen.Enabled = false;
                gridColumnIsQuittungErzeugt.Visible = false;
                gridColumnQuittungsDate.Visible = false;
                gridColumnQuittungsdatum.Visible = false;
            }

            #region Sichtbarkeitsstatus der Elemente anpassen

            // menu for all buchhaltung rechte class property

            if (UserPropertiesFile.darfSEPAMassenRückabwicklungNutzen == false)
            {
                // Users without the SEPA bulk reversal right lose the SEPA release and transfer
                // entries.
                freigabeFürSEPAToolStripMenuItem.Visible = false;
                freigabeSEPAToolStripMenuItem.Visible = false;

                this.sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem.Visible = false;
            }

            if (UserPropertiesFile.DarfBuchhaltungsschnittstellenRückabwicklungNutzen == false)
            {
                // Without the accounting reversal right, the release, deactivate and invoice-date
                // change entries are hidden.
                this.freigabeBuchhaltungToolStripMenuItem.Visible = false;
                this.buchhaltungdeaktivierenToolStripMenuItem.Visible = false;
                this.freigabeBuchhaltungZahlungToolStripMenuItem.Visible = false;
                rechnungsdatumÄndernToolStripMenuItem.Visible = false;
            }

            string nameDesKunden = publicProperties.Instance().PropertiesClass.NameDesKunden;
            // A customer-specific nav item is shown only when the configured customer name
            // contains a particular text, compared case-insensitively.
            if (!string.IsNullOrEmpty(nameDesKunden) && nameDesKunden.ToLower().Contains("quabetec"))
                this.navBarItemTerminOrgaQuabetec22.Visible = true;

            // Invoice and receipt nav items are hidden when their template setting is null or
            // empty.
            if (globText.RechnungsFormularNormal == string.Empty || globText.RechnungsFormularNormal == null)
                this.navBarItemREHauptFormular.Visible = false;

            if (globText.RechnungsvorlageKursBuchung == string.Empty || globText.RechnungsvorlageKursBuchung == null)
                this.navBarItemspezielleKursrechnungErstellen.Visible = false;


            if (globText.RechnungsvorlageTarifBuchung == string.Empty || globText.RechnungsvorlageTarifBuchung == null)
                this.navBarItemSpezielleTarifrechnungErstellen.Visible = false;


            if (globText.QuittungFormularNormal == string.Empty || globText.QuittungFormularNormal == null)
                this.navBarItemQuittungen.Visible = false;

            splashScreenManager1.SplashFormStartPosition = SplashFormStartPosition.Manual;
            // Places the splash form manually at the centre of the client area; for example, 800
            // by 600 gives (400, 300).
            splashScreenManager1.SplashFormLocation = new Point(this.ClientSize.Width / 2, this.ClientSize.Height / 2);
            #endregion

            // The side menu layout item is always hidden.
            layoutControlItemSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            var serialData = SerialServiceData.SerialDataInternal;
            // Only for light versions does the SEPA group follow the SEPA right; full versions
            // keep its designed visibility.
            if (serialData.hasLightVersion == true)
            {
                if (serialData.hasSEPARights == true)
                    navBarGroupSEPA.Visible = true;
                else
                    navBarGroupSEPA.Visible = false;
            }

            lblDefaultPrinter.Text = HelperClassStreamHelper.GetDefaultPrinter;

            // Printer trays, organiser handling, standard layout and data source are set up in
            // that order at the end, after visibility is settled.
            setPrinterTrayItems();
            handleVeranstalter();
            RestoreStandardLayout();
            handleDataSource();
            Text = "Finanzen";
        }

        #endregion

    }
}
