/*
 * Creates participant tarif records (tblTarifeTeilnehmer) from a product (tblMitgliedschaft) for
 * the booking form. Each record gets its start and end dates, discount and voucher values and
 * contract history, and is then saved. bookPersonMembership is the full path: it blocks active
 * duplicates, builds and saves the tarif, then handles course units, predefined order products,
 * the payment stream and invoice details, and offers follow-up products by calling itself.
 * bookMassMemberShip copies an already booked tarif to the other persons in
 * massTeilnehmerBookingList, while the virtual and start-date variants create saved tarifs with
 * fewer side bookings. The methods read and write shared form state such as getStartDate,
 * BestellerID, selectedZahlart, zahlungsstromBuchen and LastCreatedTarif, so the order of calls
 * matters.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo.DB;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using KontactInterface;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class frmBookingTarifSpecs : XtraForm
    {
        #region Methoden

        /// <summary>
        /// Books product mit for participant teil along the full path. When an active duplicate
        /// blocks the booking, it sets Stornierungsprovider.Abbruch and returns without creating
        /// anything. It changes form fields: getStartDate, LastCreatedTarif, and
        /// zahlungsstromBuchen for the time of any follow-up bookings.
        /// </summary>
        public void bookPersonMembership(K3Daten.tblMitgliedschaft mit, K3Daten.tblTeilnehmer teil)
        {
            DataTable DT = new DataTable();
            int existingValidMembershipsCount = 0;
            // Active bookings are counted only for products that are not discount cards and have a
            // positive base price. Otherwise the count stays 0 and the duplicate check below never
            // blocks.
            if (mit.RabattkarteGet == false && mit.BasePrice > 0)
            {
                // Reads the raw result rows for this participant and product that are not marked
                // expired.
                DevExpress.Xpo.DB.SelectedData res = DevExpress.Xpo.XpoDefault.Session.ExecuteQuery("SELECT * FROM tblTarifeTeilnehmer WHERE RefToTeilnehmer = @p0 AND RefIDToTarif = @p1 AND Expired = 0", new object[] { teil.TNID, mit.AutoIDMitgliedschaft });
                foreach (DevExpress.Xpo.DB.SelectStatementResultRow item in res.ResultSet[0].Rows)
                {
                    // A row whose ninth column holds a value longer than five characters is
                    // skipped and not counted as an active booking.
                    if (item.Values[8] != null && item.Values[8].ToString().Length > 5)
                    {
                        continue;
                    }
                    existingValidMembershipsCount++;
                }
            }
            // A second active booking is refused only when neither the product nor the form allows
            // multiple bookings.
            if (mit.isMehrfachBuchbar == false && isMehrfachBuchung == false)
            {
                if (existingValidMembershipsCount > 0)
                {
                    XtraMessageBox.Show(this, TLS_Produktnochaktuell);
                    // The method returns nothing, so the refusal is reported through
                    // Stornierungsprovider.Abbruch.
                    Stornierungsprovider.Abbruch = true;
                    return;
                }
            }
            K3Daten.tblTarifeTeilnehmer TT = new K3Daten.tblTarifeTeilnehmer();

            // For automatically prolonged products, the form's start date moves to the 15th or the
            // 1st of its own month; for example, a start on the 20th becomes the 15th.
            // getStartDate itself is overwritten, so later bookings in this form start from the
            // moved date.
            if (mit.DateInMonthToSetForProlongue != K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.None)
            {
                if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.The_15_th && mit.AutomaticProlongue)
                {
                    int month = this.getStartDate.Month;
                    int Year = this.getStartDate.Year;
                    this.getStartDate = DateTime.Parse("15." + month.ToString() + "." + Year.ToString());
                }
                if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.first_Day_of_month && mit.AutomaticProlongue)
                {
                    int month = this.getStartDate.Month;
                    int Year = this.getStartDate.Year;
                    this.getStartDate = DateTime.Parse("1." + month.ToString() + "." + Year.ToString());
                }




            }

            TT.FromDate = this.getStartDate;

            // Single-event products get the event count as remaining dates and expire
            // daysUntilExpires days after the start.
            if (mit.PaymentForSingleEvents)
            {
                TT.CountDatesLeft = mit.CountSingleEvents;
                TT.ToDate = this.getStartDate.AddDays(mit.daysUntilExpires);
            }
            else
            {
                // Products whose description contains "familien" in any letter case leave
                // CountDatesLeft unset. All others store the payment duration there.
                if (!mit.Description.ToLower().Contains("familien"))
                    TT.CountDatesLeft = Convert.ToInt32(mit.PaymentDuration);

                // A duration that is a multiple of 30 counts as whole months. The end is the day
                // before the first of the month that many months after the start month. For
                // example, a start on the 10th of month M with PaymentDuration 90 ends on the last
                // day of month M+2.
                if (mit.PaymentDuration % 30 == 0)
                {
                    if (this.getStartDate <= DateTime.Today)
                    {
                        TT.ToDate = this.FirstDateOfTheMonth(this.getStartDate).AddMonths(Convert.ToInt32(mit.PaymentDuration) / 30).AddDays(-1);
                    }
                    else
                    {
                        TT.ToDate = this.FirstDateOfTheMonth(this.getStartDate).AddMonths(Convert.ToInt32(mit.PaymentDuration) / 30).AddDays(-1);
                    }

                    // For products prolonged on the 15th, the end moves to the 15th of the month
                    // after the computed end. In the example above, it becomes the 15th of month
                    // M+3.
                    if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.The_15_th)
                    {
                        int month = TT.ToDate.AddMonths(1).Month;
                        int Year = TT.ToDate.AddMonths(1).Year;
                        TT.ToDate = DateTime.Parse("15." + month.ToString() + "." + Year.ToString());
                    }
                }
                else if (mit.RabattkarteGet)
                {
                    // Discount cards whose duration is not a multiple of 30 expire
                    // daysUntilExpires days after the start. Other products run for
                    // PaymentDuration days.
                    TT.ToDate = this.getStartDate.AddDays(mit.daysUntilExpires);
                }
                else
                {

                    TT.ToDate = this.getStartDate.AddDays(mit.PaymentDuration);
                }
            }


            // Yearly products replace any end computed above with a calendar span ending the day
            // before the anniversary; a start on the 1st ends on the last day of the previous
            // month one year later. Half-yearly products do the same with six months. This also
            // applies to single-event products when PaymentForDuration is set.
            if (mit.PaymentForDuration && mit.PaymentDuration == 365)
            {
                TT.ToDate = TT.FromDate.AddYears(1).AddDays(-1);
            }


            if (mit.PaymentForDuration && mit.PaymentDuration == 182)
            {
                TT.ToDate = TT.FromDate.AddMonths(6).AddDays(-1);
            }



            // The participant is reloaded in the tarif's own session, so both objects belong to
            // the same session.
            TT.RefToTeilnehmer = K3Daten.dbLookUp.getTeilnehmerByID(teil.TNID, TT.Session);
            TT.RefIDToTarif = mit;
            TT.Expired = false;
            TT.Buchungsvermerk = this.Buchungstext;
            TT.Anmeldeart = this.Buchungsart;
            TT.RabattCard = mit.RabattkarteGet;
            TT.CustomerLanguage = (K3Daten.languageChoise.languages)this.lookUpEditSprache.EditValue;


            decimal newValueInRabattkarte = 0;
            try
            {
                // The spin editor value is normalised to a dot decimal separator and parsed with
                // the invariant culture. Any failure, including a null value, leaves 0.
                var strVal = this.spinRabattFix.EditValue.ToString().Replace(",", ".");
                newValueInRabattkarte = Convert.ToDecimal(strVal, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }

            // A deviating discount-card value is stored only when the product allows free amount
            // entry and the entered value differs from the product's RabattInWaehrung.
            if (mit.RabattkarteFreieBetragsEingabe && mit.RabattInWaehrung != newValueInRabattkarte)
                TT.abweichenderRabattkartenwert = newValueInRabattkarte;

            // Voucher products for a defined course visit get a fresh GUID as voucher code. For
            // single-event vouchers with a fixed currency discount, the product's currency value
            // is stored as the card value and replaces any entered value.
            if (mit.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Gutschein_genau_definierter_Kursbesuch && mit.isUsedAsGutscheinTarif)
            {
                TT.GutscheinCode = K3Daten.streamHelper.getGuid();

                if (mit.PaymentForSingleEvents && !mit.RabattkarteProzent)
                    TT.abweichenderRabattkartenwert = mit.RabattInWaehrung;
            }


            TT.Creator = Datenbank.Login.frm_login.Instance().User;
            TT.dateCreate = System.DateTime.Today;


            // An empty two-column table (text and amount) is serialized as the discount-card text;
            // no rows are added here.
            DataTable suppTable = new DataTable();
            if (!suppTable.Columns.Contains("RabattkartenText"))
            {
                suppTable.Columns.Add("RabattkartenText", typeof(string));
                suppTable.Columns.Add("RabattBetrag", typeof(decimal));
            }

            // DataTable.WriteXml needs a table name, so it is set before getStringFromDataTable is
            // called.
            suppTable.TableName = "RabattkartenTabelle";
            TT.RabattKartentext = getStringFromDataTable(suppTable);
            // Builds the discount line from the form's addRabattText and the Rabatt amount as
            // formatted by getCurVal.
            TT.RabattText = "abzgl. " + this.addRabattText + " (Rabatt) " + getCurVal(Rabatt);
            TT.verguenstigterPreis = this.chkReduzierterSonderpreis.Checked;
            TT.SerializeAdditionalPricesPerProduct(dtEinzelpreise);

            // Processing flags start cleared, and the group values start at 0 for a newly booked
            // tarif.
            TT.anmeldungGenerated = false;
            TT.documentGenerated = false;
            TT.DurchMitgliedschaftAbgerechnet = false;
            TT.GroupIndex = 0;
            TT.GuidIDFromCourse = null;
            TT.ZurVerrechnungGenutzt = false;
            TT.KursGruppenBildung = 0;
            // The ordering person is looked up by BestellerID.TNID in the tarif's session, so
            // BestellerID must be set before booking.
            TT.Besteller = dbLookUp.getTeilnehmerByID(this.BestellerID.TNID,TT.Session);
            TT.GroupIndex = 0;
            TT.paymentMethod= this.cboZahlart.Text;
            TT.PreDocumentedVoucherCodes = this.txtBildungsgutschein.Text;

            // The contract history is read from the tarif's serialized ContractHistory, gets one
            // opening entry with the tarif's start and end, and is written back.
            Contracthistory GD = null;
            ContracthistoryList GDL = TT.getContractHistory(TT.ContractHistory);
            GD = new Contracthistory();
            GD.vertragStart = TT.FromDate;
            GD.vertragEnde = TT.ToDate;
            GD.isKuendigung = false;

            GD.letzteKuendigungDurch = string.Empty;
            GD.letzteWiederaufnahmeDurch = string.Empty;
            GD.verlaengertDurch = string.Empty;

            GD.TimeStamp = System.DateTime.Now;
            // The creator entry is a text that combines the user name and the current time.
            GD.angelegtDurch = Datenbank.Login.frm_login.Instance().User + " " + DateTime.Now.ToString();

            GDL.Data.Add(GD);
            TT.setContractHistory(GDL);

            // When no project is chosen, Guid.Empty is used as the key for the project lookup.
            object ProjID = this.lookUpEditProjects.EditValue == null ? System.Guid.Empty : (System.Guid)this.lookUpEditProjects.EditValue;
            var projekt = TT.Session.GetObjectByKey<K3Daten.Projects>(ProjID);
            TT.AttachedProject = projekt;
            // The SEPA confirmation date is set at booking time only when the setting asks for it
            // at the time the mandate is granted.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SEPAMandatsdatumErzeugung == KursOrganizer.CProperties.sepaMandatsdatumErzeugung.ZumZeitpunktDerErteilungErzeugen)
            {
                TT.contractAndSepaConfirmedDate = DateTime.Now;
            }
            // With replication enabled, the tarif gets a new repGuid, and an insert entry is
            // registered for it before saving.
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                TT.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.toBeInserted, TT.repGuid);
            }

            // EMS-type products recalculate the price when the tarif ID payout mechanism is
            // enabled.
            if (mit.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Fitwaagensystem_EMS_Training && MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeTarifIDAuszahlungsmechanismus)
            {
                calculatePreis();
            }

            // Products that use general course unit credits add a subtraction entry to the
            // participant's counter. The participant is stored and saved before the tarif itself
            // is saved.
            if (mit.useGeneralCourseUnitCredits)
            {
                var KE = teil.getCourseUnitCounters();
                // courseUnits is 0 when the setting forbids a negative counter, while
                // UsedCourseUnitsForDiscount always carries the product's credits.
                KE.data.Add(new K3Daten.CourseUnitCounterItems() {
                    AdditionalDescription = mit.Description,
                    courseUnits = MITETOR.classes.publicProperties.Instance().PropertiesClass.KurseinheitenZählerDarfNichtNegativWerden==false ? mit.courseUnitCredits : 0,
                    createdBy = Datenbank.Login.frm_login.Instance().User,
                    createdOn = System.DateTime.Now,
                    firstCourseDate = TT.FromDate.Date,
                    CreationSource = K3Daten.CourseUnitCounterItems.creationSource.CalculationDependingOnProduct,
                    Selector = K3Daten.CourseUnitCounterItems.AddOrSubtractChooser.subtraction,
                    UsedCourseUnitsForDiscount = mit.courseUnitCredits
                });
                teil.setCourseUnitCounters(KE);
                teil.Save();
            }
            // With no price model selected, ToString on the null value throws, and the category
            // falls back to Normalpreis.
            try
            {
                TT.PriceCategory = this.cboPriceModell.EditValue.ToString();
            }
            catch
            {
                TT.PriceCategory = "Normalpreis";
            }

            // The tarif is saved before the SEPA mandate number, the service contract, the
            // predefined products and the payment stream refer to it.
            TT.Save();
            K3Daten.BookingMethods.setSEPAMandatsnummer(TT);

            // With ICAS enabled, the saved tarif is also created as a contract in the external
            // service.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ICasUsage)
            {
                InitICASSync();
               KontaktInterface.CreateNewContractInService(TT);
            }

            // Predefined products are stored as a list of GUID strings. Each one is loaded and
            // added to this tarif's order with its own additional prices.
            if (mit.HasPredifinedProducts)
            {
                var GUIDs = K3Daten.HelperClassStreamHelper.convertToList(mit.PredefinedProductListFromrepGuid);

                foreach (var FetchedGUID in GUIDs)
                {
                    var Product = DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<tblProducts>(Guid.Parse(FetchedGUID));
                    Product.AddProductToOrder(TT, Product.GetAdditionalPricesPerProduct());
                }
                if (mit.OnAutomaticTarifCreationUseThisPricing)
                {
                    // The base price is spread over the bundled products. For example, with
                    // BasePrice 80 and an order total of 100, the ratio is 0.8, so an item priced
                    // 50 gets a discount of 50 - 40 = 10 (net), converted to gross. An order total
                    // of 0 leaves the prices without a discount.
                    var total = TT.ReferenceOrderToTarif.Sum(x => x.UnitPrice * x.Quantity);
                    var withDAsh = total != 0 ? mit.BasePrice / total : 1;
                    
                    foreach (var item in TT.ReferenceOrderToTarif)
                    {
                        var vVP = item.UnitPrice;
                        var newValue = vVP-(vVP*withDAsh);
                        decimal vVat = item.VAT;
                        // A VAT value stored as a fraction is turned into a percentage before the
                        // gross discount is calculated; for example, 0.19 becomes 19.
                        if (vVat < 1) vVat = vVat * 100;

                        item.DiscountInCurrency = KursOrganizer.classes.BruttoNetto.getCalculatedBruttoValue(newValue, vVat, MITETOR.classes.publicProperties.Instance().PropertiesClass);
                        item.DiscountIsSetInCurrency = true;
                        item.Save();
                    }
                }
            }

            // The tarif is added to the participant's collection through the participant loaded in
            // the tarif's session.
            K3Daten.dbLookUp.getTeilnehmerByID(teil.TNID, TT.Session).TarifeTeilnehmer.Add(TT);
            LastCreatedTarif = TT;

            // Payment dates are built and the payment stream is booked only when payment booking
            // is on and the product is not billed retroactively. createZahlungstermine fills
            // Teminliste, which ZahlungsstromBuchen then uses.
            if (this.zahlungsstromBuchen && mit.isRueckwirkendeKursAbrechnung == false)
            {
                int urspr_monat = TT.FromDate.Month;
                createZahlungstermine();
                ZahlungsstromBuchen(TT, this.Teminliste, mit, selectedZahlart,this);
            }
            // Invoice details are created for every booking that passed the duplicate check,
            // whether or not a payment stream was booked.
            rechnungsDetailsErstellen(TT, mit, this);

            bool zahlungsStromIni = this.zahlungsstromBuchen;

            // Follow-up products are given as a list of repGuids. Each matching product is offered
            // in a Yes/No prompt and, if accepted, is booked by calling this method again for the
            // same participant. Payment booking is off for these nested bookings, and follow-ups
            // of follow-ups are offered in turn.
            if (!string.IsNullOrEmpty(mit.AutomaticCreationTarifesAfterBookingThis ))
            {
                this.zahlungsstromBuchen = false;

                var RepGuids = K3Daten.HelperClassStreamHelper.convertToList(mit.AutomaticCreationTarifesAfterBookingThis);

                var res = new DevExpress.Xpo.XPQuery<K3Daten.tblMitgliedschaft>(DevExpress.Xpo.XpoDefault.Session).Where(c=>RepGuids.Contains(c.repGuid));

                foreach (K3Daten.tblMitgliedschaft MS in res)
                {
                    if (XtraMessageBox.Show(this, string.Format("Möchten Sie folgendes Produkt automatisch anlegen lassen: {0} ?", MS.Description), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        bookPersonMembership(MS, teil);
                }
            }

            // Restores the payment setting that was in effect before any follow-up booking.
            this.zahlungsstromBuchen = zahlungsStromIni;
           
           
        }

        private void InitICASSync()
        {
            
        }

        /// <summary>
        /// Copies an already saved tarif to every person in massTeilnehmerBookingList except the
        /// tarif's own participant, using the form field mit as the product. Each copy is checked
        /// for an active duplicate, saved, given a SEPA mandate number and, when payment booking
        /// applies, its own payment stream. The original tarif's payment stream is booked last.
        /// </summary>
        public void bookMassMemberShip(K3Daten.tblTarifeTeilnehmer tarifeTeilnehmer)
        {
            KursOrganizer.paymentItem selectedZahlartIni = selectedZahlart;

            // If the payment dates cannot be created, nothing is copied, and the mass list and
            // flag are left unchanged.
            if (createZahlungstermine() == false) return;

            // The fallback payment method is taken after createZahlungstermine has run. Persons
            // without a chosen method use the value as it stands at that point.
            selectedZahlartIni = selectedZahlart;
            foreach (var bookingPerson in massTeilnehmerBookingList.Where(x => x.TNID != tarifeTeilnehmer.RefToTeilnehmer.TNID))
            {
                int existingValidMembershipsCount = 0;
                // Counts active bookings the same way as bookPersonMembership, but for each
                // person.
                if (mit.RabattkarteGet == false && mit.BasePrice > 0)
                {
                    DevExpress.Xpo.DB.SelectedData res = DevExpress.Xpo.XpoDefault.Session.ExecuteQuery("SELECT * FROM tblTarifeTeilnehmer WHERE RefToTeilnehmer = @p0 AND RefIDToTarif = @p1 AND Expired = 0", new object[] { bookingPerson.TNID, mit.AutoIDMitgliedschaft });
                    foreach (DevExpress.Xpo.DB.SelectStatementResultRow item in res.ResultSet[0].Rows)
                    {
                        if (item.Values[8] != null && item.Values[8].ToString().Length > 5)
                        {
                            continue;
                        }
                        existingValidMembershipsCount++;
                    }
                }
                {

                    // A person who already holds the product gets a message naming them and is
                    // skipped, and the loop goes on with the next person.
                    if (mit.isMehrfachBuchbar == false && isMehrfachBuchung == false && existingValidMembershipsCount > 0)
                    {
                        XtraMessageBox.Show(this, TLS_Produktaktuellbei + bookingPerson.DisplayName );
                    }
                    else
                    {
                        // The copy is made from the given tarif, and only its participant is
                        // changed before saving.
                        var copyTT = K3Daten.dbMaps.copyTarifeTeilnehmerVirtual(tarifeTeilnehmer);
                        copyTT.RefToTeilnehmer = bookingPerson;
                        copyTT.Save();

                        //SEPA Konten einmalig belegen aus Teilnehmer 
                        K3Daten.BookingMethods.setSEPAMandatsnummer(copyTT);

                        bookingPerson.TarifeTeilnehmer.Add(copyTT);
                        if (this.zahlungsstromBuchen && mit.isRueckwirkendeKursAbrechnung == false)
                        {
                            int urspr_monat = copyTT.FromDate.Month;
                            // Payment dates are rebuilt for each person, and the person's own
                            // payment method is used when one is set.
                            createZahlungstermine();
                            if(bookingPerson.CustomersChoosenPaymentMethod != null)
                            selectedZahlart = bookingPerson.CustomersChoosenPaymentMethod;
                            else
                                selectedZahlart = selectedZahlartIni;
                            // The external ordering person is switched off, and the person becomes
                            // the ordering person for their own payment stream.
                            boolNutzeExterneBestellerID = false;
                            BestellerID = bookingPerson;
                            ZahlungsstromBuchen(copyTT, Teminliste, mit, selectedZahlart,this);
                        }
                    }
                }
            }
            // The original tarif's payment stream is booked after all copies. It uses the same
            // payment method rule and has its own participant as ordering person.
            if (this.zahlungsstromBuchen && mit.isRueckwirkendeKursAbrechnung == false)
            {
                int urspr_monat = tarifeTeilnehmer.FromDate.Month;
                createZahlungstermine();
                if(tarifeTeilnehmer.RefToTeilnehmer.CustomersChoosenPaymentMethod != null)
                selectedZahlart = tarifeTeilnehmer.RefToTeilnehmer.CustomersChoosenPaymentMethod;
                else
                    selectedZahlart = selectedZahlartIni;
                boolNutzeExterneBestellerID = false;
                BestellerID = tarifeTeilnehmer.RefToTeilnehmer;
                ZahlungsstromBuchen(tarifeTeilnehmer, Teminliste, mit, selectedZahlart,this);
            }
            // Resetting the flag and clearing the list ends the mass booking, so the next booking
            // starts without the previous persons.
            massBookingWithSameValues = false;
            massTeilnehmerBookingList.Clear();
        }

        /// <summary>
        /// Creates, saves and returns a tarif using the same date, discount, voucher and
        /// contract-history rules as bookPersonMembership. It has no duplicate check, course units,
        /// order products, payment stream or invoice details. The yearly and half-yearly overrides
        /// apply here only to products that are not paid per single event.
        /// </summary>
        public K3Daten.tblTarifeTeilnehmer bookPersonMembershipVirtual(K3Daten.tblMitgliedschaft mit, K3Daten.tblTeilnehmer teil)
        {
            DataTable DT = new DataTable();

            if (mit.DateInMonthToSetForProlongue != K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.None)
            {
                if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.The_15_th && mit.AutomaticProlongue)
                {
                    var month = this.getStartDate.Month.ToString();
                    var Year = this.getStartDate.Year.ToString();
                    this.getStartDate = DateTime.Parse("15." + month + "." + Year);
                }
                if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.first_Day_of_month && mit.AutomaticProlongue)
                {
                    var month = this.getStartDate.Month.ToString();
                    var Year = this.getStartDate.Year.ToString();
                    this.getStartDate = DateTime.Parse("1." + month + "." + Year);
                }

            }
            K3Daten.tblTarifeTeilnehmer TT = new K3Daten.tblTarifeTeilnehmer();
            TT.FromDate = this.getStartDate;
            string month1;
            string Year1;
            if (mit.PaymentForSingleEvents)
            {
                TT.CountDatesLeft = mit.CountSingleEvents;
                TT.ToDate = this.getStartDate.AddDays(mit.daysUntilExpires);
            }
            else
            {
                if (!mit.Description.ToLower().Contains("familien"))
                    TT.CountDatesLeft = Convert.ToInt32(mit.PaymentDuration);

                if (mit.PaymentDuration % 30 == 0)
                {
                    if (this.getStartDate <= DateTime.Today)
                    {
                        TT.ToDate = this.FirstDateOfTheMonth(this.getStartDate).AddMonths(Convert.ToInt32(mit.PaymentDuration) / 30).AddDays(-1);
                    }
                    else
                    {
                        TT.ToDate = this.FirstDateOfTheMonth(this.getStartDate).AddMonths(Convert.ToInt32(mit.PaymentDuration) / 30).AddDays(-1);
                    }

                    // Here the 15th rule also overwrites getStartDate with the new end.
                    // Afterwards, the form's start date points at the 15th of the month after the
                    // computed end.
                    if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.The_15_th && mit.AutomaticProlongue)
                    {
                        month1 = TT.ToDate.AddMonths(1).Month.ToString();
                        Year1 = TT.ToDate.AddMonths(1).Year.ToString();
                        getStartDate = DateTime.Parse("15." + month1 + "." + Year1);
                        TT.ToDate = getStartDate;
                    }
                }
                else
                {
                    if (mit.RabattkarteGet)
                    {
                        TT.ToDate = this.getStartDate.AddDays(mit.daysUntilExpires);
                    }
                    else
                    {
                        TT.ToDate = this.getStartDate.AddDays(mit.PaymentDuration);
                    }
                }

                if (mit.PaymentForDuration && mit.PaymentDuration == 365)
                {
                    TT.ToDate = TT.FromDate.AddYears(1).AddDays(-1);
                }


                if (mit.PaymentForDuration && mit.PaymentDuration == 182)
                {
                    TT.ToDate = TT.FromDate.AddMonths(6).AddDays(-1);
                }
            }

            // The participant and the ordering person are used as given, not reloaded in the
            // tarif's session.
            TT.RefToTeilnehmer = teil;
            TT.RefIDToTarif = mit;
            TT.Expired = false;
            TT.Buchungsvermerk = this.Buchungstext;
            TT.Anmeldeart = this.Buchungsart;
            TT.RabattCard = mit.RabattkarteGet;
            TT.CustomerLanguage = (K3Daten.languageChoise.languages)this.lookUpEditSprache.EditValue;

            decimal newValueInRabattkarte = 0;
            try
            {
                var strVal = this.spinRabattFix.EditValue.ToString().Replace(",", ".");
                newValueInRabattkarte = Convert.ToDecimal(strVal, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }

            if (mit.RabattkarteFreieBetragsEingabe && mit.RabattInWaehrung != newValueInRabattkarte)
                TT.abweichenderRabattkartenwert = newValueInRabattkarte;

            if (mit.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.Gutschein_genau_definierter_Kursbesuch && mit.isUsedAsGutscheinTarif)
            {
                TT.GutscheinCode = streamHelper.getGuid();

                if (mit.PaymentForSingleEvents && !mit.RabattkarteProzent)
                    TT.abweichenderRabattkartenwert = mit.RabattInWaehrung;
            }

            TT.Creator = Datenbank.Login.frm_login.Instance().User;
            TT.dateCreate = System.DateTime.Today;


            DataTable suppTable = new DataTable();
            if (!suppTable.Columns.Contains("RabattkartenText"))
            {
                suppTable.Columns.Add("RabattkartenText", typeof(string));
                suppTable.Columns.Add("RabattBetrag", typeof(decimal));
            }

            suppTable.TableName = "RabattkartenTabelle";
            TT.RabattKartentext = getStringFromDataTable(suppTable);
            TT.RabattText = "abzgl. " + this.addRabattText + " (Rabatt) " + getCurVal(Rabatt);
            TT.verguenstigterPreis = this.chkReduzierterSonderpreis.Checked;
            TT.SerializeAdditionalPricesPerProduct(dtEinzelpreise);

            TT.anmeldungGenerated = false;
            TT.documentGenerated = false;
            TT.DurchMitgliedschaftAbgerechnet = false;
            TT.GroupIndex = 0;
            TT.GuidIDFromCourse = null;
            TT.ZurVerrechnungGenutzt = false;
            TT.KursGruppenBildung = 0;
            TT.Besteller = BestellerID;
            TT.GroupIndex = 0;
            TT.paymentMethod = this.cboZahlart.Text;

            Contracthistory GD = null;
            ContracthistoryList GDL = TT.getContractHistory(TT.ContractHistory);
            GD = new Contracthistory();
            GD.vertragStart = TT.FromDate;
            GD.vertragEnde = TT.ToDate;
            GD.isKuendigung = false;

            GD.letzteKuendigungDurch = string.Empty;
            GD.letzteWiederaufnahmeDurch = string.Empty;
            GD.verlaengertDurch = string.Empty;

            GD.TimeStamp = System.DateTime.Now;
            GD.angelegtDurch = Datenbank.Login.frm_login.Instance().User + " " + DateTime.Now.ToString();

            GDL.Data.Add(GD);
            TT.setContractHistory(GDL);

            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SEPAMandatsdatumErzeugung == KursOrganizer.CProperties.sepaMandatsdatumErzeugung.ZumZeitpunktDerErteilungErzeugen)
            {
                TT.contractAndSepaConfirmedDate = DateTime.Now;
            }

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                TT.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.toBeInserted, TT.repGuid);
            }
            // The tarif is saved and recorded as LastCreatedTarif before it is returned.
            TT.Save();

            LastCreatedTarif = TT;

            return TT;
        }

        /// <summary>
        /// Books a tarif for a given start date and fills fewer fields. The duplicate check uses
        /// procHelper's count of valid tarifs and only shows a message. No discount values,
        /// contract history, payment stream or invoice details are created.
        /// </summary>
        public void bookPersonMembership(K3Daten.tblMitgliedschaft mit, K3Daten.tblTeilnehmer teil, DateTime startDate)
        {
            if(K3Daten.procHelper.countgetValideTarifeDesTeilnehmers(teil.TNID, mit.AutoIDMitgliedschaft) > 0)
            {
                XtraMessageBox.Show(this, TLS_Produktnochaktuell);
            }
            else
            {
                K3Daten.tblTarifeTeilnehmer TT = new K3Daten.tblTarifeTeilnehmer();

                // The dialog's date is set to startDate, and FromDate and every end date below are
                // taken from frmDlg.date.
                MITETOR.helperForms.frmGetDateDialog frmDlg = new MITETOR.helperForms.frmGetDateDialog();
                frmDlg.date = startDate;
                frmDlg.Text = "Tarif Start am:";
                TT.FromDate = frmDlg.date;

                // This day-of-month adjustment only updates the form's getStartDate; the dates of
                // this tarif come from frmDlg.date.
                if (mit.DateInMonthToSetForProlongue != K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.None && mit.AutomaticProlongue)
                {
                    if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.The_15_th)
                    {
                        int month = this.getStartDate.Month;
                        int Year = this.getStartDate.Year;
                        this.getStartDate = DateTime.Parse("15." + month.ToString() + "." + Year.ToString());
                    }
                    if (mit.DateInMonthToSetForProlongue == K3Daten.tblMitgliedschaft.prolongueOnDateInMonth.first_Day_of_month && mit.AutomaticProlongue)
                    {
                        int month = this.getStartDate.Month;
                        int Year = this.getStartDate.Year;
                        this.getStartDate = DateTime.Parse("1." + month.ToString() + "." + Year.ToString());
                    }

                }

                // Without single events, the end is the start plus PaymentDuration days, with no
                // rounding to whole months, and no remaining dates are counted.
                if (mit.PaymentForSingleEvents)
                {
                    TT.CountDatesLeft = mit.CountSingleEvents;
                    TT.ToDate = frmDlg.date.AddDays(mit.daysUntilExpires);
                }
                else
                {
                    TT.CountDatesLeft = 0;
                    TT.ToDate = frmDlg.date.AddDays(mit.PaymentDuration);
                }

                // The yearly and half-yearly overrides replace that end; for example, 365 days
                // becomes one calendar year minus a day.
                if (mit.PaymentForDuration && mit.PaymentDuration == 365)
                {
                    TT.ToDate = frmDlg.date.AddYears(1).AddDays(-1);
                }

                if (mit.PaymentForDuration && mit.PaymentDuration == 182)
                {
                    TT.ToDate = frmDlg.date.AddMonths(6).AddDays(-1);
                }

                TT.RefToTeilnehmer = teil;
                TT.RefIDToTarif = mit;
                TT.Expired = false;

                TT.Creator = Datenbank.Login.frm_login.Instance().User;
                TT.dateCreate = System.DateTime.Today;
                TT.Besteller = BestellerID;

                TT.GroupIndex = 0;
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                    TT.repGuid = streamHelper.getGuid();
                    streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblTarifeTeilnehmer, K3Daten.replikationsStatus.repStatus.toBeInserted, TT.repGuid);
                }


                TT.Save();
                // The SEPA mandate number is set on the tarif after it has been saved.
                K3Daten.BookingMethods.setSEPAMandatsnummer(TT);
                LastCreatedTarif = TT;
            }
        }

        /// <summary>
        /// Serializes the table's data as XML into a string and returns it. WriteXml needs the
        /// table to have a TableName.
        /// </summary>
        public string getStringFromDataTable(DataTable dtSheet)
        {
            string xml;
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                dtSheet.WriteXml(sw);
                xml = sw.ToString();
            }

            return xml;
        }

        #endregion
    }
}
