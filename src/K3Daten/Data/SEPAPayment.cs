/*
 * Builds SEPA XML payment files with the Subsembly.Sepa library from lists of tblCashTermine
 * entries, and writes them into a documents folder under the assembly directory. Each public entry
 * point stores the properties in the static props field and runs one builder. One builder makes a
 * payment information block for each summary group, one collects all debits into a single block
 * with a procedure, sequence type and date chosen by the caller, and one builds credit transfers
 * grouped by GroupForGutschrift. Each builder creates the static document, sets the initiating
 * party and then walks the list, marking and saving entries before it adds the transactions. All
 * of this state is static and shared, so calls must not overlap.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Subsembly.Sepa;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace K3Daten.Data
{
    using DevExpress.XtraEditors;
    using MITETOR.classes;
    using K3Daten;
    using KursOrganizer.Common.DateAndTime;
    using System.Windows.Forms;
    using propClass = K3Daten.replikationsStatus.propClass;
    using repStatus = K3Daten.replikationsStatus.repStatus;

    /// <summary>
    /// Holds only static members. Every builder writes into the one static document, so a second
    /// call replaces whatever message the first call built.
    /// </summary>
    public class SEPAPayment
    {
        /// <summary>
        /// This message kind is used by both direct-debit entry points. The builders cast the
        /// created message to SepaDirectDebitPaymentInitiation, so this value must select a
        /// direct-debit message or the cast throws.
        /// </summary>
        private const SepaWellKnownMessageInfos infoDebit = (SepaWellKnownMessageInfos)16;
        /// <summary>
        /// Holds the properties passed in by the last entry-point call. Every private builder reads
        /// its account data, procedure, lead times and options from here, so an entry point must
        /// set it before calling a builder.
        /// </summary>
        private static KursOrganizer.CProperties props;

        /// <summary>
        /// The SEPA document being built. Each NewPaymentInitiation helper replaces it, and
        /// _WriteDocument writes it, so one of those helpers must run before any write.
        /// </summary>
        private static Subsembly.Sepa.SepaDocument document = null;
        /// <summary>
        /// Summary group numbers that the collecting direct-debit builder skips. The first
        /// createSEPAFile overload clears this list. The overload that takes the caller's list
        /// appends to it without clearing, so numbers pile up across those calls until the first
        /// overload runs again.
        /// </summary>
        private static List<int> _allreadyProcessed = new List<int>();

        /// <summary>
        /// Singleton wegen den Eigenschaften.
        /// </summary>
        private static centralTempDataStore data = centralTempDataStore.Instance();

        /// <summary>
        /// Starts the grouped direct-debit run. It clears the skip list, which only the collecting
        /// builder reads, stores the properties and builds one payment information block for each
        /// summary group in the list.
        /// </summary>
        public static void createSEPAFile(List<tblCashTermine> baseList, KursOrganizer.CProperties prop, int VeranstalterID, System.Windows.Forms.IWin32Window window)
        {
            _allreadyProcessed.Clear();
            props = prop;
            NewPaymentInitiation(infoDebit, baseList, VeranstalterID, window);
        }

        /// <summary>
        /// Starts the collecting direct-debit run with the procedure, sequence type and collection
        /// date chosen by the caller. The caller's numbers are appended to the skip list and later
        /// compared with each entry's GroupForSummaryInt, not with its AutoID.
        /// </summary>
        public static void createSEPAFile(List<tblCashTermine> baseList, KursOrganizer.CProperties prop, int VeranstalterID, bool onePaymentItem, tblCashTermine.sepaCore corVerfahren, tblCashTermine.sepaStateAbbuchung abbuchungsstatus, DateTime datumDerAbbuchung, System.Windows.Forms.IWin32Window window, List<int> alreadyProcessed)
        {
            _allreadyProcessed.AddRange(alreadyProcessed);
            props = prop;
            NewPaymentInitiationOneSepaDirectDebitPaymentInformation(infoDebit, baseList, VeranstalterID, corVerfahren, abbuchungsstatus, datumDerAbbuchung, window);
        }

        public static void createSEPAFile()
        {

        }

        /// <summary>
        /// Starts a credit-transfer run over the entries not yet marked SEPA-processed. If there
        /// are none, it shows a message and builds nothing, so no file is written.
        /// </summary>
        public static void createSEPAFileGutschriften(List<tblCashTermine> baseList, KursOrganizer.CProperties prop, int VeranstalterID, System.Windows.Forms.IWin32Window window)
        {
            int listcount = (from c in baseList where c.isSEPAProcessed == false select c).Count();
            if (listcount == 0)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_KeineDateninProzessliste);
                return;
            }


            props = prop;
            // Message kind for the credit transfer. NewPaymentInitiationGutschriften casts the
            // created message to SepaCreditTransferPaymentInitiation, so this value must produce
            // that type.
            const SepaWellKnownMessageInfos infoCredit = (SepaWellKnownMessageInfos)9;
            // The builder only receives unprocessed entries. An entry marked processed by an
            // earlier run therefore never reaches it again.
            List<tblCashTermine> localList = (from c in baseList where c.isSEPAProcessed == false select c).ToList<tblCashTermine>();
            NewPaymentInitiationGutschriften(infoCredit, localList, VeranstalterID, window);
        }
    
        /// <summary>
        /// Serializes the static document into the given stream. Each builder first writes once
        /// into a throwaway MemoryStream, so an error in serializing is reported before the real
        /// file write.
        /// </summary>
        private static void _WriteDocument(Stream aStream)
        {
            Debug.Assert(aStream != null);
            document.WriteDocument(aStream);
        }

        #region Zur Erstellung gruppiert als Firmenlastschrift

        /// <summary>
        /// Builds one direct-debit message in which every summary group of the list becomes its own
        /// payment information block with one transaction for the group total. It creates the
        /// document, sets the initiating party, then walks the list. A failure while setting up
        /// shows a message and returns before any entry is saved or any file is written.
        /// </summary>
        private static void NewPaymentInitiation(SepaWellKnownMessageInfos nWellKnownMessageInfo, List<tblCashTermine> baselist, int VeranstalterId, System.Windows.Forms.IWin32Window window)
        {
            // Replaces the static document. The new direct-debit message is read back below
            // through document.Message, because the helper keeps it only in a local.
            NewPaymentInitiation(SepaMessageInfo.Create(nWellKnownMessageInfo));

            document.Message.CreationDateTime = DateTime.Now;
            bool useMultiInvoiceSetting = false;
            // Grouping is used when a multi-booking option is set or the multi-invoice flag is on.
            // Without it, each entry is only saved and charged its own amount.
            if (props.kursBuchungMehrfachBuchungsOptionen != KursOrganizer.CProperties.kursbuchungsOptionen.keine || props.UseSEPAMultiInvoiceSetting) { useMultiInvoiceSetting = true; }
            // AutoIDs of entries already counted in a group total during this run. Later entries
            // of the same group are skipped, so each group is charged once.
            List<int> _processedAutoIDCashTermine = new List<int>();
            SepaDirectDebitPaymentInitiation aPaymentInitiation = (SepaDirectDebitPaymentInitiation)document.Message;
            aPaymentInitiation.CreationDateTime = DateTime.Now;

            #region Festlegung Initiator

            tblTeilnehmer VeranstalterAdresse = null;
            string nNameDesKontoinhabers = string.Empty;
            string nIbanNummer = string.Empty;
            string nBicCode = string.Empty;

            // The organizer's own bank account is used only when the multi-address and
            // multi-account options are both active and an organizer ID other than 0 was passed.
            // Otherwise the company account from the properties is the creditor.
            if (props.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.aktiviert && props.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.aktiviert && VeranstalterId != 0)
            {
                VeranstalterAdresse = dbLookUp.getTeilnehmerByID(VeranstalterId);

                // Loads the organizer's bank accounts before counting them. With no account on
                // file, the run stops with a message.
                VeranstalterAdresse.TeilnehmerBank.Load();
                if (VeranstalterAdresse.TeilnehmerBank.Count == 0)
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontodatenhinterlegen);
                    return;
                }

                try
                {
                    tblKonto itemTblKonto = VeranstalterAdresse.TeilnehmerBank[0];
                    string abgekuertzerKontoInhaber = itemTblKonto.KontoInhaber;
                    // A holder name longer than 50 characters is cut to its first 49. For example,
                    // a 60-character name becomes 49 characters, while a name of exactly 50 is
                    // kept.
                    if (abgekuertzerKontoInhaber.Length > 50) abgekuertzerKontoInhaber = abgekuertzerKontoInhaber.Substring(0, 49);

                    nNameDesKontoinhabers = abgekuertzerKontoInhaber;
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(itemTblKonto.BICCode);
                    aPaymentInitiation.InitiatingParty.Name = nNameDesKontoinhabers;
                    nBicCode = itemTblKonto.BICCode;
                    nIbanNummer = itemTblKonto.IBANCode;

                }
                catch
                {
                    // Any exception while reading the first account or building the BIC ends the
                    // run with a message. No entry has been changed at this point.
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }

            }
            else
            {
                try
                {
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(props.SEPABicFirmenkonto);
                    aPaymentInitiation.InitiatingParty.Name = props.NameDesKunden;
                    nIbanNummer = props.SEPAIbanFirmenkonto;
                    nNameDesKontoinhabers = props.NameDesKunden;
                    nBicCode = props.SEPABicFirmenkonto;
                }
                catch
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }

            }

            // The initiating party must pass the library's validation before any entry is touched.
            // An invalid party ends the run here, before any save or file write.
            bool result1 = aPaymentInitiation.InitiatingParty.IsValid;

            if (!result1)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_SEPADatennichtvalide);
                return;
            }
            #endregion Festlegung Initiator

            bool result2 = aPaymentInitiation.IsValid;

            foreach (tblCashTermine c in baselist)
            {
                // Skips an entry that was already counted in the total of an earlier member of its
                // group.
                if (_processedAutoIDCashTermine.Contains(c.AutoIDCashTermin)) continue;

                bool addItem = true;

                // When the customer name contains one fixed text, groups whose invoice total from
                // getTotalAmountOfInvoice is below 1.51 are left out entirely. They get no
                // bookkeeping, no payment block and no transaction.
                if (!string.IsNullOrEmpty(props.NameDesKunden) && props.NameDesKunden.ToLower().Contains("obravio"))
                {
                    if (K3Daten.procHelper.getTotalAmountOfInvoice(c.GroupForSummaryInt) < Convert.ToDecimal(1.51)) addItem = false;
                }
                
                if (addItem)
                {
                    XPCollection<tblCashTermine> referenzGesamtBetraege = null;
                    referenzGesamtBetraege = new XPCollection<tblCashTermine>(XpoDefault.Session);
                    referenzGesamtBetraege.Filter = CriteriaOperator.Parse("GroupForSummaryInt = " + c.GroupForSummaryInt.ToString() + " AND IsGutschrift = false AND entwertet = false" + " AND Mahnstufe=0");
                    // Loading is disabled, so the collection does not query the database with the
                    // filter. It holds only what the AddRange below puts into it.
                    referenzGesamtBetraege.LoadingEnabled = false;

                    // Takes every list entry with the same GroupForSummaryInt, including c itself.
                    // A group that has only one entry in the list therefore gives a count of 1.
                    var filteredList = from co in baselist where co.GroupForSummaryInt == c.GroupForSummaryInt && c.entwertet == false select co;
                    if (filteredList != null)
                    {
                        referenzGesamtBetraege.AddRange(filteredList);
                    }

                    string nameOfBesteller = string.Empty;
                    string nameOfKontoinhaberIfDiff = string.Empty;
                    string ibanNrOfKontoinhaberIfDiff = string.Empty;
                    decimal amountToBePayedByKonto = default(decimal);
                    tblCashTermine.sepaStateAbbuchung statusAbbuchung = 0;

                    string endToEndRef = string.Empty;

                    // The end-to-end reference is a mandate reference, a hyphen and the group
                    // number; mandate M-17 and group 4052 give M-17-4052. In tariff mode the
                    // mandate comes from the tariff. Otherwise it comes from the orderer's first
                    // bank account, with the tariff as fallback when there is no account.
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SEPAMandatsreferenzBezug == KursOrganizer.CProperties.SepaReferenceBezug.TeilnehmerTarif)
                        endToEndRef = c.ReferenzTeilnehmerTarif.SEPAMandatsReference + "-" + c.GroupForSummaryInt.ToString();
                    else
                    {
                        //mit Konto ref kontostrings laden
                        tblKonto konto = c.ReferenzTeilnehmerTarif.Besteller != null ? c.ReferenzTeilnehmerTarif.Besteller.TeilnehmerBank.FirstOrDefault() : null;
                        if (konto != null)
                            endToEndRef = konto.SEPAMandatsReferenz + "-" + c.GroupForSummaryInt.ToString();
                        else
                            endToEndRef = c.ReferenzTeilnehmerTarif.SEPAMandatsReference + "-" + c.GroupForSummaryInt.ToString();
                    }

                    // only update entries for the chosen firm account
                    if (c.VeranstalterAdresseID == VeranstalterId || VeranstalterId == 0)
                    {

                        #region In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                        // Grouped handling applies only to entries that are not yet processed, not
                        // paid in cash and have a customer IBAN. Such an entry gets the creditor
                        // IBAN and the reference, is marked SEPA-processed, and is also marked
                        // paid now when the no-camt option is set.
                        if (useMultiInvoiceSetting && !c.isProcessedCashTermine && !c.Barzahlung && !string.IsNullOrEmpty(c.IBANKunde))
                        {
                            c.KontonummerBankabgleich = nIbanNummer; c.SEPAUsedEndToEndReference = endToEndRef;
                            c.isSEPAProcessed = true;
                            if (publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                            {
                                c.bezahltAm = DateTime.Now;
                                c.isProcessedCashTermine = true;
                            }
                            // The sequence type and the collection-date rules below depend on the
                            // status read here. Outside this branch the status keeps the value 0.
                            c.Save(); statusAbbuchung = c.SEPAStateAbbuchungAbfolge;

                            _processedAutoIDCashTermine.Add(c.AutoIDCashTermin);
                            // With more than one group member, the amount is the sum of every
                            // member's amount, each rounded to cents, c included; 12.50 and 7.25
                            // give 19.75. A lone entry adds its own amount without rounding.
                            if (referenzGesamtBetraege.Count > 1)
                            {
                                foreach (tblCashTermine cFromFilter in referenzGesamtBetraege)
                                {
                                    amountToBePayedByKonto += Math.Round(cFromFilter.CashBetrag, 2);
                                    if (cFromFilter != c)
                                    {
                                        // Each other member is recorded so the outer loop skips
                                        // it, and it gets the same IBAN and reference as c.
                                        _processedAutoIDCashTermine.Add(cFromFilter.AutoIDCashTermin);
                                        cFromFilter.isSEPAProcessed = true;
                                        cFromFilter.KontonummerBankabgleich = nIbanNummer; cFromFilter.SEPAUsedEndToEndReference = endToEndRef;

                                        
                                        if(publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                                        {
                                            cFromFilter.bezahltAm = DateTime.Now;
                                            cFromFilter.isProcessedCashTermine = true;
                                        }
                                        //Die Tarifbausteine werden nicht in der CashTerminwrapperliste gewartet. Der Lastschriftlauf aber wird mit dem  cFromFilter  berechnet,
                                        //also kommt es zu falschen Mahnstufen, da in dieser Liste nicht der korrekte SEPA-Abbuchungsstatus vorliegt.
                                        cashTermineWrapper wrapperItem = CashLoaders.Instance().cashWrapperList.FirstOrDefault(x => x.AutoIDCashTermin == cFromFilter.AutoIDCashTermin);
                                        if(cFromFilter.SEPAStateAbbuchungAbfolge == tblCashTermine.sepaStateAbbuchung.Recurring) statusAbbuchung = c.SEPAStateAbbuchungAbfolge;

                                        // The wrapper's flags and record are updated only when the
                                        // loaded wrapper list holds an item with this AutoID.
                                        // Otherwise only the entry itself is changed.
                                        if(wrapperItem != null)
                                        {
                                            wrapperItem.isSEPAProcessed = true;
                                            wrapperItem.EndToEndReference = endToEndRef;
                                            wrapperItem.Datensatz.isSEPAProcessed = true;
                                            wrapperItem.Datensatz.SEPAUsedEndToEndReference = endToEndRef;

                                            if (publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                                            {
                                                wrapperItem.Datensatz.bezahltAm = DateTime.Now;
                                                wrapperItem.Datensatz.isProcessedCashTermine = true;

                                                wrapperItem.bezahltAm = DateTime.Now;
                                                wrapperItem.isProcessedCashTermine = true;
                                            }

                                            wrapperItem.Datensatz.Save();
                                        }

                                    }

                                    // When replication is on, an insert entry is recorded for
                                    // every group member, c included, before that member is saved.
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cFromFilter.repGuid, null);
                                    }

                                    // Every member is saved here, so c, which was saved above, is
                                    // saved a second time.
                                    cFromFilter.Save();
                                }
                            }
                            else
                            {
                                amountToBePayedByKonto += c.CashBetrag;
                            }
                        }
                        else
                        {
                            // Outside grouped handling, the entry is only saved and charged its
                            // own amount. No SEPA flags or reference are set on it.
                            c.Save();
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, c.repGuid, null);
                            }
                            amountToBePayedByKonto = c.CashBetrag;
                        }

                        #endregion In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                    }

                    #region Bezahler erzeugen
                    SepaDirectDebitPaymentInformation aPaymentInfo;
                    // Each group gets its own payment information block with the creditor IBAN and
                    // BIC found above. One run can therefore produce many blocks, each with its
                    // own sequence type and date.
                    aPaymentInfo = (SepaDirectDebitPaymentInformation)aPaymentInitiation.NewPaymentInformation();
                    aPaymentInfo.CreditorAccountIBAN = new SepaIBAN(SepaIBAN.Capture(nIbanNummer));
                    aPaymentInfo.CreditorAgentBIC = new SepaBIC(nBicCode);

                    // Maps the status to a sequence type code. A status that matches no case
                    // leaves SequenceType unset on this block.
                    switch (statusAbbuchung)
                    {
                        case tblCashTermine.sepaStateAbbuchung.Final:
                            aPaymentInfo.SequenceType = "FNAL";
                            break;
                        case tblCashTermine.sepaStateAbbuchung.First:
                            aPaymentInfo.SequenceType = "FRST";
                            break;
                        case tblCashTermine.sepaStateAbbuchung.OneTime:
                            aPaymentInfo.SequenceType = "OOFF";
                            break;
                        case tblCashTermine.sepaStateAbbuchung.Recurring:
                            aPaymentInfo.SequenceType = "RCUR";
                            break;
                        default:
                            break;
                    }

                    // B2B: a payment day of today or earlier is replaced in the file by tomorrow,
                    // and the stored payment day of every group member becomes today plus one
                    // workday through AddWorkdays. A later payment day is used unchanged.
                    if (props.SEPAAuswahlStandardVerfahrenBasislastschrift == KursOrganizer.CProperties.sepaCore.B2B)
                    {
                        if(c.calculatedPaymentDay.Date <= DateTime.Today)
                        {
                            aPaymentInfo.RequestedCollectionDate = DateTime.Today.AddDays(1);
                            foreach(tblCashTermine cl in referenzGesamtBetraege)
                            {
                                cl.calculatedPaymentDay = DateTime.Today.AddWorkdays(1);
                                if (globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cl.repGuid, null);
                                }
                                cl.Save();
                            }
                        }
                        else aPaymentInfo.RequestedCollectionDate = c.calculatedPaymentDay;
                    }

                    if (props.SEPAAuswahlStandardVerfahrenBasislastschrift == KursOrganizer.CProperties.sepaCore.Core)
                    {

                        // Core, first or one-off: a payment day on or before today plus
                        // SEPAVorlaufzeitTypFIRST workdays is replaced by that date, both in the
                        // file and on every saved group member. With a lead time of 5 and a
                        // payment day two workdays away, the result is today plus 5 workdays.
                        if (statusAbbuchung == tblCashTermine.sepaStateAbbuchung.First || statusAbbuchung == tblCashTermine.sepaStateAbbuchung.OneTime)
                        {
                            DateTime tmpDate = DateTime.Today.AddWorkdays(props.SEPAVorlaufzeitTypFIRST);
                            if (c.calculatedPaymentDay.Date <= tmpDate)
                            {
                                aPaymentInfo.RequestedCollectionDate = tmpDate;
                                foreach (tblCashTermine cl in referenzGesamtBetraege)
                                {
                                    cl.calculatedPaymentDay = tmpDate;
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cl.repGuid, null);
                                    }
                                    cl.Save();
                                }
                            }
                            else aPaymentInfo.RequestedCollectionDate = c.calculatedPaymentDay;
                        }
                        // Recurring and final debits run the same push-forward rule with the same
                        // lead-time property. A status that matches neither branch leaves the
                        // collection date unset here.
                        if (statusAbbuchung == tblCashTermine.sepaStateAbbuchung.Recurring || statusAbbuchung == tblCashTermine.sepaStateAbbuchung.Final)
                        {
                            DateTime tmpDate = DateTime.Today.AddWorkdays(props.SEPAVorlaufzeitTypFIRST);
                            if (c.calculatedPaymentDay.Date <= tmpDate)
                            {
                                aPaymentInfo.RequestedCollectionDate = tmpDate;
                                foreach (tblCashTermine cl in referenzGesamtBetraege)
                                {
                                    cl.calculatedPaymentDay = tmpDate;
                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cl.repGuid, null);
                                    }
                                    cl.Save();
                                }
                            }
                            else aPaymentInfo.RequestedCollectionDate = c.calculatedPaymentDay;
                        }

                    }

                    // The local instrument code is the name of the chosen procedure value as
                    // returned by ToString.
                    aPaymentInfo.LocalInstrumentCode = props.SEPAAuswahlStandardVerfahrenBasislastschrift.ToString();

                    aPaymentInfo.Creditor.Name = props.NameDesKunden;

                    // The block is added to the message first. Its transaction is attached below
                    // through the block's own transaction list.
                    aPaymentInitiation.PaymentInformations.Add(aPaymentInfo);
                    bool result3 = aPaymentInfo.IsValid;
                    bool result4 = aPaymentInfo.Creditor.IsValid;
                    #endregion Bezahler erzeugen

                    #region Zahlpflichtigen hinzufügen
                    SepaDirectDebitTransactionInformation aTransactionInfo;
                    aTransactionInfo = (SepaDirectDebitTransactionInformation)aPaymentInfo.NewTransactionInformation();

                    // The amount is rounded to two decimals with the default Math.Round mode. A
                    // lone amount of 10.005 therefore becomes 10.00.
                    aTransactionInfo.Amount = Math.Round(amountToBePayedByKonto, 2);
                    aTransactionInfo.AmountCurrency = "EUR";
                    aTransactionInfo.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aTransactionInfo.DebtorAccountIBAN = new SepaIBAN(c.IBANKunde.ToUpper());
                    // When the stored BIC equals the placeholder text, a fixed BIC is written
                    // instead of the customer's value.
                    if (c.BICKunde == "näher identifizieren") aTransactionInfo.DebtorAgentBIC = new SepaBIC("SOLADES1HDB"); else aTransactionInfo.DebtorAgentBIC = new SepaBIC(c.BICKunde);
                    aTransactionInfo.EndToEndId = endToEndRef;


                    // The mandate ID and signing date follow the same source choice as the
                    // end-to-end reference above. They fall back to the tariff when the orderer
                    // has no bank account.
                    if(publicProperties.Instance().PropertiesClass.SEPAMandatsreferenzBezug == KursOrganizer.CProperties.SepaReferenceBezug.TeilnehmerTarif)
                    {
                        aTransactionInfo.MandateIdentification = c.ReferenzTeilnehmerTarif.SEPAMandatsReference;
                        aTransactionInfo.MandateDateOfSignature = c.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate;
                    }
                    else
                    {
                        tblKonto konto = c.ReferenzTeilnehmerTarif.Besteller != null ? c.ReferenzTeilnehmerTarif.Besteller.TeilnehmerBank.FirstOrDefault() : null;
                        if(konto != null)
                        {
                            aTransactionInfo.MandateDateOfSignature = konto.SEPAMandatsReferenzCreatedOn;
                            aTransactionInfo.MandateIdentification = konto.SEPAMandatsReferenz;
                        }
                        else
                        {
                            aTransactionInfo.MandateIdentification = c.ReferenzTeilnehmerTarif.SEPAMandatsReference;
                            aTransactionInfo.MandateDateOfSignature = c.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate;
                        }
                    }


                    string nKundenNummerDesBesteller = string.Empty;
                    try
                    {
                        // The member number is the content of the orderer's contact detail whose
                        // method name is Mitglieds-Nr. Any exception leaves it empty.
                        tblContactDetails nKundenNummerDesBest = c.Besteller.TeilnehmerKontaktDetails.Where(x => x.methodName == "Mitglieds-Nr.").FirstOrDefault();
                        if (nKundenNummerDesBest != null) nKundenNummerDesBesteller = nKundenNummerDesBest.itemContent;
                    }
                    catch { };
                    try
                    {
                        // The remittance text is the member number, first name and last name,
                        // separated by spaces. If a reference on that path is missing, the
                        // exception is swallowed and no remittance text is set.
                        aTransactionInfo.RemittanceInformation = string.Format("{0} {1} {2}", nKundenNummerDesBesteller, c.ReferenzTeilnehmerTarif.RefToTeilnehmer.Vorname, c.ReferenzTeilnehmerTarif.RefToTeilnehmer.Nachname);
                    }
                    catch { };
                    aTransactionInfo.Debtor.Name = c.Besteller.DisplayName;    // add Busname / Forname - Surename of payer

                    aPaymentInfo.TransactionInformations.Add(aTransactionInfo);
                    bool result5 = aTransactionInfo.IsValid;
                    bool result6 = aPaymentInfo.IsValid;
                    bool result7 = aPaymentInitiation.IsValid;
                    #endregion Zahlpflichtigen hinzufügen
                }
            }

            bool result8 = aPaymentInitiation.IsValid;

            #region Datei speichern 
            try
            {
                // A trial write into memory. An exception here only shows a message; the file
                // below is still created and written.
                _WriteDocument(new MemoryStream());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format("Fehler beim initialen Datei schreiben. Der Fehlercode lautet:{0}{1}", Environment.NewLine,
                  ex.Message));
            }

            DateTime t1 = DateTime.Now;
            // The file name uses the short date and time with the separators removed, followed by
            // the seconds and milliseconds, so runs within one minute get different names.
            string sDate = t1.ToShortDateString().Replace(".", "");
            string sTime = t1.ToShortTimeString().Replace(":", "");
            string titel = string.Format("SEPAOutput {0}{1}{2}", sDate, sTime, t1.ToString("ssfff"));
            // File.Create replaces an existing file with the same name and throws if the documents
            // folder does not exist. That exception is not caught in this method.
            using (FileStream aStream = File.Create(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, string.Format(@"documents\{0}.xml",titel))))
            {
                bool result10 = aPaymentInitiation.IsValid;
                // An invalid message is reported, but it is still written to the file.
                if (!result10)
                {
                    XtraMessageBox.Show(String.Format(TranslationStrings.TLS_ValidierenFehler, Environment.NewLine,
                        "aPaymentInit is not valid"));
                }

                try { _WriteDocument(aStream); } 
                catch (Exception ex) { XtraMessageBox.Show(String.Format(TranslationStrings.TLS_DateischreibenFehler, Environment.NewLine,
                  ex.Message)); 
                }
            }


            #endregion Datei speichern 
        }

        #endregion Zur Erstellung gruppiert als Firmenlastschrift

        #region Zur Erstellung gruppiert als Überweisung
        /// <summary>
        /// Builds one credit-transfer message with a single payment information block, created
        /// during the initiator step. Each passing GroupForGutschrift group adds one transaction
        /// for its total to that block. A failure during setup shows a message and returns.
        /// </summary>
        private static void NewPaymentInitiationGutschriften(SepaWellKnownMessageInfos nWellKnownMessageInfo, List<tblCashTermine> baselist, int VeranstalterId, System.Windows.Forms.IWin32Window window)
        {
            // Sets both the static document and the static aPaymentInitiation field. This method
            // and its helpers use that field from here on.
            NewPaymentInitiationGutschriften(SepaMessageInfo.Create(nWellKnownMessageInfo));

            document.Message.CreationDateTime = DateTime.Now;
            bool useMultiInvoiceSetting = false;
            if (props.kursBuchungMehrfachBuchungsOptionen != KursOrganizer.CProperties.kursbuchungsOptionen.keine || props.UseSEPAMultiInvoiceSetting) { useMultiInvoiceSetting = true; }
            List<int> _processedAutoIDCashTermine = new List<int>();

            aPaymentInitiation.CreationDateTime = DateTime.Now;

            #region Festlegung Initiator

            tblTeilnehmer VeranstalterAdresse = null;
            string nNameDesKontoinhabers = string.Empty;
            string nIbanNummer = string.Empty;
            string nBicCode = string.Empty;

            if (props.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.aktiviert && props.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.aktiviert && VeranstalterId != 0)
            {
                VeranstalterAdresse = dbLookUp.getTeilnehmerByID(VeranstalterId);

                VeranstalterAdresse.TeilnehmerBank.Load();
                if (VeranstalterAdresse.TeilnehmerBank.Count == 0)
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontodatenhinterlegen);
                    return;
                }

                try
                {
                    // The single block is created and added before the account data is read. Every
                    // later transaction of this run goes into it.
                    pInfo = (SepaCreditTransferPaymentInformation)aPaymentInitiation.NewPaymentInformation();
                    aPaymentInitiation.PaymentInformations.Add(pInfo);

                    pInfo.DebtorAccountCurrency = "EUR";

                    tblKonto itemTblKonto = VeranstalterAdresse.TeilnehmerBank[0];
                    string abgekuertzerKontoInhaber = itemTblKonto.KontoInhaber;
                    if (abgekuertzerKontoInhaber.Length > 50) abgekuertzerKontoInhaber = abgekuertzerKontoInhaber.Substring(0, 49);

                    nNameDesKontoinhabers = abgekuertzerKontoInhaber;
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(itemTblKonto.BICCode);
                    aPaymentInitiation.InitiatingParty.Name = nNameDesKontoinhabers;
                    nBicCode = itemTblKonto.BICCode;
                    nIbanNummer = itemTblKonto.IBANCode;

                    // CreditorSchemeIdentification is assigned twice in this branch. The later
                    // value, the account IBAN, is the one that stays.
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = nIbanNummer;
                    pInfo.DebtorAccountIBAN = new SepaIBAN(nIbanNummer);
                    pInfo.DebtorAgentBIC = new SepaBIC(nBicCode);
                }
                catch
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }

            }
            else
            {
                try
                {
                    pInfo = (SepaCreditTransferPaymentInformation)aPaymentInitiation.NewPaymentInformation();
                    aPaymentInitiation.PaymentInformations.Add(pInfo);

                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(props.SEPABicFirmenkonto);
                    aPaymentInitiation.InitiatingParty.Name = props.NameDesKunden;
                    // Here too the creditor identification is overwritten, in this case with the
                    // company IBAN from the properties.
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAIbanFirmenkonto;
                    nIbanNummer = props.SEPAIbanFirmenkonto;
                    nNameDesKontoinhabers = props.NameDesKunden;
                    nBicCode = props.SEPABicFirmenkonto;

                    pInfo.DebtorAccountIBAN = new SepaIBAN(nIbanNummer);
                    pInfo.DebtorAgentBIC = new SepaBIC(nBicCode);
                    pInfo.Debtor.Name = nNameDesKontoinhabers;

                    bool nbvbgf = pInfo.IsValid;
                }
                catch
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }
            }

            // An invalid initiating party stops the run before any entry is saved.
            bool result1 = aPaymentInitiation.InitiatingParty.IsValid;

            if (!result1)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_SEPADatennichtvalide);
                return;
            }
            #endregion Festlegung Initiator

            bool result2 = aPaymentInitiation.IsValid;
            bool result3 = aPaymentInitiation.PaymentInformations[0].IsValid;

            foreach (tblCashTermine c in baselist)
            {
                if (_processedAutoIDCashTermine.Contains(c.AutoIDCashTermin)) continue;

                bool addItem = true;

                if (!string.IsNullOrEmpty(props.NameDesKunden) && props.NameDesKunden.ToLower().Contains("obravio"))
                {
                    // When the customer name contains one fixed text, groups whose repayment total
                    // from getTotalAmountOfRePayments is below 1.51 are skipped.
                    if (K3Daten.procHelper.getTotalAmountOfRePayments(c.GroupForSummaryInt) < Convert.ToDecimal(1.51)) addItem = false;
                }

                if (addItem)
                {

                    XPCollection<tblCashTermine> referenzGesamtBetraege = null;
                    referenzGesamtBetraege = new XPCollection<tblCashTermine>(XpoDefault.Session);
                    referenzGesamtBetraege.Filter = CriteriaOperator.Parse("GroupForGutschrift = " + c.GroupForGutschrift.ToString() + " AND IsGutschrift = true AND entwertet = false" + " AND Mahnstufe=0");
                    referenzGesamtBetraege.LoadingEnabled = false;

                    // Matches on GroupForGutschrift only, so every list entry of the credit group,
                    // c included, is added to the collection.
                    var filteredList = from co in baselist where co.GroupForGutschrift == c.GroupForGutschrift select co;
                    if (filteredList != null)
                    {
                        referenzGesamtBetraege.AddRange(filteredList);
                    }

                    string nameOfBesteller = string.Empty;
                    string nameOfKontoinhaberIfDiff = string.Empty;
                    string ibanNrOfKontoinhaberIfDiff = string.Empty;
                    decimal amountToBePayedByKonto = default(decimal);
                    tblCashTermine.sepaStateAbbuchung statusAbbuchung = 0;

                    string endToEndRef = string.Empty;

                    // The reference is the block's identification, a hyphen and the credit group;
                    // block ID P1 and group 310 give P1-310. This relies on the block at index 0
                    // that was created in the initiator step.
                    endToEndRef = aPaymentInitiation.PaymentInformations[0].PaymentInformationIdentification + "-" + c.GroupForGutschrift.ToString();

                    // only update entries for the chosen firm account
                    if (c.VeranstalterAdresseID == VeranstalterId || VeranstalterId == 0)
                    {

                        #region In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                        // Unlike the debit builders, this check tests isSEPAProcessed. It also
                        // marks entries paid today whether or not the no-camt option is set.
                        if (useMultiInvoiceSetting && !c.isSEPAProcessed && !c.Barzahlung && !string.IsNullOrEmpty(c.IBANKunde) )
                        {
                            c.KontonummerBankabgleich = nIbanNummer; c.SEPAUsedEndToEndReference = endToEndRef;
                            c.isSEPAProcessed = true;
                            c.bezahltAm = DateTime.Today;
                            c.isProcessedCashTermine = true;
                            c.Save(); statusAbbuchung = c.SEPAStateAbbuchungAbfolge;

                            _processedAutoIDCashTermine.Add(c.AutoIDCashTermin);
                            // The total is summed as in the debit builder: each member's amount
                            // rounded to cents, c included. A lone entry adds its own amount.
                            if (referenzGesamtBetraege.Count > 1)
                            {
                                
                                foreach (tblCashTermine cFromFilter in referenzGesamtBetraege)
                                {
                                    amountToBePayedByKonto += Math.Round(cFromFilter.CashBetrag, 2);
                                    if (cFromFilter != c)
                                    {
                                        _processedAutoIDCashTermine.Add(cFromFilter.AutoIDCashTermin);
                                        cFromFilter.isSEPAProcessed = true;
                                        cFromFilter.KontonummerBankabgleich = nIbanNummer; cFromFilter.SEPAUsedEndToEndReference = endToEndRef;
                                        cFromFilter.bezahltAm = DateTime.Today;
                                        cFromFilter.isProcessedCashTermine = true;

                                        //Die Tarifbausteine werden nicht in der CashTerminwrapperliste gewartet. Der Lastschriftlauf aber wird mit dem  cFromFilter  berechnet,
                                        //also kommt es zu falschen Mahnstufen, da in dieser Liste nicht der korrekte SEPA-Abbuchungsstatus vorliegt.
                                        cashTermineWrapper wrapperItem = CashLoaders.Instance().cashWrapperList.FirstOrDefault(x => x.AutoIDCashTermin == cFromFilter.AutoIDCashTermin);
                                        if (cFromFilter.SEPAStateAbbuchungAbfolge == tblCashTermine.sepaStateAbbuchung.Recurring) statusAbbuchung = c.SEPAStateAbbuchungAbfolge;

                                        if (wrapperItem != null)
                                        {
                                            wrapperItem.isSEPAProcessed = true;
                                            wrapperItem.EndToEndReference = endToEndRef;
                                            wrapperItem.Datensatz.isSEPAProcessed = true;
                                            wrapperItem.Datensatz.SEPAUsedEndToEndReference = endToEndRef;
                                            wrapperItem.Datensatz.isProcessedCashTermine = true;
                                            wrapperItem.Datensatz.bezahltAm = DateTime.Now;

                                            wrapperItem.Datensatz.Save();
                                        }
                                    }

                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cFromFilter.repGuid, null);
                                    }

                                    cFromFilter.Save();
                                }
                            }
                            else
                            {
                                amountToBePayedByKonto += c.CashBetrag;
                            }
                        }
                        else
                        {
                            c.Save();
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, c.repGuid, null);
                            }
                            amountToBePayedByKonto = c.CashBetrag;
                        }

                        #endregion In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                    }

                    #region Bezahler erzeugen
                    #region Überweisung
                    // Each passing group adds one transaction to the single shared block through
                    // the helper, which both creates it and appends it.
                    aTransactionInformation = (SepaCreditTransferTransactionInformation)_AddNewTransactionInformation(pInfo);

                    // Unlike the direct-debit builders, this amount is not rounded again before it
                    // is written.
                    aTransactionInformation.Amount = amountToBePayedByKonto;
                    aTransactionInformation.AmountCurrency = "EUR";
                    aTransactionInformation.EndToEndId = endToEndRef;
                    aTransactionInformation.CreditorAccountIBAN = new SepaIBAN(c.IBANKunde.ToUpper());
                    // The creditor BIC is written only when the option to create files without a
                    // customer BIC is off.
                    if(!publicProperties.Instance().PropertiesClass.NutzeSepaErstellungOhneKundenBIC) aTransactionInformation.CreditorAgentBIC = new SepaBIC(c.BICKunde);

                    // Names pass through Unidecoder, which transliterates non-ASCII characters
                    // into ASCII.
                    aTransactionInformation.Creditor.Name = Unidecoder.Unidecode(c.Besteller.DisplayName);

                    //Überweisung - BezugData zusammen bauen
                    if (c.GutschriftsTarifIDs != null)
                    {
                        // When credit tariff IDs are set, the text uses the group number of the
                        // tariff's first cash entry, plus the course number when a course is
                        // linked. Any exception, for example a tariff with no cash entries, falls
                        // back to the tariff ID and the credit group.
                        tblTarifeTeilnehmer nTarif = dbLookUp.getTarifByID(c.GutschriftsTarifIDs);

                        try
                        {
                            tblCashTermine tblCa = nTarif.gebuchteTarifeDesTeilnehmerCashTermine[0];

                            string KursNummer = string.Empty;

                            if (nTarif.GuidIDFromCourse != null) KursNummer = nTarif.GuidIDFromCourse.Kursnummer;

                            aTransactionInformation.RemittanceInformation = Unidecoder.Unidecode(string.Format("RNR{0} Kurs {1} {2}", 
                                tblCa.GroupForSummaryInt, KursNummer,"Bamf - Fahrtkostenerstattung"));
                        }
                        catch
                        {
                            aTransactionInformation.RemittanceInformation = Unidecoder.Unidecode(string.Format("RNR{0} GU{1}", c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife, 
                                c.GroupForGutschrift));
                        }

                    }
                    else aTransactionInformation.RemittanceInformation = Unidecoder.Unidecode(string.Format("v{0} GU{1}", c.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife, 
                        c.GroupForGutschrift));



                    bool result7 = aTransactionInformation.IsValid;
                    bool result6 = pInfo.IsValid;
                    #endregion Überweisung
                    #endregion Bezahler erzeugen
                }
            }

            #region Datei speichern 
            // Here the trial write, the file creation and the real write share one try block. Any
            // failure shows a single message with the stack trace, and a failure after File.Create
            // can leave an empty file.
            try
            {
                bool result8 = aPaymentInitiation.IsValid;
                _WriteDocument(new MemoryStream());

                DateTime t1 = DateTime.Now;
                string sDate = t1.ToShortDateString().Replace(".", "");
                string sTime = t1.ToShortTimeString().Replace(":", "");
                // The name is built from the same timestamp parts as in the grouped direct debit,
                // with its own prefix.
                string titel = "SEPAGutschriftOutput " + sDate + sTime + t1.ToString("ssfff");

                using (FileStream aStream = File.Create(Path.Combine(K3Daten.streamHelper.AssemblyDirectory, @"documents\" + titel + ".xml")))
                {
                    bool success = aPaymentInitiation.IsValid;
                    _WriteDocument(aStream);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_SpeichernFehler + Environment.NewLine +
                 ex.Message + Environment.NewLine + ex.StackTrace);
            }
            #endregion Datei speichern 
        }

        #endregion Zur Erstellung gruppiert als Überweisung

        #region Einzelmethoden (gemeinsam verwendet)

        /// <summary>
        /// Für die Transaktion als Überweisung
        /// </summary>
        /// <param name="aMessageInfo"></param>
        private static void NewPaymentInitiationGutschriften(SepaMessageInfo aMessageInfo)
        {
            // Creates the credit-transfer message, keeps it in the static aPaymentInitiation field
            // and wraps it in a new static document. The cast requires the message info to produce
            // a credit transfer.
            Debug.Assert(aMessageInfo != null);


            aPaymentInitiation = (SepaCreditTransferPaymentInitiation)aMessageInfo.NewMessage();


            Debug.Assert(aPaymentInitiation != null);

            document = new SepaDocument(aMessageInfo, aPaymentInitiation);
        }

        private static void NewPaymentInitiation(SepaMessageInfo aMessageInfo)
        {

            Debug.Assert(aMessageInfo != null);
           

             // The direct-debit message lives only in this local. Callers reach it again through
             // document.Message.
             SepaDirectDebitPaymentInitiation aPaymentInitiation = (SepaDirectDebitPaymentInitiation)aMessageInfo.NewMessage();


            Debug.Assert(aPaymentInitiation != null);

            document = new SepaDocument(aMessageInfo, aPaymentInitiation);
        }

        /// <summary>
        /// Creates a payment information block on the given message, appends it to the message's
        /// list and returns it.
        /// </summary>
        private static SepaPaymentInformation _AddNewPaymentInformation(SepaPaymentInitiation aPaymentInitiation)
        {
            Debug.Assert(aPaymentInitiation != null);

            SepaPaymentInformation aPaymentInformation = aPaymentInitiation.NewPaymentInformation();

            aPaymentInitiation.PaymentInformations.Add(aPaymentInformation);

            return aPaymentInformation;
        }

        /// <summary>
        /// State of the credit-transfer build, shared between NewPaymentInitiationGutschriften and
        /// its helpers. The direct-debit builders declare their own locals of the same name
        /// instead.
        /// </summary>
        private static SepaCreditTransferPaymentInitiation aPaymentInitiation = null;
        private static SepaCreditTransferTransactionInformation aTransactionInformation = null;
        private static SepaCreditTransferPaymentInformation pInfo = null;
        /// <summary>
        /// Creates a transaction on the given block and appends it, so callers must not add it a
        /// second time.
        /// </summary>
        private static SepaTransactionInformation _AddNewTransactionInformation(SepaPaymentInformation aPaymentInformation)
        {
            Debug.Assert(aPaymentInformation != null);

            SepaTransactionInformation aTransactionInformation = aPaymentInformation.NewTransactionInformation();

            aPaymentInformation.TransactionInformations.Add(aTransactionInformation);

            return aTransactionInformation;
        }

        #endregion Einzelmethoden (gemeinsam verwendet)
        #region !!Noch nicht intensiv benutzt!! Original Methods Answered über Methods Bool!! -- Zur Erstellung gruppiert als Firmenlastschrift -- usw

        /// <summary>
        /// Builds one direct-debit message with a single payment information block whose procedure,
        /// sequence type and date come from the caller. Every passing entry adds one transaction,
        /// and each entry's stored payment day is aligned with the block's collection date.
        /// </summary>
        private static void NewPaymentInitiationOneSepaDirectDebitPaymentInformation(SepaWellKnownMessageInfos nWellKnownMessageInfo, List<tblCashTermine> baselist, int VeranstalterId, tblCashTermine.sepaCore corVerfahren, tblCashTermine.sepaStateAbbuchung abbuchungsstatus, DateTime datumDerAbbuchung, System.Windows.Forms.IWin32Window window)
        {
            NewPaymentInitiation(SepaMessageInfo.Create(nWellKnownMessageInfo));

            document.Message.CreationDateTime = DateTime.Now;
            bool useMultiInvoiceSetting = false;
            if (props.kursBuchungMehrfachBuchungsOptionen != KursOrganizer.CProperties.kursbuchungsOptionen.keine || props.UseSEPAMultiInvoiceSetting) { useMultiInvoiceSetting = true; }
            List<int> _processedAutoIDCashTermine = new List<int>();
            SepaDirectDebitPaymentInitiation aPaymentInitiation = (SepaDirectDebitPaymentInitiation)document.Message;
            aPaymentInitiation.CreationDateTime = DateTime.Now;

            #region Festlegung Initiator

            tblTeilnehmer VeranstalterAdresse = null;
            string nNameDesKontoinhabers = string.Empty;
            string nIbanNummer = string.Empty;
            string nBicCode = string.Empty;

            if (props.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.aktiviert && props.BWLErlaubeMehrereFirmenKonten == KursOrganizer.CProperties.mehrereKonten.aktiviert && VeranstalterId != 0)
            {
                VeranstalterAdresse = dbLookUp.getTeilnehmerByID(VeranstalterId);

                VeranstalterAdresse.TeilnehmerBank.Load();
                if (VeranstalterAdresse.TeilnehmerBank.Count == 0)
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontodatenhinterlegen);
                    return;
                }

                try
                {
                    tblKonto itemTblKonto = VeranstalterAdresse.TeilnehmerBank[0];
                    string abgekuertzerKontoInhaber = itemTblKonto.KontoInhaber;
                    if (abgekuertzerKontoInhaber.Length > 50) abgekuertzerKontoInhaber = abgekuertzerKontoInhaber.Substring(0, 49);

                    nNameDesKontoinhabers = abgekuertzerKontoInhaber;
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(itemTblKonto.BICCode);
                    aPaymentInitiation.InitiatingParty.Name = nNameDesKontoinhabers;
                    nBicCode = itemTblKonto.BICCode;
                    nIbanNummer = itemTblKonto.IBANCode;

                }
                catch
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }

            }
            else
            {
                try
                {
                    aPaymentInitiation.InitiatingParty.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aPaymentInitiation.InitiatingParty.BIC = new SepaBIC(props.SEPABicFirmenkonto);
                    aPaymentInitiation.InitiatingParty.Name = props.NameDesKunden;
                    nIbanNummer = props.SEPAIbanFirmenkonto;
                    nNameDesKontoinhabers = props.NameDesKunden;
                    nBicCode = props.SEPABicFirmenkonto;
                }
                catch
                {
                    XtraMessageBox.Show(window, TranslationStrings.TLS_Kontoinformationenfehlen);
                    return;
                }

            }

            bool result1 = aPaymentInitiation.InitiatingParty.IsValid;

            if (!result1)
            {
                XtraMessageBox.Show(window, TranslationStrings.TLS_SEPADatennichtvalide);
                return;
            }
            #endregion Festlegung Initiator

            bool result2 = aPaymentInitiation.IsValid;

            #region Bezahler erzeugen
            SepaDirectDebitPaymentInformation aPaymentInfo;
            // The one block for the whole run is created before the loop, so all transactions
            // share its date and sequence type.
            aPaymentInfo = (SepaDirectDebitPaymentInformation)aPaymentInitiation.NewPaymentInformation();
            aPaymentInfo.CreditorAccountIBAN = new SepaIBAN(SepaIBAN.Capture(nIbanNummer));
            aPaymentInfo.CreditorAgentBIC = new SepaBIC(nBicCode);

            switch (abbuchungsstatus)
            {
                case tblCashTermine.sepaStateAbbuchung.Final:
                    aPaymentInfo.SequenceType = "FNAL";
                    break;
                case tblCashTermine.sepaStateAbbuchung.First:
                    aPaymentInfo.SequenceType = "FRST";
                    break;
                case tblCashTermine.sepaStateAbbuchung.OneTime:
                    aPaymentInfo.SequenceType = "OOFF";
                    break;
                case tblCashTermine.sepaStateAbbuchung.Recurring:
                    aPaymentInfo.SequenceType = "RCUR";
                    break;
                default:
                    break;
            }

            #region Datum
            // B2B: the requested date is used unless it falls on or before today plus one workday,
            // in which case that workday is used.
            if (corVerfahren == tblCashTermine.sepaCore.B2B)
            {
                aPaymentInfo.RequestedCollectionDate = datumDerAbbuchung;
                if(aPaymentInfo.RequestedCollectionDate <= DateTime.Today.AddWorkdays(1)) aPaymentInfo.RequestedCollectionDate = DateTime.Today.AddWorkdays(1);
            }

            if (corVerfahren == tblCashTermine.sepaCore.Core)
            {
                // Core, first or one-off: a requested date on or before today plus
                // SEPAVorlaufzeitTypFIRST workdays becomes that date. With a lead time of 5 and a
                // requested date of today, the result is today plus 5 workdays.
                if (abbuchungsstatus == tblCashTermine.sepaStateAbbuchung.First || abbuchungsstatus == tblCashTermine.sepaStateAbbuchung.OneTime)
                {
                    DateTime tmpDate = DateTime.Today.AddWorkdays(props.SEPAVorlaufzeitTypFIRST);
                    aPaymentInfo.RequestedCollectionDate = datumDerAbbuchung;
                    if (aPaymentInfo.RequestedCollectionDate <= tmpDate)
                    {
                        aPaymentInfo.RequestedCollectionDate = tmpDate;
                    }
                }
                // Recurring and final debits apply SEPAVorlaufzeitRECURRENT in the same way. A
                // procedure or status that matches no branch leaves the date unset here.
                if (abbuchungsstatus == tblCashTermine.sepaStateAbbuchung.Recurring || abbuchungsstatus == tblCashTermine.sepaStateAbbuchung.Final)
                {
                    DateTime tmpDate = DateTime.Today.AddWorkdays(props.SEPAVorlaufzeitRECURRENT);
                    aPaymentInfo.RequestedCollectionDate = datumDerAbbuchung;
                    if (aPaymentInfo.RequestedCollectionDate <= tmpDate) aPaymentInfo.RequestedCollectionDate = tmpDate;
                }
            }
            #endregion Datum

            aPaymentInfo.LocalInstrumentCode = corVerfahren.ToString();
            aPaymentInfo.Creditor.Name = props.NameDesKunden;

            aPaymentInitiation.PaymentInformations.Add(aPaymentInfo);
            #endregion Bezahler erzeugen

            // Only entries that are not cancelled, have a positive amount and belong to a summary
            // group missing from the skip list are processed. If the list holds 4052, every entry
            // of group 4052 is dropped.
            foreach (tblCashTermine c in baselist.Where(c => c.entwertet == false && c.CashBetrag > decimal.Zero && !_allreadyProcessed.Contains(c.GroupForSummaryInt)))
            {
                // Every such entry's stored payment day is set to the block date and saved, even
                // when the entry is skipped right after.
                if (aPaymentInfo.RequestedCollectionDate != c.calculatedPaymentDay) { c.calculatedPaymentDay = aPaymentInfo.RequestedCollectionDate; if (globaleWerte.Instance().nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, c.repGuid, null);
                    } c.Save(); }
                #region Kursbeitrag und Transaktion einzeln hinzufügen
                if (_processedAutoIDCashTermine.Contains(c.AutoIDCashTermin)) continue;

                bool addItem = true;

                if (!string.IsNullOrEmpty(props.NameDesKunden) && props.NameDesKunden.ToLower().Contains("obravio"))
                {
                    if (K3Daten.procHelper.getTotalAmountOfInvoice(c.GroupForSummaryInt) < Convert.ToDecimal(1.51)) addItem = false;
                }

                if (addItem)
                {

                    XPCollection<tblCashTermine> referenzGesamtBetraege = null;
                    referenzGesamtBetraege = new XPCollection<tblCashTermine>(XpoDefault.Session);
                    referenzGesamtBetraege.Filter = CriteriaOperator.Parse("GroupForSummaryInt = " + c.GroupForSummaryInt.ToString() + " AND IsGutschrift = false AND entwertet = false" + " AND Mahnstufe=0");
                    referenzGesamtBetraege.LoadingEnabled = false;

                    var filteredList = from co in baselist where co.GroupForSummaryInt == c.GroupForSummaryInt && c.entwertet == false select co;
                    if (filteredList != null)
                    {
                        referenzGesamtBetraege.AddRange(filteredList);
                    }

                    string nameOfBesteller = string.Empty;
                    string nameOfKontoinhaberIfDiff = string.Empty;
                    string ibanNrOfKontoinhaberIfDiff = string.Empty;
                    decimal amountToBePayedByKonto = default(decimal);

                    string endToEndRef = string.Empty;
                    // In this builder the end-to-end reference always uses the tariff's mandate
                    // reference, whichever mandate source is chosen further down.
                    endToEndRef = c.ReferenzTeilnehmerTarif.SEPAMandatsReference + "-" + c.GroupForSummaryInt.ToString();

                    // only update entries for the chosen firm account
                    if (c.VeranstalterAdresseID == VeranstalterId || VeranstalterId == 0)
                    {

                        #region In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                        // The same grouped-handling conditions apply as in the grouped debit
                        // builder. Here c also records a replication entry before it is saved.
                        if (useMultiInvoiceSetting && !c.isProcessedCashTermine && !c.Barzahlung && !string.IsNullOrEmpty(c.IBANKunde))
                        {
                            c.KontonummerBankabgleich = nIbanNummer; c.SEPAUsedEndToEndReference = endToEndRef;
                            c.isSEPAProcessed = true;
                            if (publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                            {
                                c.bezahltAm = DateTime.Now;
                                c.isProcessedCashTermine = true;
                            }
                            if(globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, c.repGuid, null);
                            }
                            c.Save();

                            _processedAutoIDCashTermine.Add(c.AutoIDCashTermin);
                            if (referenzGesamtBetraege.Count > 1)
                            {
                                // The group total is the sum of the raw amounts, rounded once to
                                // cents away from zero; 12.505 and 7.25 give 19.755, which becomes
                                // 19.76.
                                amountToBePayedByKonto = Math.Round(referenzGesamtBetraege.Sum(x => x.CashBetrag), 2, MidpointRounding.AwayFromZero);

                                foreach (tblCashTermine cFromFilter in referenzGesamtBetraege)
                                {
                                    if (cFromFilter != c)
                                    {
                                        _processedAutoIDCashTermine.Add(cFromFilter.AutoIDCashTermin);
                                        cFromFilter.isSEPAProcessed = true;
                                        cFromFilter.KontonummerBankabgleich = nIbanNummer; cFromFilter.SEPAUsedEndToEndReference = endToEndRef;
                                        cashTermineWrapper wrapperItem = CashLoaders.Instance().cashWrapperList.FirstOrDefault(x => x.AutoIDCashTermin == cFromFilter.AutoIDCashTermin);


                                        if(wrapperItem != null)
                                        {
                                            wrapperItem.isSEPAProcessed = true;
                                            wrapperItem.EndToEndReference = endToEndRef;
                                            wrapperItem.Datensatz.isSEPAProcessed = true;
                                            wrapperItem.Datensatz.SEPAUsedEndToEndReference = endToEndRef;
                                            wrapperItem.Datensatz.Save();
                                            if (publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                                            {
                                                wrapperItem.Datensatz.bezahltAm = DateTime.Now;
                                                wrapperItem.Datensatz.isProcessedCashTermine = true;
                                            }

                                            if (globaleWerte.Instance().nutzeReplikation)
                                            {
                                                streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, wrapperItem.Datensatz.repGuid, null);
                                            }

                                            // Writes the changed record back into its wrapper
                                            // entry.
                                            CashLoaders.updateCashTerminToWrapper(wrapperItem, wrapperItem.Datensatz);

                                        }
                                       
                                    }

                                    if (globaleWerte.Instance().nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, cFromFilter.repGuid, null);
                                    }
                                    cFromFilter.Save();
                                }
                            }
                            else
                            {
                                // A lone entry is rounded away from zero, so 10.005 becomes 10.01.
                                amountToBePayedByKonto += Math.Round(c.CashBetrag, 2, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // Entries outside grouped handling are still marked SEPA-processed
                            // with the creditor IBAN and the reference, and are marked paid when
                            // the no-camt option is set.
                            c.KontonummerBankabgleich = nIbanNummer; c.SEPAUsedEndToEndReference = endToEndRef;
                            c.isSEPAProcessed = true; 
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                streamHelper.setReplikationsEintraege(propClass.cashTermine, repStatus.insert, c.repGuid, null);
                            }
                            if (publicProperties.Instance().PropertiesClass.nutzeSEPAOhneCamtSchnittstelle)
                            {
                                c.bezahltAm = DateTime.Now;
                                c.isProcessedCashTermine = true;
                            }
                            c.Save();
                            amountToBePayedByKonto = c.CashBetrag;
                        }

                        #endregion In Liste zusammenfassen wenn im System nur auf der Rg als Referenzelement gearbeitet wird
                    }

                    bool result3 = aPaymentInfo.IsValid;
                    bool result4 = aPaymentInfo.Creditor.IsValid;

                    #region Zahlpflichtigen hinzufügen
                    SepaDirectDebitTransactionInformation aTransactionInfo;
                    aTransactionInfo = (SepaDirectDebitTransactionInformation)aPaymentInfo.NewTransactionInformation();

                    // When invoice printing values exist, the transaction amount is the gross
                    // value of the TotalRequired line rather than the amount summed above.
                    if(c.getValuesfromInvoicePrintig().InvoiceValueCollection.Count > 0)
                    {
                        var valreq = c.getValuesfromInvoicePrintig().InvoiceValueCollection.Where(x => x.LineType == InvoiceTotalValuesOnDocument.lineType.TotalRequired).FirstOrDefault();
                        aTransactionInfo.Amount = valreq.BruttoValue;

                    } else aTransactionInfo.Amount = Math.Round(amountToBePayedByKonto, 2);


                    aTransactionInfo.AmountCurrency = "EUR";
                    aTransactionInfo.CreditorSchemeIdentification = props.SEPAGlaeubigerID;    // add Gläubiger ID in optionen
                    aTransactionInfo.DebtorAccountIBAN = new SepaIBAN(c.IBANKunde.ToUpper());

                    string nKundenNummerDesBesteller = string.Empty;
                    try
                    {
                        // Here the member number comes from the participant's contact details, not
                        // the orderer's.
                        tblContactDetails nKundenNummerDesBest = c.ReferenzTeilnehmerTarif.RefToTeilnehmer.TeilnehmerKontaktDetails.Where(x => x.methodName == "Mitglieds-Nr.").FirstOrDefault();
                        if (nKundenNummerDesBest != null) nKundenNummerDesBesteller = nKundenNummerDesBest.itemContent;
                    }
                    catch { };
                    try
                    {
                        // With an orderer, the text is the member number, the cleaned orderer name
                        // and RENr with the group number. Without one, it is the member number,
                        // the participant's name and the tariff description. Everything is
                        // transliterated, and any exception leaves the text unset.
                        if(c.ReferenzTeilnehmerTarif.Besteller != null) aTransactionInfo.RemittanceInformation = Unidecoder.Unidecode(   string.Format("{0} {1} RENr {2}", nKundenNummerDesBesteller,
                          K3Daten.StringAndMiscExtensions.replaceUnSupportedSignsForSEPA(c.ReferenzTeilnehmerTarif.Besteller.DisplayName), c.GroupForSummaryInt.ToString()));
                        else aTransactionInfo.RemittanceInformation = Unidecoder.Unidecode(   string.Format("{0} {1} {2} {3}", nKundenNummerDesBesteller, c.ReferenzTeilnehmerTarif.RefToTeilnehmer.Vorname, 
                          c.ReferenzTeilnehmerTarif.RefToTeilnehmer.Nachname, c.ReferenzTeilnehmerTarif.RefIDToTarif.Description));
                    } catch { };

                    aTransactionInfo.EndToEndId = endToEndRef;

                    if(publicProperties.Instance().PropertiesClass.SEPAMandatsreferenzBezug == KursOrganizer.CProperties.SepaReferenceBezug.TeilnehmerTarif)
                    {
                        aTransactionInfo.MandateIdentification = c.ReferenzTeilnehmerTarif.SEPAMandatsReference;
                        aTransactionInfo.MandateDateOfSignature = c.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate;
                    }
                    else
                    {
                        tblKonto konto = c.ReferenzTeilnehmerTarif.Besteller != null ? c.ReferenzTeilnehmerTarif.Besteller.TeilnehmerBank.FirstOrDefault() : null;
                        if(konto != null)
                        {
                            aTransactionInfo.MandateDateOfSignature = konto.SEPAMandatsReferenzCreatedOn;
                            aTransactionInfo.MandateIdentification = konto.SEPAMandatsReferenz;
                        }
                        else
                        {
                            aTransactionInfo.MandateIdentification = c.ReferenzTeilnehmerTarif.SEPAMandatsReference;
                            aTransactionInfo.MandateDateOfSignature = c.ReferenzTeilnehmerTarif.contractAndSepaConfirmedDate;
                        }

                    }

                    string kundennameDesBezahlers = Unidecoder.Unidecode(c.Besteller.DisplayName);
                    // A name longer than 70 characters is cut to its first 69 before the
                    // unsupported-sign replacement runs.
                    if(kundennameDesBezahlers.Length > 70) kundennameDesBezahlers = kundennameDesBezahlers.Substring(0, 69);

                    aTransactionInfo.Debtor.Name =
                        K3Daten.StringAndMiscExtensions.replaceUnSupportedSignsForSEPA(kundennameDesBezahlers);    // add Busname / Forname - Surename of payer

                    aPaymentInfo.TransactionInformations.Add(aTransactionInfo);
                    bool result5 = aTransactionInfo.IsValid;
                    bool result6 = aPaymentInfo.IsValid;
                    bool result7 = aPaymentInitiation.IsValid;

                    #endregion Zahlpflichtigen hinzufügen
                }
                #endregion Kursbeitrag und Transaktion einzeln hinzufügen
            }

            bool result8 = aPaymentInitiation.IsValid;

            #region Datei speichern 
            try
            {
                // A trial write into memory. A failure shows a message, and the file is still
                // created below.
                _WriteDocument(new MemoryStream());
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(String.Format(TranslationStrings.TLS_PreInitDateiFehler, Environment.NewLine,
                  ex.Message));
            }

            DateTime t1 = DateTime.Now;
            string sDate = t1.ToShortDateString().Replace(".", "");
            string sTime = t1.ToShortTimeString().Replace(":", "");
            // Only the seconds are appended, without zero padding or milliseconds, so a run at
            // 14:05:07 adds 7. Two runs within the same second produce the same name, and
            // File.Create replaces the earlier file.
            string sdSeconds = t1.Second.ToString();
            string titel = "SEPAOutput " + sDate + sTime + sdSeconds;
            using (FileStream aStream = File.Create(Path.Combine(K3Daten.streamHelper.AssemblyDirectory,@"documents\" + titel + ".xml")))
            {
                bool result10 = aPaymentInitiation.IsValid;
                // An invalid message is reported, but it is still written to the file.
                if (!result10)
                {
                    XtraMessageBox.Show(String.Format(TranslationStrings.TLS_ValidierenFehler, Environment.NewLine,
                        "aPaymentInit is not valid"));
                }

                try { _WriteDocument(aStream); } 
                catch (Exception ex) { XtraMessageBox.Show(String.Format(TranslationStrings.TLS_DateischreibenFehler, Environment.NewLine,
                  ex.Message)); 
                }
            }


            #endregion Datei speichern 
        }

        #endregion Original Methods Answered über Methods Bool!! -- Zur Erstellung gruppiert als Firmenlastschrift -- usw
    }
}
