/*
 * Cancels invoices and tariff bookings in the cash module. Depending on the method picked in a
 * StornoProviderMenu dialog, it creates credit records, re-issues invoices or opens a
 * discount-card booking. The list-based loadForm overloads show the menu and pass its Selection to
 * the matching loadForm overload for a cash wrapper or a tariff entry. That overload configures
 * the shared frmBookingTarifSpecs instance, opens it and resets its fields afterwards.
 * komplettStorno asks the user before each step, while komplettStornoOhneNachfragen cancels one
 * record without questions and is paired with createNewInvoiceBasedOnOld to re-issue invoices. All
 * state is static, so the current wrapper, tariff entry, invoice-wide flag and Abbruch result
 * carry over into later calls, and every created or changed record is saved through XPO and
 * mirrored into the CashLoaders wrapper list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MITETOR;
using MITETOR.Booking;
using System.Windows.Forms;
using Subsembly.Sepa;
using DevExpress.XtraEditors;
using MITETOR.classes;
using DevExpress.XtraPrinting;
using DevExpress.Data.Utils;
using Datenbank;
using DevExpress.Xpo;
using System.Data;
using K3Daten;
using K3Daten.Data;
using Data = K3Daten.Data;



namespace MITETOR
{
    /// <summary>
    /// Holds only static members; callers read Abbruch after a loadForm call to learn whether the
    /// user aborted or a check refused the cancellation.
    /// </summary>
    public class Stornierungsprovider
    {
        private static readonly centralTempDataStore data = centralTempDataStore.Instance();

        /// <summary>
        /// Holds the menu variants for the current call. Both list-based loadForm overloads clear
        /// and refill it before handing it to StornoProviderMenu.loadForm, so entries from an
        /// earlier call never carry over.
        /// </summary>
        private static readonly List<int> dialogsToLoad = new List<int>();

        public static bool AbbruchStorno = false;

        /// <summary>
        /// Tariff entry being cancelled by the tblTarifeTeilnehmer overloads. It keeps its value
        /// after the call returns and is replaced by the next tariff call.
        /// </summary>
        private static tblTarifeTeilnehmer TarifToCancelWithoutInvoices = null;


        /// <summary>
        /// Set from StornoToAllInvoiceItems by the list-based overloads and passed to
        /// komplettStorno as MehrfachRechnungEntwerten, so it decides whether the whole open
        /// invoice group or only the selected record is voided. Calling a selection-based overload
        /// directly reuses whatever value the last list-based call left here.
        /// </summary>
        private static bool AllInvoices = false;

        public static void Rechnungsstorno()
        {
        }
        /// <summary>
        /// Gobales Property für die Anzeige des Rabattkartenbetrag direkt im Tarif.
        /// </summary>
        public static decimal Rabattkartenbetrag { get; set; }
        /// <summary>
        /// Gobales Property für die Anzeige des Rabattkartenbetrag mit ExtraKosten direkt im Tarif.
        /// </summary>
        public static decimal RabattkartenbetragMitExtrakosten { get; set; }
        /// <summary>
        /// Gobales Property für die Anzeige des Rabattkartenbetrag direkt im Tarif.
        /// </summary>
        public static bool nutzeGuthabenAnzeigeRabattkarten { get; set; }

        /// <summary>
        /// Credit record most recently created by komplettStornoOhneNachfragen. The multi-invoice
        /// loop sets it to null before and after each item, so right after the call it holds only
        /// that item's credit, or stays null when no branch created one.
        /// </summary>
        public static tblCashTermine lastGeneratedGutschrift;

        /// <summary>
        /// Current cash wrapper, set by the cash overloads. The tariff overload's cash-based cases
        /// and createNewInvoiceBasedOnOld read it later for extended number generation, and it
        /// keeps its value until the next cash call replaces it.
        /// </summary>
        public static cashTermineWrapper ctWRAPPER { get; set; }

        /// <summary>
        /// Provider für das Stornieren von Einträgen im Cash.
        /// </summary>
        /// <param name="teil">Besteller für die Rabattkarte</param>
        /// <param name="window">Window auf das dieses Formular Focus setzen soll</param>
        public static void loadForm(tblTeilnehmer teil, helperForms.StornoProviderMenu.stornoMethode selectedStornoMethode , decimal valOhneExtra, decimal valMitExtrakosten, System.Windows.Forms.IWin32Window window)
        {
            // Opens the booking form filtered to discount cards for the orderer teil, pre-filled
            // with the two remaining amounts passed in. Only RabattEintragen is handled; any other
            // method returns with Abbruch false and no action. Resetting Abbruch first keeps a
            // previous call's result from leaking into this one.
            Abbruch = false;
            switch (selectedStornoMethode)
            {
                case helperForms.StornoProviderMenu.stornoMethode.RabattEintragen:
                    frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = true;
                    frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = valMitExtrakosten;
                    frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = valOhneExtra;
                    frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                    // The orderer counts as external whenever the wrapper's participant TNID
                    // differs from BestellerTNID. For example, TNID 12 with BestellerTNID 30 sets
                    // boolNutzeExterneBestellerID to true, while equal IDs set it to false.
                    if (ctWRAPPER.TNID == ctWRAPPER.BestellerTNID)
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = false;
                    else
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = true;
                    frmBookingTarifSpecs.Instance().BestellerID = teil;
                    frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.Rabattkarten;
                    // The form is loaded for the participant of the tariff referenced by
                    // ctWRAPPER, so this overload relies on ctWRAPPER from an earlier cash call;
                    // the teil argument only becomes the orderer.
                    frmBookingTarifSpecs.Instance().loadForm(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);
                    // Any result other than OK, including closing the window, is reported as
                    // abort.
                    if (frmBookingTarifSpecs.Instance().ShowDialog(window) != System.Windows.Forms.DialogResult.OK)
                    {
                        XtraMessageBox.Show(window,TranslationStrings.TLS_Bearbeitungabgebrochen);
                        Abbruch = true;
                    }
                    // These resets run whether or not the dialog succeeded. frmBookingTarifSpecs
                    // is a shared instance, so a leftover suggestion or remaining amount would
                    // pre-fill the next unrelated booking.
                    frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = false;
                    frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = 0;
                    frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = 0;
                    break;
            }
        }


        /// <summary>
        /// Provider für das Stornieren von Einträgen im Cash.
        /// </summary>
        /// <param name="ctWrapper">Rechnung/Gutschrift die zu Bearbeiten ist</param>
        /// <param name="window">Window auf das dieses Formular Focus setzen soll</param>
        public static void loadForm(cashTermineWrapper ctWrapper, helperForms.StornoProviderMenu.stornoMethode selectedStornoMethode , System.Windows.Forms.IWin32Window window)
        {
            // Abbruch is reset and the wrapper stored before the switch so that the helper methods
            // and later calls such as createNewInvoiceBasedOnOld see this wrapper in ctWRAPPER.
            Abbruch = false;
            ctWRAPPER = ctWrapper;

            switch (selectedStornoMethode)
            {
                // Nothing is cancelled and Abbruch stays false.
                case helperForms.StornoProviderMenu.stornoMethode.keinRechnungsstorno:
                    break;
                case helperForms.StornoProviderMenu.stornoMethode.RechnungKomplettStornieren:
                    // komplettStorno returns false when the user declines or the group check
                    // fails, and that is reported as abort. Its "already cancelled" case returns
                    // true and is not an abort.
                    if(komplettStorno(ctWRAPPER ,window , AllInvoices) == false )
                    {
                        Abbruch = true;
                    }
                    break;
                case helperForms.StornoProviderMenu.stornoMethode.StornoRechnungAnlegen:
                    frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                    if (ctWRAPPER.TNID == ctWRAPPER.BestellerTNID)
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = false;
                    else
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = true;
                    frmBookingTarifSpecs.Instance().BestellerID = ctWRAPPER.Datensatz.Besteller;
                    // The form receives the original amount, the tariff link and the cash record
                    // being cancelled, and is filtered to storno tariffs, so the user books a
                    // counter-tariff against this invoice.
                    frmBookingTarifSpecs.Instance().originalAmountForStorno = ctWRAPPER.CashBetrag;
                    frmBookingTarifSpecs.Instance().stornoTarifReferenceID = ctWrapper.Datensatz.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife;
                    frmBookingTarifSpecs.Instance().stornoTarifReference = ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif;
                    frmBookingTarifSpecs.Instance().stornoCashEintrag = ctWRAPPER.Datensatz;
                    frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.StornoTarife;
                    frmBookingTarifSpecs.Instance().loadForm(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);
                 
                    // The original record is cancelled without further questions only after the
                    // storno tariff is confirmed, using a credit number obtained here from
                    // CashGutschriftsnummernCheck. On cancel the record is left untouched.
                    if (frmBookingTarifSpecs.Instance().ShowDialog(window) == System.Windows.Forms.DialogResult.OK)
                    {
                        komplettStornoOhneNachfragen(ctWrapper, window , streamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.gutschriftNummer));
                    }
                    else
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Bearbeitungabgebrochen);
                        Abbruch = true;
                    }
                    // Clearing the storno references keeps the shared form from treating a later
                    // ordinary booking as a cancellation.
                    frmBookingTarifSpecs.Instance().originalAmountForStorno = 0;
                    frmBookingTarifSpecs.Instance().stornoTarifReferenceID = 0;
                    frmBookingTarifSpecs.Instance().stornoTarifReference = null;
                    frmBookingTarifSpecs.Instance().stornoCashEintrag = null;

                    break;
                case helperForms.StornoProviderMenu.stornoMethode.GutschriftenNutzen:
                    // Lets the user settle the invoice against existing credits. The dialog result
                    // is not checked, so the record is reloaded from the session in every case and
                    // copied back into the wrapper to show what the dialog saved.
                    helperForms.Rechungssplitt rs = new helperForms.Rechungssplitt();
                    rs.loadForm(ctWrapper, true , window);
                    rs.ShowDialog(window);
                    DevExpress.Xpo.XpoDefault.Session.Reload(ctWrapper.Datensatz);
                    Data.CashLoaders.copyCashTerminToWrapper(ctWrapper, ctWrapper.Datensatz);
                    break;
                case helperForms.StornoProviderMenu.stornoMethode.NeueRechnungErstellem:
                    // Lazy query over the cached wrappers that selects items of the same invoice
                    // group with Mahnstufe 0 that are not yet voided. Count() below runs it, and
                    // more than one match means the whole group is re-issued together.
                    var correctCashItems = Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == ctWrapper.GroupForSummaryInt && c.Mahnstufe == 0 && c.entwertet == false);
                    bool isMultipleInvoice = false;
                    if (correctCashItems.Count() > 1)
                        isMultipleInvoice = true;

                    if (isMultipleInvoice)
                    {
                        // A snapshot list is needed because the loop adds credit and invoice
                        // wrappers to cashWrapperList. Enumerating the lazy query while that list
                        // grows would fail, and the newly added entries must not be processed
                        // again.
                        List<cashTermineWrapper> processList = new List<cashTermineWrapper>(correctCashItems);
                        // One credit number and one new invoice number are drawn before the loop,
                        // so every item of the group ends up under a single credit group and a
                        // single new invoice.
                        int gunr = streamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.gutschriftNummer);
                        int nunr = streamHelper.CashNummernCheck();

                        // With extended numbering, the invoice number depends on the two-digit
                        // year of the tariff's FromDate and on the organiser address. For example,
                        // "07" from ToString("yy") is passed as 7.
                        if (classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung == false)
                            nunr = streamHelper.CashNummernCheck();
                        else
                            nunr = streamHelper.CashNummernCheck(Convert.ToInt32(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.FromDate.ToString("yy")), ctWRAPPER.VeranstalterAdresseTNID); 
                        foreach (cashTermineWrapper k in processList)
                        {
                            // Clearing before the call makes lastGeneratedGutschrift reflect only
                            // the credit created for this item.
                            lastGeneratedGutschrift = null;
                            // Each item is cancelled under the shared credit number and then
                            // re-created under the shared new invoice number.
                            komplettStornoOhneNachfragen(k, window, gunr);
                            createNewInvoiceBasedOnOld(k, nunr);
                            // The old item is marked processed on both the wrapper and its record,
                            // then saved and copied back into the wrapper, so the cache matches
                            // the database.
                            k.isProcessedCashTermine = true;
                            k.Datensatz.isProcessedCashTermine = true;
                            if(globaleWerte.Instance().nutzeReplikation == true)
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, k.Datensatz.repGuid);
                            k.Datensatz.Save();
                            Data.CashLoaders.updateCashTerminToWrapper(k, k.Datensatz);
                            lastGeneratedGutschrift = null;
                        }
                        // BugID:3348 Referenznummerinformation bei der NMKurseTeilnehmertabelle bei Abwiclung von Kursen über einen gewissen Zeitraum
                        if (ctWrapper.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isRueckwirkendeKursAbrechnung == true)
                        {
                            // Course-participant rows store the invoice number as text. Rows
                            // pointing at the old group number are re-pointed to the new one; for
                            // example, with old group 1500 and new number 1620, every "1500"
                            // becomes "1620".
                            var referenzInformationsen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.AbrechnungsIDRechnung == ctWrapper.GroupForSummaryInt.ToString());
                            foreach (tblNMKurseTeilnehmer tnkt in referenzInformationsen)
                            {
                                tnkt.AbrechnungsIDRechnung = nunr.ToString();
                                if (globaleWerte.Instance().nutzeReplikation == true)
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Bearbeitet, tnkt.repGuid);
                                tnkt.Save();
                            }
                        }
                        // Tells the user the number under which the group was re-issued.
                        XtraMessageBox.Show(window, TranslationStrings.TLS_RechnungunterNummer + nunr.ToString());

                    }
                    else
                    {
                        // Single open item: it is cancelled with its own freshly drawn credit
                        // number, re-created under the new invoice number nunr and marked
                        // processed.
                        int nunr = 0;
                        if (classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung == false)
                            nunr = streamHelper.CashNummernCheck();
                        else
                            nunr = streamHelper.CashNummernCheck(Convert.ToInt32(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.FromDate.ToString("yy")), ctWRAPPER.VeranstalterAdresseTNID);
                        komplettStornoOhneNachfragen(ctWrapper, window, streamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session , gutschriftsChooser.gutschriftNummer));
                        createNewInvoiceBasedOnOld(ctWrapper, nunr);
                        ctWrapper.isProcessedCashTermine = true;
                        ctWrapper.Datensatz.isProcessedCashTermine = true;
                        ctWrapper.Datensatz.Save();
                        Data.CashLoaders.updateCashTerminToWrapper(ctWrapper, ctWrapper.Datensatz);

                        // BugID:3348 Referenznummerinformation bei der NMKurseTeilnehmertabelle bei Abwiclung von Kursen über einen gewissen Zeitraum
                        if (ctWrapper.Datensatz.ReferenzTeilnehmerTarif.RefIDToTarif.isRueckwirkendeKursAbrechnung == true)
                        {
                            var referenzInformationsen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session).Where(c => c.AbrechnungsIDRechnung == ctWrapper.GroupForSummaryInt.ToString());
                            foreach (tblNMKurseTeilnehmer tnkt in referenzInformationsen)
                            {
                                tnkt.AbrechnungsIDRechnung = nunr.ToString();
                                if (globaleWerte.Instance().nutzeReplikation == true)
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.Bearbeitet, tnkt.repGuid);
                                tnkt.Save();
                            }
                        }
                        XtraMessageBox.Show(window, TranslationStrings.TLS_RechnungunterNummer + nunr.ToString());
                    }

                    break;
                case helperForms.StornoProviderMenu.stornoMethode.RabattEintragen:
                    // The amounts held in the static Rabattkarten properties are offered as a
                    // suggestion only when nutzeGuthabenAnzeigeRabattkarten is set; otherwise the
                    // form opens without a remaining amount.
                    if (nutzeGuthabenAnzeigeRabattkarten)
                    {
                        frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = true;
                        frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = RabattkartenbetragMitExtrakosten;
                        frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = Rabattkartenbetrag;
                    }
                    frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                    if (ctWRAPPER.TNID == ctWRAPPER.BestellerTNID)
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = false;
                    else
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = true;
                    // Here the orderer comes from the cash record, unlike the tblTeilnehmer
                    // overload, which receives it as an argument.
                    frmBookingTarifSpecs.Instance().BestellerID = ctWRAPPER.Datensatz.Besteller;
                    frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.Rabattkarten;
                    frmBookingTarifSpecs.Instance().loadForm(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);
                    if (frmBookingTarifSpecs.Instance().ShowDialog(window) != System.Windows.Forms.DialogResult.OK)
                    {
                        XtraMessageBox.Show(window ,TranslationStrings.TLS_Bearbeitungabgebrochen);
                        Abbruch = true;
                    }
                    // Reset for the same reason as in the first overload, so the shared form
                    // carries no suggestion into its next use.
                    frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = false;
                    frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = 0;
                    frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = 0;
                    break;
            }
        }




        /// <summary>
        /// Provider für das Stornieren von Einträgen im Cash.
        /// </summary>
        /// <param name="ctWrapper">Tarifeintrag der zu Bearbeiten ist</param>
        /// <param name="window">Window auf das dieses Formular Focus setzen soll</param>
        public static void loadForm(tblTarifeTeilnehmer ctWrapper, helperForms.StornoProviderMenu.stornoMethode selectedStornoMethode, System.Windows.Forms.IWin32Window window)
        {
            // Resets the abort flag and stores the tariff entry. The StornoRechnungAnlegen case
            // below works on that entry, while the other cases work on ctWRAPPER from an earlier
            // cash call.
            Abbruch = false;
            TarifToCancelWithoutInvoices = ctWrapper;

            switch (selectedStornoMethode)
            {
                case helperForms.StornoProviderMenu.stornoMethode.keinRechnungsstorno:
                    break;
                case helperForms.StornoProviderMenu.stornoMethode.RechnungKomplettStornieren:
                    // Cancels the invoice held in ctWRAPPER, not the tariff entry passed in, with
                    // the invoice-wide flag from the last list-based call.
                    if (komplettStorno(ctWRAPPER, window, AllInvoices) == false)
                    {
                        Abbruch = true;
                    }
                    break;
                case helperForms.StornoProviderMenu.stornoMethode.StornoRechnungAnlegen:
                    frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                    // Same orderer rule as for cash records, but it compares the participant's
                    // TNID with the orderer's TNID taken from the tariff entry itself.
                    if (TarifToCancelWithoutInvoices.RefToTeilnehmer.TNID == TarifToCancelWithoutInvoices.Besteller.TNID)
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = false;
                    else
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = true;
                    frmBookingTarifSpecs.Instance().BestellerID = TarifToCancelWithoutInvoices.Besteller;
                    // The storno amount starts from getBruttoPreis of the course pool entry. It
                    // may then be replaced by a client-configured price and after that by a
                    // contact-method price, and the later rule wins.
                    var additional = TarifToCancelWithoutInvoices.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(TarifToCancelWithoutInvoices.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation);
                    decimal basic = TarifToCancelWithoutInvoices.GuidIDFromCourse.KursIDReftblKursPool.GesamtPreis;
                    frmBookingTarifSpecs.Instance().originalAmountForStorno = TarifToCancelWithoutInvoices.GuidIDFromCourse.KursIDReftblKursPool.getBruttoPreis();
                    // When getAdditionalPrices returns null, the null-conditional comparison null
                    // > 0 is false and the block is skipped.
                    if (additional?.ClientConfiguration.Count > 0)
                    {
                        if (additional.ClientConfiguration.FirstOrDefault().CustomInvoiceSpecialRules == null)
                        {
                            // A client price applies only when the first configuration has no
                            // special invoice rules and the participant has a multiplier
                            // description. The first configuration whose mapping text appears
                            // inside that description supplies BruttoValue; for example, the
                            // description "B2" contains the mapping "B".
                            if (!string.IsNullOrEmpty(TarifToCancelWithoutInvoices.RefToTeilnehmer.MultiplikatorBeschreibung))
                            {
                                var val = additional.ClientConfiguration.Where(x => TarifToCancelWithoutInvoices.RefToTeilnehmer.MultiplikatorBeschreibung.Contains(x.MappingToCharacteristikaExtension)).FirstOrDefault();
                                if (val != null)
                                {
                                    frmBookingTarifSpecs.Instance().originalAmountForStorno = val.BruttoValue;
                                }

                            }
                        }
                    }
                    // Contact-method price selection runs after the client price and overrides it
                    // on a match; an empty selector list or a participant without contact details
                    // leaves the amount as it is.
                    if(publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector.Count > 0)
                    {
                        var list = publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector;
                        if(TarifToCancelWithoutInvoices.RefToTeilnehmer.TeilnehmerKontaktDetails.Count > 0)
                        {
                            foreach (var sel in list)
                            {
                                // A selector matches when the participant has a contact detail
                                // with the same method name and the same content, ignoring case.
                                var items = TarifToCancelWithoutInvoices.RefToTeilnehmer.TeilnehmerKontaktDetails.Where(c => c.methodName == sel.ContactMethod && c.itemContent.ToLower() == sel.contactValue.ToLower()).FirstOrDefault();
                                if (items != null)
                                {
                                    // Every price whose description contains the selector's price
                                    // name, ignoring case, overwrites the amount. The last
                                    // matching price in priceData for the last matching selector
                                    // therefore decides the final value, and prices without a
                                    // description are skipped.
                                    foreach (var s in K3Daten.BookingMethods.priceData)
                                    {
                                        if (string.IsNullOrEmpty(s.Description) == false)
                                        {
                                            if (s.Description.ToLower().Contains(sel.selectedPriceName.ToLower()))
                                            {
                                                frmBookingTarifSpecs.Instance().originalAmountForStorno = s.baseAmountBrutto;
                                            }
                                        }
                                    }

                                }
                            }

                        }
                    }
                    frmBookingTarifSpecs.Instance().stornoTarifReferenceID = TarifToCancelWithoutInvoices.AutoIDNMTeilnehmerTarife;
                    frmBookingTarifSpecs.Instance().stornoTarifReference = TarifToCancelWithoutInvoices;
                    // No cash record is passed because this path cancels a tariff that has no
                    // invoice attached.
                    frmBookingTarifSpecs.Instance().stornoCashEintrag = null;
                    frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.StornoTarife;
                    frmBookingTarifSpecs.Instance().loadForm(TarifToCancelWithoutInvoices.RefToTeilnehmer);

                    // On OK this method takes no further action; only a non-OK result is reported
                    // as abort.
                    if (frmBookingTarifSpecs.Instance().ShowDialog(window) == System.Windows.Forms.DialogResult.OK)
                    {
                    }
                    else
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Bearbeitungabgebrochen);
                        Abbruch = true;
                    }
                    // Clears the storno references so the shared form does not treat a later
                    // ordinary booking as a cancellation.
                    frmBookingTarifSpecs.Instance().originalAmountForStorno = 0;
                    frmBookingTarifSpecs.Instance().stornoTarifReferenceID = 0;
                    frmBookingTarifSpecs.Instance().stornoTarifReference = null;
                    frmBookingTarifSpecs.Instance().stornoCashEintrag = null;

                    break;
                case helperForms.StornoProviderMenu.stornoMethode.GutschriftenNutzen:
                    // Works on ctWRAPPER from an earlier cash call, then reloads its record and
                    // copies it back just like the cash overload.
                    helperForms.Rechungssplitt rs = new helperForms.Rechungssplitt();
                    rs.loadForm(ctWRAPPER, true, window);
                    rs.ShowDialog(window);
                    DevExpress.Xpo.XpoDefault.Session.Reload(ctWRAPPER.Datensatz);
                    Data.CashLoaders.copyCashTerminToWrapper(ctWRAPPER, ctWRAPPER.Datensatz);
                    break;

                case helperForms.StornoProviderMenu.stornoMethode.RabattEintragen:
                    // Same discount-card flow as in the cash overload, again reading the
                    // participant, orderer and form target from ctWRAPPER.
                    if (nutzeGuthabenAnzeigeRabattkarten)
                    {
                        frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = true;
                        frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = RabattkartenbetragMitExtrakosten;
                        frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = Rabattkartenbetrag;
                    }
                    frmBookingTarifSpecs.Instance().mehrfachBuchung = false;
                    if (ctWRAPPER.TNID == ctWRAPPER.BestellerTNID)
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = false;
                    else
                        frmBookingTarifSpecs.Instance().boolNutzeExterneBestellerID = true;
                    frmBookingTarifSpecs.Instance().BestellerID = ctWRAPPER.Datensatz.Besteller;
                    frmBookingTarifSpecs.Instance().TariflistenFilter = frmBookingTarifSpecs.FilterTarifListe.Rabattkarten;
                    frmBookingTarifSpecs.Instance().loadForm(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);
                    if (frmBookingTarifSpecs.Instance().ShowDialog(window) != System.Windows.Forms.DialogResult.OK)
                    {
                        XtraMessageBox.Show(window, TranslationStrings.TLS_Bearbeitungabgebrochen);
                        Abbruch = true;
                    }
                    frmBookingTarifSpecs.Instance().nutzeRabattvorschlag = false;
                    frmBookingTarifSpecs.Instance().RestbetragMitExtrakosten = 0;
                    frmBookingTarifSpecs.Instance().RestbetragOhneExtrakosten = 0;
                    break;
            }
        }

        /// <summary>
        /// Gibt bekannt ob der Provider abgebrochen wurde. Er Spricht mit K3 über diese Variable
        /// </summary>
        public static bool Abbruch { get; set; }

        /// <summary>
        /// Gibt bekannt ob eine neue Rechnung erstellt, oder Gutschriften genutzt werden sollen
        /// </summary>
        public static bool nutzeGutschriftserstellung { get; set; }

        /// <summary>
        /// Neuladen des Formulars + Anzeige eines Anwählbaren Auswahldialogs
        /// </summary>
        /// <param name="ctWrapper">Storno Eintrag</param>
        /// <param name="dialogsTo">Liste an Anzeigevarienten</param>
        /// <param name="window">Window zur Fokusierung</param>
        public static void loadForm(cashTermineWrapper ctWrapper, List<int> dialogsTo, System.Windows.Forms.IWin32Window window , bool StornoToAllInvoiceItems)
        {
            // Entry point for a cash record: stores the invoice-wide flag and the wrapper, shows
            // the menu with the given variants, and dispatches the chosen method.
            AllInvoices = StornoToAllInvoiceItems;
            Abbruch = false;

            dialogsToLoad.Clear();

            dialogsToLoad.AddRange(dialogsTo);
            ctWRAPPER = ctWrapper;


            global::MITETOR.helperForms.StornoProviderMenu sp = new helperForms.StornoProviderMenu();
            sp.nutzeGutschrift = nutzeGutschriftserstellung;
            sp.loadForm(dialogsToLoad);

            // Only DialogResult.Cancel counts as abort; any other result dispatches on
            // sp.Selection.
            if (sp.ShowDialog(window) == System.Windows.Forms.DialogResult.Cancel)
            {
                Abbruch = true;
            }
            else
                loadForm(ctWRAPPER, sp.Selection, window);
        }


        /// <summary>
        /// Neuladen des Formulars + Anzeige eines Anwählbaren Auswahldialogs
        /// </summary>
        /// <param name="ctWrapper">Storno Eintrag</param>
        /// <param name="dialogsTo">Liste an Anzeigevarienten</param>
        /// <param name="window">Window zur Fokusierung</param>
        public static void loadForm(tblTarifeTeilnehmer ctWrapper, List<int> dialogsTo, System.Windows.Forms.IWin32Window window, bool StornoToAllInvoiceItems )
        {
            // Tariff counterpart of the overload above. It follows the same flow but stores the
            // tariff entry and dispatches to the tariff overload.
            AllInvoices = StornoToAllInvoiceItems;
            Abbruch = false;

            dialogsToLoad.Clear();
            dialogsToLoad.AddRange(dialogsTo);
            TarifToCancelWithoutInvoices = ctWrapper;


            global::MITETOR.helperForms.StornoProviderMenu sp = new helperForms.StornoProviderMenu();
            sp.nutzeGutschrift = nutzeGutschriftserstellung;
            sp.loadForm(dialogsToLoad);

            if (sp.ShowDialog(window) == System.Windows.Forms.DialogResult.Cancel)
            {
                Abbruch = true;
            }
            else
                loadForm(TarifToCancelWithoutInvoices, sp.Selection, window);

        }


        /// <summary>
        /// Interactive full cancellation. It returns false when the user declines or the group
        /// check fails, and true otherwise, including when a credit already exists. Each record the
        /// user lets through gets a credit record under one shared credit number, and the original
        /// is marked entwertet.
        /// </summary>
        public static bool komplettStorno(cashTermineWrapper cashWrapper, System.Windows.Forms.IWin32Window window , bool MehrfachRechnungEntwerten)
        {
            bool dialogstatus = false;



            // The first question comes before anything is reloaded or changed, so answering No
            // leaves every record untouched.
            if (XtraMessageBox.Show(window,TranslationStrings.TLS_Eintragstornieren, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return false;



            // Reloading first means the checks below see the record's current database state.
            global::K3Daten.procHelper.reloadCashtermin(cashWrapper);
            tblCashTermine cashInit = cashWrapper.Datensatz;

            // Dunning items share the invoice group and have a Mahnstufe above zero.
            var mahneintraege = Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cashInit.GroupForSummaryInt && c.Mahnstufe > 0);
            if (mahneintraege.Count() > 0)
            {
                // Yes deletes the dunning records. No leads to a second question about keeping
                // them, and only a second No aborts; keeping them continues the cancellation
                // without deleting anything.
                if (XtraMessageBox.Show(window,TranslationStrings.TLS_Mahnungenloeschen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    if (XtraMessageBox.Show(window,TranslationStrings.TLS_MahnungenimSystemlassen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    {
                        XtraMessageBox.Show(window,TranslationStrings.TLS_Vorgangabgebrochen);
                        return false;
                    }

                }
                else
                {
                    // The records are captured before their wrappers are removed, because the lazy
                    // query returns nothing once those wrappers leave cashWrapperList.
                    List<tblCashTermine> cashtermine = new List<tblCashTermine>();
                    foreach (cashTermineWrapper ca in mahneintraege) cashtermine.Add(ca.Datensatz);
                    // The inner foreach removes only the first match and then breaks, since
                    // removing while enumerating the list would throw. The while loop re-runs the
                    // query until no dunning wrapper remains, so three dunning items take three
                    // passes.
                    while (mahneintraege.Count() > 0)
                    {
                        foreach (cashTermineWrapper xas in mahneintraege)
                        {
                            if(globaleWerte.Instance().nutzeReplikation == true)
                                streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Geloescht, xas.Datensatz.repGuid);
                            Data.CashLoaders.Instance().cashWrapperList.Remove(xas);
                            break;
                        }
                    }
                    // All captured dunning records are deleted in one session call after the cache
                    // has been cleared.
                    DevExpress.Xpo.XpoDefault.Session.Delete(cashtermine);
                }

            }

            // A record whose UrsprungsrechungsID points to this invoice means a credit already
            // exists. The method then stops and returns true, so callers do not set Abbruch.
            var xpCashStorno = new DevExpress.Xpo.XPQuery<tblCashTermine>(DevExpress.Xpo.XpoDefault.Session).Where(c => c.UrsprungsrechungsID == cashInit.AutoIDCashTermin).Count();
            if (xpCashStorno > 0)
            {
                XtraMessageBox.Show(window,TranslationStrings.TLS_Rechnungschonstorniert);
                return true;
            }

            var inits = Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cashInit.GroupForSummaryInt && c.Mahnstufe == 0 && c.entwertet == false );
            // In a group with several open items, any item already processed, sent by SEPA or
            // transferred to accounting blocks the whole cancellation. A group with one open item
            // skips this check.
            if (inits.Count() > 1)
            {
                int send = inits.Where(c => c.isProcessedCashTermine == true).Count();
                int send2 = inits.Where(c => c.isSEPAProcessed == true).Count();
                int send3 = inits.Where(c => c.inBuchhaltungUebertragen == true).Count();
                if (send > 0 || send2 > 0 || send3 > 0)
                {
                    XtraMessageBox.Show(window,TranslationStrings.TLS_StornoFehler);
                    return false;
                }
            }

            List<tblCashTermine> cashUpdates = new List<tblCashTermine>();
            // MehrfachRechnungEntwerten voids every open item of the group; otherwise only the
            // reloaded record is voided.
            if (MehrfachRechnungEntwerten)
                cashUpdates.AddRange(inits.Select(x => x.Datensatz).ToList());
            else
                cashUpdates.Add(cashInit);

            // Drawn once, so every credit created in this call shares one credit group.
            int gutschriftsNummer = streamHelper.CashGutschriftsnummernCheck(cashInit.Session , gutschriftsChooser.gutschriftNummer);



            foreach (tblCashTermine cash in cashUpdates)
            {
                // A processed item enters this branch when bezahltAm is not after today or SEPA
                // already ran. Because DateTime.MinValue also passes the date test, a processed
                // item that was never paid qualifies too.
                if (cash.isProcessedCashTermine && (cash.bezahltAm <= DateTime.Today || cash.isSEPAProcessed == true))
                {
                    // Answering No skips the credit for this item only. The loop continues with
                    // the next item, and the course-unit revert below still runs for it.
                    if (XtraMessageBox.Show(window,string.Format(TranslationStrings.TLS_Betragschongebucht, globaleWerte.Instance().Produktname), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The repayment credit copies the amount, payment data and tariff link,
                        // and is marked as a payout, as unprocessed and as not yet transferred.
                        tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                        anewcash.AnzahlZahlungen = cash.AnzahlZahlungen;
                        anewcash.Ausfuehrungstermin = DateTime.Today;
                        anewcash.Auszahlung = true;
                        anewcash.Barzahlung = cash.Barzahlung;
                        anewcash.Buchungsvermerk1 = cash.Buchungsvermerk1 + "RL";
                        anewcash.CashBetrag = cash.CashBetrag;
                        anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                        anewcash.dateCreateCashTermine = DateTime.Now;
                        anewcash.ExtraKostenTabelle = cash.ExtraKostenTabelle;
                        anewcash.isProcessedCashTermine = false;
                        anewcash.isSEPAProcessed = false;
                        anewcash.Mahnstufe = 0;
                        anewcash.OriginalNetto = cash.OriginalNetto;
                        anewcash.processedSpecialESR = false;
                        anewcash.processedSpecialESR = false;
                        anewcash.dokErstelltAm = DateTime.MinValue;
                        anewcash.ReferenzTeilnehmerTarif = cash.ReferenzTeilnehmerTarif;
                        anewcash.GutschriftsVorgaenger = cash.AutoIDCashTermin;
                        anewcash.UrsprungsIDMahnung = cash.AutoIDCashTermin.ToString();
                        anewcash.UmsatzsteuerWertWaehrung = cash.UmsatzsteuerWertWaehrung;
                        anewcash.AnzeigeString = cash.AnzeigeString + "\r\nRücküberweisung";
                        anewcash.IsGutschrift = true;
                        anewcash.inBuchhaltungUebertragen = false;
                        anewcash.inBuchhaltungUebertragenKasse = false;
                        anewcash.GroupForGutschrift = gutschriftsNummer;
                        // The end-to-end reference combines the tariff ID and the credit number;
                        // for example, tariff 1234 with credit number 57 gives "1234-GU57".
                        anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                        // The value -1 takes the credit out of the invoice group, so the group
                        // filters in this class no longer count it as an open item.
                        anewcash.GroupForSummaryInt = -1;
                        anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();
                        // This link is what the earlier UrsprungsrechungsID query checks, so a
                        // second cancellation of the same invoice stops there.
                        anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                        anewcash.processedSpecialESR = false;
                        anewcash.docID = 0;
                        anewcash.receiptDocID = 0;
                        anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                        if (globaleWerte.Instance().nutzeReplikation == true)
                        {
                            anewcash.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                        }
                        anewcash.Save();
                        // The new ID is appended only when the open-items ID list already holds
                        // entries; an empty list is left empty.
                        if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                            Data.CashLoaders.Instance().listOffenePostenIDs.Add(anewcash.AutoIDCashTermin);

                        // The original is voided in the database and in its cached wrapper, and a
                        // wrapper for the credit is added so the list shows both without a reload.
                        cash.entwertet = true;
                        cash.Save();
                        Data.cashTermineWrapper c = Data.CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();
                        c.entwertet = true;
                        Data.cashTermineWrapper n = new Data.cashTermineWrapper();
                        Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
                        Data.CashLoaders.Instance().cashWrapperList.Add(n);

                    }
                }
                else
                {
                    // For an item already handled through special ESR, the credit is created
                    // unmarked for ESR and already flagged as transferred to the cash register,
                    // and the user is told a document already exists.
                    if (cash.processedSpecialESR == true)
                    {
                        tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                        anewcash.processedSpecialESR = false;
                        anewcash.dokErstelltAm = DateTime.MinValue;
                        anewcash.docID = 0;
                        anewcash.IsGutschrift = true;
                        anewcash.GroupForSummaryInt = -1;
                        anewcash.inBuchhaltungUebertragen = false;
                        anewcash.GroupForGutschrift = gutschriftsNummer;
                        anewcash.isSEPAProcessed = false;
                        anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                        anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                        anewcash.dateCreateCashTermine = DateTime.Now;
                        anewcash.Ausfuehrungstermin = DateTime.Today;
                        anewcash.inBuchhaltungUebertragenKasse = true;
                        anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                        anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();
                        anewcash.receiptDocID = 0;
                        anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                        anewcash.Save();
                        cash.entwertet = true;
                        cash.Save();
                        if (globaleWerte.Instance().nutzeReplikation == true)
                        {
                            anewcash.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                        }
                        // Saved a second time so the repGuid assigned after the first save is also
                        // persisted.
                        anewcash.Save();
                        XtraMessageBox.Show(window,TranslationStrings.TLS_Dokumentschonerzeugt);
                        Data.cashTermineWrapper c = Data.CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();
                        c.entwertet = true;
                        Data.CashLoaders.updateCashTerminToWrapper(c, cash);
                        Data.cashTermineWrapper n = new Data.cashTermineWrapper();
                        Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
                        Data.CashLoaders.Instance().cashWrapperList.Add(n);
                        if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                            Data.CashLoaders.Instance().listOffenePostenIDs.Add(n.AutoIDCashTermin);
                    }

                    // dialogstatus stays false in this method, so this applies only to
                    // unprocessed, non-ESR items whose bezahltAm is MinValue. The ESR branch
                    // leaves cash.processedSpecialESR true, so both branches never run for the
                    // same item, and an unprocessed paid item gets neither credit.
                    if (cash.processedSpecialESR == false && (cash.bezahltAm == DateTime.MinValue || dialogstatus == true))
                    {
                        cash.entwertet = true;
                        tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                        // The credit is created already flagged as ESR-processed and
                        // SEPA-processed with today's document date, and the original is flagged
                        // forDeletion and ESR-processed.
                        anewcash.processedSpecialESR = true;
                        anewcash.dokErstelltAm = DateTime.Today;
                        anewcash.IsGutschrift = true;
                        anewcash.inBuchhaltungUebertragen = false;
                        anewcash.GroupForSummaryInt = -1;
                        anewcash.GroupForGutschrift = gutschriftsNummer;
                        anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                        anewcash.dateCreateCashTermine = DateTime.Now;
                        anewcash.Ausfuehrungstermin = DateTime.Today;
                        anewcash.inBuchhaltungUebertragenKasse = true;
                        anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                        anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();
                        anewcash.isSEPAProcessed = true;
                        anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                        anewcash.receiptDocID = 0;
                        anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                        anewcash.Save();
                        cash.inBuchhaltungUebertragenKasse = true;
                        cash.dokErstelltAm = DateTime.Today;
                        cash.forDeletion = true;
                        cash.processedSpecialESR = true;
                        cash.Save();
                        if (globaleWerte.Instance().nutzeReplikation == true)
                        {
                            anewcash.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                        }
                        anewcash.Save();
                        cash.Save();
                        if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                            Data.CashLoaders.Instance().listOffenePostenIDs.Add(anewcash.AutoIDCashTermin);
                        var ww = Data.CashLoaders.Instance().cashWrapperList.Where(cc => cc.AutoIDCashTermin == cash.AutoIDCashTermin).FirstOrDefault();
                        ww.entwertet = true;
                        Data.cashTermineWrapper n = new Data.cashTermineWrapper();
                        Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
                        Data.CashLoaders.Instance().cashWrapperList.Add(n);
                    }
                    // Hier muss nichts umgebucht werden, weil es im Storno ein neuer Eintrag mit einer neuen BuchungsID entsteht, und dieser
                    // Eintrag dann übertragen wird. Somit selbst für Replikationszwecke -> "Erstellt" in eine Extra Tabelle eintragen.
                    if (globaleWerte.Instance().nutzeReplikation == true)
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                }
                // When credits on billing hours are enabled, the course units booked on this
                // item's tariff are reverted for every item in the loop, including those the user
                // declined.
                if (publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden == true)
                    BookingMethods.revertCourseUnitsDuringBookingOrCancelation(cash.ReferenzTeilnehmerTarif);
                var inits2 = Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == 0 && c.entwertet == false);

            }
            return true;

        }

        /// <summary>
        /// Re-creates the old record as a fresh open item with no dunning level and no document or
        /// accounting state. ReNummer 0 means a number is drawn here; a caller-supplied number lets
        /// several items share one invoice.
        /// </summary>
        public static void createNewInvoiceBasedOnOld(cashTermineWrapper cashwrapper , int ReNummer = 0)
        {
            //Wrapper wird am Ende neu aufgerufen, bzw. manuell hinzugefügt. Plus Änderungen werden sowieso von XP synchronisiert.
            tblCashTermine cashInit = cashwrapper.Datensatz;


            tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cashInit, cashInit.Session, cashInit.Session);
            anewcash.Ausfuehrungstermin = DateTime.Today;
            anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
            anewcash.dateCreateCashTermine = DateTime.Now;
            anewcash.isProcessedCashTermine = false;
            anewcash.entwertet = false;
            anewcash.forDeletion = false;
            anewcash.Mahnstufe = 0;
            anewcash.processedSpecialESR = false;
            anewcash.ReferenzTeilnehmerTarif = cashInit.ReferenzTeilnehmerTarif;
            anewcash.inBuchhaltungUebertragen = false;
            anewcash.inBuchhaltungUebertragenKasse = false;
            anewcash.GroupForGutschrift = -1;
            anewcash.docID = 0 ;
            anewcash.dokErstelltAm = DateTime.MinValue;
            anewcash.receiptDocID = 0;
            anewcash.lastCreatedReceiptDate  = DateTime.MinValue;
            // In credit mode, the copy gets a new credit group and leaves the invoice group with
            // -1.
            if (nutzeGutschriftserstellung)
            {
                anewcash.GroupForGutschrift = streamHelper.CashGutschriftsnummernCheck(DevExpress.Xpo.XpoDefault.Session, gutschriftsChooser.gutschriftNummer);
                anewcash.GroupForSummaryInt = -1;
            }
            else
            {
                if (ReNummer == 0)
                {
                    // Extended numbering reads ctWRAPPER, not cashwrapper, so it relies on
                    // ctWRAPPER having been set by a cash loadForm call.
                    if (classes.publicProperties.Instance().PropertiesClass.NutzeErweiterteRechnungsnummerGenerierung == false)
                        ReNummer = streamHelper.CashNummernCheck();
                    else
                        ReNummer = streamHelper.CashNummernCheck(Convert.ToInt32(ctWRAPPER.Datensatz.ReferenzTeilnehmerTarif.FromDate.ToString("yy")) , ctWRAPPER.VeranstalterAdresseTNID);
                }
                anewcash.GroupForSummaryInt = ReNummer;
                anewcash.GroupForGutschrift = -1;
            }
            anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Rechnung Neu erstellt von " + cashInit.AutoIDCashTermin.ToString();
            if (globaleWerte.Instance().nutzeReplikation == true)
            {
                anewcash.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
            }
            anewcash.Save();
            // SEPA dates are set on the saved record.
            BookingMethods.setSEPADates(anewcash);

            // The new record is added to the cache as a wrapper so it appears without a reload.
            Data.cashTermineWrapper n = new Data.cashTermineWrapper();
            Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
            Data.CashLoaders.Instance().cashWrapperList.Add(n);
        }

        /// <summary>
        /// Cancels one record without questions, using the credit number given by the caller. It
        /// deletes the record's dunning items, creates one credit according to the record's payment
        /// state, voids the original and sets lastGeneratedGutschrift to the credit it created.
        /// </summary>
        public static void komplettStornoOhneNachfragen(cashTermineWrapper cashWrapper, System.Windows.Forms.IWin32Window window , int Gutschriftsnummer)
        {
            bool dialogstatus = false;

            global::K3Daten.procHelper.reloadCashtermin(cashWrapper);
            tblCashTermine cash = cashWrapper.Datensatz;
            var mahneintraege = Data.CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe > 0);
            // Builds a lookup keyed by AutoIDCashTermin; ToDictionary throws if two dunning
            // wrappers share an ID.
            var mahneintraegeID = mahneintraege.ToDictionary(x => x.AutoIDCashTermin);
            if (mahneintraege.Count() > 0)
            {
                // An information message only; the user has no choice here.
                XtraMessageBox.Show(window,TranslationStrings.TLS_Mahnungengeloescht);

                // Matching wrappers are collected into a separate list first, because removing
                // them while enumerating cashWrapperList would throw.
                List<Data.cashTermineWrapper> crp = new List<Data.cashTermineWrapper>();
                foreach (Data.cashTermineWrapper c in Data.CashLoaders.Instance().cashWrapperList)
                    if (mahneintraegeID.ContainsKey(c.AutoIDCashTermin))
                        crp.Add(c);

                foreach (cashTermineWrapper c in crp)
                {
                    if (globaleWerte.Instance().nutzeReplikation == true)
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Geloescht, c.Datensatz.repGuid);
                    Data.CashLoaders.Instance().cashWrapperList.Remove(c);
                }
                // The dunning records are deleted in one session call after their wrappers leave
                // the cache.
                DevExpress.Xpo.XpoDefault.Session.Delete(crp.Select(x => x.Datensatz).ToList());
            }

            // Same payment test as in komplettStorno, but the repayment credit is created without
            // asking the user.
            if (cash.isProcessedCashTermine && (cash.bezahltAm <= DateTime.Today || cash.isSEPAProcessed == true))
            {
                    tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                    anewcash.AnzahlZahlungen = cash.AnzahlZahlungen;
                    anewcash.Ausfuehrungstermin = DateTime.Today;
                    anewcash.Auszahlung = true;
                    anewcash.Barzahlung = cash.Barzahlung;
                    anewcash.Buchungsvermerk1 = cash.Buchungsvermerk1 + "RL";
                    anewcash.CashBetrag = cash.CashBetrag;
                    anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                    anewcash.dateCreateCashTermine = DateTime.Now;
                    anewcash.ExtraKostenTabelle = cash.ExtraKostenTabelle;
                    anewcash.isProcessedCashTermine = false;
                    anewcash.docID = 0;
                    anewcash.Mahnstufe = 0;
                    anewcash.OriginalNetto = cash.OriginalNetto;
                    // bezahltAm is cleared so the credit starts out unpaid.
                    anewcash.bezahltAm = DateTime.MinValue;
                    anewcash.dokErstelltAm = DateTime.MinValue;
                    anewcash.receiptDocID = 0;
                    anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                    anewcash.processedSpecialESR = false;
                    anewcash.ReferenzTeilnehmerTarif = cash.ReferenzTeilnehmerTarif;

                    anewcash.GutschriftsVorgaenger = cash.AutoIDCashTermin;
                    anewcash.UmsatzsteuerWertWaehrung = cash.UmsatzsteuerWertWaehrung;
                    anewcash.AnzeigeString = cash.AnzeigeString + "\r\nRücküberweisung";
                    anewcash.IsGutschrift = true;
                    anewcash.inBuchhaltungUebertragen = false;
                    anewcash.inBuchhaltungUebertragenKasse = false;
                    anewcash.GroupForGutschrift = Gutschriftsnummer;
                    anewcash.isSEPAProcessed = false;
                    anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                    anewcash.GroupForSummaryInt = -1;
                    anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                    anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();

                    if (globaleWerte.Instance().nutzeReplikation == true)
                    {
                        anewcash.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                    }
                    anewcash.Save();
                    if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                        Data.CashLoaders.Instance().listOffenePostenIDs.Add(anewcash.AutoIDCashTermin);

                    cash.entwertet = true;
                    cash.Save();
                    // The wrapper passed in is updated directly, so the caller sees it as voided.
                    cashWrapper.entwertet = true;
                    Data.cashTermineWrapper n = new Data.cashTermineWrapper();
                    Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
                    Data.CashLoaders.Instance().cashWrapperList.Add(n);
                    lastGeneratedGutschrift = anewcash;
            }
            else
            {
                // An item already handled through special ESR gets a credit not yet transferred to
                // the cash register, and the user is told a document already exists.
                if (cash.processedSpecialESR == true)
                {
                    tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                    anewcash.processedSpecialESR = false;
                    anewcash.dokErstelltAm = DateTime.MinValue;
                    anewcash.docID = 0;
                    anewcash.IsGutschrift = true;
                    anewcash.GroupForSummaryInt = -1;
                    anewcash.inBuchhaltungUebertragen = false;
                    anewcash.GroupForGutschrift = Gutschriftsnummer;
                    anewcash.isSEPAProcessed = false;
                    anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                    anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                    anewcash.dateCreateCashTermine = DateTime.Now;
                    anewcash.Ausfuehrungstermin = DateTime.Today;
                    anewcash.inBuchhaltungUebertragenKasse = false;
                    anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                    anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();
                    anewcash.receiptDocID = 0;
                    anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                    anewcash.Save();
                    cash.entwertet = true;
                    cash.Save();
                    if (globaleWerte.Instance().nutzeReplikation == true)
                    {
                        anewcash.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                    }
                    // Saved again so the repGuid assigned after the first save is persisted.
                    anewcash.Save();
                    XtraMessageBox.Show(window,TranslationStrings.TLS_Dokumentschonerzeugt);
                    cashWrapper.entwertet = true;
                    Data.cashTermineWrapper abc = new Data.cashTermineWrapper();
                    Data.CashLoaders.copyCashTerminToWrapper(abc, anewcash);
                    Data.CashLoaders.Instance().cashWrapperList.Add(abc);
                    if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                        Data.CashLoaders.Instance().listOffenePostenIDs.Add(abc.AutoIDCashTermin);
                    lastGeneratedGutschrift = anewcash;
                }

                // With dialogstatus false, this applies only to unprocessed, non-ESR items that
                // were never paid. It creates an ESR- and SEPA-processed credit and flags the
                // original forDeletion.
                if (cash.processedSpecialESR == false && (cash.bezahltAm == DateTime.MinValue || dialogstatus == true))
                {
                    cash.entwertet = true;
                    tblCashTermine anewcash = global::K3Daten.dbMaps.tblCashTermineWriteNew(cash, cash.Session, cash.Session);
                    anewcash.processedSpecialESR = true;
                    anewcash.dokErstelltAm = DateTime.Today;
                    anewcash.IsGutschrift = true;
                    anewcash.inBuchhaltungUebertragen = false;
                    anewcash.GroupForSummaryInt = -1;
                    anewcash.GroupForGutschrift = Gutschriftsnummer;
                    anewcash.isSEPAProcessed = true;
                    anewcash.SEPAUsedEndToEndReference = cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife + "-GU" + (anewcash.GroupForGutschrift).ToString();
                    anewcash.CreatorCashTermin = Datenbank.Login.frm_login.Instance().User;
                    anewcash.dateCreateCashTermine = DateTime.Now;
                    anewcash.Ausfuehrungstermin = DateTime.Today;
                    anewcash.inBuchhaltungUebertragenKasse = true;
                    anewcash.UrsprungsrechungsID = cash.AutoIDCashTermin;
                    anewcash.BuchungsvermerkLong = anewcash.BuchungsvermerkLong + " Kursstorno durch: " + Datenbank.Login.frm_login.Instance().User + " um " + DateTime.Now.ToString() + " von Buchungsnummer: " + cash.AutoIDCashTermin.ToString();

                    anewcash.receiptDocID = 0;
                    anewcash.lastCreatedReceiptDate = DateTime.MinValue;
                    anewcash.Save();
                    cash.inBuchhaltungUebertragenKasse = true;
                    cash.dokErstelltAm = DateTime.Today;
                    cash.forDeletion = true;
                    cash.processedSpecialESR = true;
                    cash.Save();
                    if (globaleWerte.Instance().nutzeReplikation == true)
                    {
                        anewcash.repGuid = streamHelper.getGuid();
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Erstellt, anewcash.repGuid);
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
                    }

                    // Both records are saved again after replication so any repGuid assigned to
                    // the credit is stored.
                    anewcash.Save();
                    cash.Save();
                    if (Data.CashLoaders.Instance().listOffenePostenIDs.Count > 0)
                        Data.CashLoaders.Instance().listOffenePostenIDs.Add(anewcash.AutoIDCashTermin);
                    cashWrapper.entwertet = true;
                    Data.cashTermineWrapper n = new Data.cashTermineWrapper();
                    Data.CashLoaders.copyCashTerminToWrapper(n, anewcash);
                    Data.CashLoaders.Instance().cashWrapperList.Add(n);
                    lastGeneratedGutschrift = anewcash;
                }

                // Hier muss nichts umgebucht werden, weil es im Storno ein neuer Eintrag mit einer neuen BuchungsID entsteht, und dieser
                // Eintrag dann übertragen wird. Somit selbst für Replikationszwecke -> "Erstellt" in eine Extra Tabelle eintragen.
                if (globaleWerte.Instance().nutzeReplikation == true)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Bearbeitet, cash.repGuid);
            }
            // Course units on the tariff are reverted when credits on billing hours are enabled,
            // whichever branch ran above.
            if(publicProperties.Instance().PropertiesClass.nutzeGutschriftsgewährungAufVerrechnungsstunden == true)
                BookingMethods.revertCourseUnitsDuringBookingOrCancelation(cash.ReferenzTeilnehmerTarif);
        }

    }
}
