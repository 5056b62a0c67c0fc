/*
 * Books a participant into a course under a membership tariff by building one tblTarifeTeilnehmer
 * contract from form controls and the static BookingMethods state, then saving it. The first
 * overload derives the contract period from the course dates, loads every referenced object into
 * the new contract's session, and fills in the contract history, payment and custom data. It saves
 * twice and then runs follow-up steps such as split-course sync, product bookings and debtor
 * accounts. The second overload makes sure a settling contract exists in
 * BookingMethods.VerrechnungsID, which the first one copies into VerrechnungsID.
 * getStringFromDataTable turns a DataTable into an XML string.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using K3Daten;


using DevExpress.Xpo.DB;
using Datenbank.Login;
using System.IO;

using DevExpress.XtraEditors;
using System.Xml.Serialization;
using DevExpress.Xpo;


namespace MITETOR.Booking
{
    public partial class frmBookingSpecificationsNewPriceModel : DevExpress.XtraEditors.XtraForm
    {
        #region Fremdsprachen



        #endregion


        /// <summary>
        /// legt einen Teilnehmer in einen Kurs hinein, mithilfe der Mitgliedschaft
        /// </summary>
        /// <param name="tarifID">die ID des gewählten Tarifes</param>
        /// <param name="teil">der Teilnehmer an dem der Vertrag erstellt werden soll</param>
        /// <param name="GuidKurs">der Kurs in den der Teilnehmer hineingelegt werden soll</param>
        /// <param name="specs">Referenz auf die Gruppe von Einstellungen (Buchungsvermerk, Zahlungsziel etc)</param>
        public void bookPersonMembership(int tarifID, tblTeilnehmer teil, K3Daten.tblKursTimelineMainEntry GuidKurs, frmBookingSpecificationsNewPriceModel specs)
        {
            // Every path below either assigns both bounds or returns, so these defaults are never
            // written to the contract.
            DateTime tMin = DateTime.MinValue;
            DateTime tMax = DateTime.MaxValue;

            // The query runs lazily, so the database work happens at Count and Max inside the try
            // block below, and its failures land in the catch.
            var n = new DevExpress.Xpo.XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
            var kursTermine = (from a in n where a.GuidKursID == GuidKurs select a);

            try
            {
                //wenn die Anzahl der Termine von der selektierten TimeLine abweicht, alt verfahren
                if (kursTermine.Count() != BookingMethods.xpSelectedTimeLine.Count())
                {
                    // Only the date part is kept: a first and last selected session at 18:00 give
                    // bounds at midnight of those two days.
                    tMin = BookingMethods.xpSelectedTimeLine.Min(x => x.StartTime).Date;
                    tMax = BookingMethods.xpSelectedTimeLine.Max(x => x.StartTime).Date;
                }
                else
                {
                    try
                    {
                        // The counts match, so the start comes from BookingMethods.ersterKursTag,
                        // which is not truncated to a date here, and the end is the last stored
                        // course date.
                        tMin = BookingMethods.ersterKursTag;
                        tMax = kursTermine.Max(x => x.StartTime).Date;
                    }
                    catch
                    {
                        // If the first day or the course query fails, the method leaves without
                        // creating or saving any contract.
                        return;
                    }
                }
            }
            catch
            {
                // This is the same fallback as the mismatch branch; an exception thrown here is
                // not caught and leaves the method.
                tMin = BookingMethods.xpSelectedTimeLine.Min(x => x.StartTime).Date;
                tMax = BookingMethods.xpSelectedTimeLine.Max(x => x.StartTime).Date;
            }

            tblTarifeTeilnehmer ttNew = new tblTarifeTeilnehmer();
            ttNew.FromDate = tMin;
            // The remaining units start at the unit count of the course's pool entry.
            ttNew.CountDatesLeft = GuidKurs.KursIDReftblKursPool.AnzahlEinheiten;
            ttNew.ToDate = tMax;
            ttNew.DurchMitgliedschaftAbgerechnet = K3Daten.BookingMethods.BereitsAbgerechnet;
            //hole die PersonID aus dem Teilnehmer

            teil = ttNew.Session.GetObjectByKey<tblTeilnehmer>(teil.TNID);

            // The participant was reloaded by TNID into ttNew's session just above, so the
            // reference does not point into a second session.
            ttNew.RefToTeilnehmer = teil;

            ttNew.Buchungsvermerk = string.Empty;

            //finde die Mitgliedschaft, die eingetragen werden soll, mit der ID

            tblMitgliedschaft t = K3Daten.dbLookUp.getMitgliedschaftByID(tarifID, ttNew.Session);

            // With no membership found, the user is told to pick a tariff, and nothing is saved or
            // put into BookingMethods.
            if (t == null)
            {
                XtraMessageBox.Show(this, TLS_TarifausListewaehlen);
            }
            else
            {
                ttNew.RefIDToTarif = t;

                /* anmeldedaten */
                if (K3Daten.BookingMethods.Applicant != null) ttNew.Applicant = K3Daten.BookingMethods.Applicant;

                /* der Anmelder */
                if (leApplicant.EditValue != null)
                {
                    // The form's applicant lookup overrides any applicant taken from
                    // BookingMethods.
                    ttNew.Applicant = (tblTeilnehmer)leApplicant.Properties.GetDataSourceRowByKeyValue(leApplicant.EditValue);
                }

                /* der Rechnungsempfänger */
                if (leInvoiceReceiver.EditValue != null)
                {
                    // An invoice receiver chosen on the form wins; otherwise
                    // BookingMethods.BestellerID is used, and if that also yields nothing the
                    // participant becomes the receiver.
                    ttNew.Besteller = (tblTeilnehmer)leInvoiceReceiver.Properties.GetDataSourceRowByKeyValue(leInvoiceReceiver.EditValue);
                }
                else
                {
                    // Fetched by key in ttNew's session so the receiver belongs to the same
                    // session as the contract.
                    var bestellerNeu = ttNew.Session.GetObjectByKey<tblTeilnehmer>(K3Daten.BookingMethods.BestellerID.TNID);
                    ttNew.Besteller = bestellerNeu;
                }




                //Wenn kein Rechnungsempfänger ausgewählt wurde, ist es der Teilnehmer selber
                if (ttNew.Besteller == null) ttNew.Besteller = teil;


                /* Ein Teilnehmer kann in einer Mehrfachbuchung mehrfach eingetragen sein */
                ttNew.GroupIndex = BookingMethods.MehrfachbuchungCashNummer;
                ttNew.Expired = false;

                // The parameter is reassigned to the copy in ttNew's session, so later reads of
                // GuidKurs, including the pool's extensions, use that copy.
                GuidKurs = ttNew.Session.GetObjectByKey<tblKursTimelineMainEntry>(GuidKurs.GuidKursID);

                ttNew.GuidIDFromCourse = GuidKurs;


                // This is the settling contract that the other overload stores in
                // BookingMethods.VerrechnungsID.
                ttNew.VerrechnungsID = BookingMethods.VerrechnungsID;

                ttNew.Buchungsvermerk = BookingMethods.Buchungstext;

                //weitere Infos

                ttNew.Creator = Datenbank.Login.frm_login.Instance().User;
                // The creation date is the day only, while the history entry below keeps the full
                // timestamp.
                ttNew.dateCreate = DateTime.Today;
                ttNew.Anmeldeart = K3Daten.BookingMethods.Buchungsart;

                ttNew.RabattKartentext = HelperClassStreamHelper.getStringFromTabelle(BookingMethods.dtRabattkartenTabelle);
                // Built as "abzgl. ", then the discount text, " (Rabatt) ", then the discount
                // value formatted by getCurVal.
                ttNew.RabattText = "abzgl. " + BookingMethods.addRabattText + " (Rabatt) " + BookingMethods.getCurVal(BookingMethods.Rabatt);

                ttNew.verguenstigterPreis = chkReduzierterSonderpreis.Checked;
                // The Replace that follows swaps every dot in the whole serialized string for a
                // comma, so 12.50 becomes 12,50.
                ttNew.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromTabelle(BookingMethods.dtExtraKosten);

                // format so das . zu , wird (teuro)
                ttNew.ExtraKostenTabelle = ttNew.ExtraKostenTabelle.Replace(".", ",");


                // The cast requires the language lookup to hold a languageChoise.languages value.
                ttNew.CustomerLanguage = (languageChoise.languages)lookUpEditSprache.EditValue;

                //initialisiere den für den Teilnehmer zuständigen Vertrag
                ContracthistoryList co = ttNew.getContractHistory(ttNew.ContractHistory);

                Contracthistory ch = null;

                // A fresh history entry covering the contract period is appended to the list read
                // from ttNew.ContractHistory.
                ch = new K3Daten.Contracthistory();
                ch.vertragStart = ttNew.FromDate;
                ch.vertragEnde = ttNew.ToDate;
                // New entries are stored without the cancellation flag.
                ch.isKuendigung = false;
                ch.letzteKuendigungDurch = String.Empty;
                ch.letzteWiederaufnahmeDurch = String.Empty;
                ch.verlaengertDurch = String.Empty;
                ch.TimeStamp = DateTime.Now;
                // Records the user name followed by the current time, using DateTime.ToString in
                // the current culture's format.
                ch.angelegtDurch = Datenbank.Login.frm_login.Instance().User + " " + DateTime.Now.ToString();
                co.Data.Add(ch);


                // Writing the list back is what stores the new entry; the Add on co alone changes
                // only the in-memory list.
                ttNew.setContractHistory(co);

                //setze die Bezahlart, Barzahlung oder Rechnung

                ttNew.paymentMethod = cboZahlart.Text;

                /* setze das Datum mit dem SEPA Mandatsdatum */
                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SEPAMandatsdatumErzeugung == KursOrganizer.CProperties.sepaMandatsdatumErzeugung.timestampOnContractCreation)
                {
                    // The SEPA confirmation date is stamped only when the setting asks for a
                    // timestamp at contract creation.
                    ttNew.contractAndSepaConfirmedDate = DateTime.Now;
                }

                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    // A new replication GUID is registered as "veraendert" under tarifeBook,
                    // whereas the other overload uses toBeInserted.
                    ttNew.repGuid = K3Daten.streamHelper.getGuid();
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tarifeBook, K3Daten.replikationsStatus.repStatus.veraendert, ttNew.repGuid);
                }

                try
                {
                    // A null EditValue makes ToString throw, and the catch then falls back to
                    // "Normalpreis".
                    ttNew.PriceCategory = cboPriceModell.EditValue.ToString();
                }
                catch
                {
                    ttNew.PriceCategory = "Normalpreis";
                }

                // The first save comes before the course unit counting, custom data and SEPA
                // number, which work on the stored contract.
                ttNew.Save();

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeCourseUnitCounterOnBookingForm)
                {
                    // For bookings invoiced later, false is passed; otherwise the
                    // zahlungsstromBuchen flag decides.
                    if (K3Daten.BookingMethods.BuchungMitSpätererRechnungslegung)
                        BookingMethods.setCourseUnitsDuringBooking(ttNew, false);
                    else
                        BookingMethods.setCourseUnitsDuringBooking(ttNew, K3Daten.BookingMethods.zahlungsstromBuchen);
                }

                // This stays false unless an entry from the temp store matched, which decides
                // whether the course's own extensions are used instead.
                bool hatDynamischeErweiterung = false;

                if ((K3Daten.Data.centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat != null) && (K3Daten.Data.centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Count > 0))
                {

                    // Entries are matched by the course GUID in string form and the participant's
                    // repGuid.
                    var clDaten = K3Daten.Data.centralTempDataStore.Instance().dynamicExtensionsFromXmlFormat.Where(c => (c.KursID == ttNew.GuidIDFromCourse.GuidKursID.ToString()) && (c.TeilnehmerRepGuid == teil.repGuid));

                    ClassStorage cs = new ClassStorage();
                    foreach (CustomDataExtensionsForParticipants cl in clDaten)
                    {
                        // Each matching entry is copied field by field into a new
                        // CustomDataExtensions object.
                        CustomDataExtensions customDataExtension = new CustomDataExtensions()
                        {
                         
                            correctValues = cl.correctValues,
                            Description = cl.Description,
                            DescriptionEN = cl.DescriptionEN,
                            DescriptionFR = cl.DescriptionFR,
                            DescriptionIT = cl.DescriptionIT,
                            isMutliSelectable = cl.isMutliSelectable,
                            isRequired = cl.isRequired,
                            ID = cl.ID,
                            listItems = cl.listItems,
                            listItemsEN = cl.listItemsEN,
                            listItemsFR = cl.listItemsFR,
                            listItemsIT = cl.listItemsIT,
                            value = cl.value,
                            valueType = cl.valueType,
                            orderID = cl.orderID,
                        };
                        hatDynamischeErweiterung = true;

                        cs.CustomDataExtension.Add(customDataExtension);
                    }

                    //neue Einträge setzen:
                    ttNew.setClassStorages(cs);
                }


                // Published for the later booking steps that read BookingMethods.
                BookingMethods.ausgewaelterTarifDesTeilnehmers = ttNew;

                BookingMethods.setSEPAMandatsnummer(ttNew);

                //hat der Teilnehmer keine Extra-Eigenschaften: übernehme jetzt die aus dem Kurs
                if (!hatDynamischeErweiterung && (GuidKurs.KursIDReftblKursPool.getAdditionalPrices(GuidKurs.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension.Count > 0))
                {
                    // The course's extension objects are added as they are, not copied field by
                    // field as in the loop above, and they replace any empty storage set earlier.
                    var liste = GuidKurs.KursIDReftblKursPool.getAdditionalPrices(GuidKurs.KursIDReftblKursPool.additionalPriceInformation).CustomDataExtension;

                    ClassStorage cs = new ClassStorage();
                    foreach (var cld in liste)
                        cs.CustomDataExtension.Add(cld);

                    ttNew.setClassStorages(cs);
                }

                // The second save stores the class storages and the SEPA mandate number set after
                // the first save.
                ttNew.Save();

                //synchronisiere alle Unterkurse: wird nur bei gesplitteten Kursen synchronisiert
                TimeLineExtensions.SynchronizeBookingToSplitCourse(ttNew);

                //Erstelle Buchungsartikel

                try
                {
                    // A failure while creating product bookings is swallowed, so the contract
                    // stays saved.
                    var val = MITETOR.classes.TarifExtensions.CreateProductBookingOnAutomaticProductBookingWithCourse(ttNew);
                }

                catch { }


                //arbeite optional mit Debitoren-Konten

                try
                {
                    // The debtor account range comes from the DATEV chart-of-accounts settings,
                    // and any failure in this step is ignored.
                    var debKontoObergreneze = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig.DebitorenKontenObergrenze;
                    var debKontoUntergrenze = MITETOR.classes.BuchhaltungsschnittstellenPersistentConfiguration.DatevKontenrahmenConfig.DebitorenKontenUntergrenze;
                    var val = MITETOR.classes.TarifExtensions.AddDebitorenKontoToInvoiceReceiverIfNotExists(ttNew, debKontoObergreneze, debKontoUntergrenze);
                }
                catch { }

                // lastContract is set only on this path, when a membership was found.
                BookingMethods.lastContract = ttNew;
            }
        }

        /// <summary>
        /// The membership the course is settled with (boolShareWithTarif): without a running
        /// contract of it (BookingMethods.VerrechnungsID) one is made from BookingMethods.getStartDate,
        /// without payments, and settles the course contract booked next. With meldungAnzeigen the
        /// user is told that the settlement went through.
        /// </summary>
        public void bookPersonMembership(tblMitgliedschaft mit, tblTeilnehmer teil, bool meldungAnzeigen, frmBookingSpecificationsNewPriceModel specs)
        {
            // A contract is created only when no settling contract is held yet; otherwise only the
            // optional message follows.
            if (BookingMethods.VerrechnungsID == null)
            {
                tblTarifeTeilnehmer vertrag = new tblTarifeTeilnehmer();
                // The participant, tariff and receiver are each loaded into the new contract's
                // session.
                vertrag.RefToTeilnehmer = vertrag.Session.GetObjectByKey<tblTeilnehmer>(teil.TNID);
                vertrag.RefIDToTarif = K3Daten.dbLookUp.getMitgliedschaftByID(mit.AutoIDMitgliedschaft, vertrag.Session);
                // Without a BookingMethods.BestellerID, the participant becomes the invoice
                // receiver.
                vertrag.Besteller = BookingMethods.BestellerID == null ? vertrag.RefToTeilnehmer : vertrag.Session.GetObjectByKey<tblTeilnehmer>(BookingMethods.BestellerID.TNID);
                vertrag.FromDate = BookingMethods.getStartDate;
                // With single-event payment, the count and expiry days apply, so a start day plus
                // daysUntilExpires of 90 ends 90 days later; otherwise PaymentDuration days set
                // the end and CountDatesLeft is left untouched.
                if (mit.PaymentForSingleEvents)
                {
                    vertrag.CountDatesLeft = mit.CountSingleEvents;
                    vertrag.ToDate = vertrag.FromDate.AddDays(mit.daysUntilExpires);
                }
                else vertrag.ToDate = vertrag.FromDate.AddDays(mit.PaymentDuration);
                vertrag.Expired = false;
                vertrag.Buchungsvermerk = BookingMethods.Buchungstext;
                vertrag.Anmeldeart = BookingMethods.Buchungsart;
                vertrag.paymentMethod = cboZahlart.Text;
                vertrag.Creator = Datenbank.Login.frm_login.Instance().User;
                vertrag.dateCreate = DateTime.Today;
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    vertrag.repGuid = K3Daten.streamHelper.getGuid();
                    // Registered as toBeInserted under tblTarifeTeilnehmer.
                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.toBeInserted, vertrag.repGuid);
                }
                // Saved before the SEPA mandate number is set.
                vertrag.Save();
                BookingMethods.setSEPAMandatsnummer(vertrag);
                // Storing the contract makes later calls skip creation and lets the first overload
                // link bookings to it.
                BookingMethods.VerrechnungsID = vertrag;
            }

            // The message is shown whether or not a contract was created.
            if (meldungAnzeigen) XtraMessageBox.Show(this, TLS_Tarifhatfunktioniert);
        }

        /// <summary>
        /// WriteXml needs the table to have a TableName, otherwise it throws; the writer is
        /// disposed only after its text has been read.
        /// </summary>
        public string getStringFromDataTable(System.Data.DataTable dtSheet)
        {
            string strSheet;
            using (StringWriter sw = new System.IO.StringWriter())
            {
                dtSheet.WriteXml(sw);
                strSheet = sw.ToString();
            }
            return strSheet;
        }

    }
}
