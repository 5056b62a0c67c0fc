using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;

namespace MITETOR.Modules
{
    partial class CreateInvoicesFormBookings
    {
        private void DoInvoicing()
        {

            List<tblKursTimelineMainEntry> abgerechneteKurse;
            teilnehmerToShow = teilnehmerToShow.OrderBy(x => x.Besteller).ToList();

            K3Daten.BookingMethods.dtRabattkartenTabelle = new DataTable();
            var repGuidsFromCourse = teilnehmerToShow.Select(c => c.GuidIDFromCourse.KursIDReftblKursPool.repGuid).Distinct();
            List<string> parameters = new() { " Kursbuchung annuliert", "Kursstorno", "Storno" };
            var allbookings = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            List<preisFinderLanmetor> allPersonGroupedPersons = new();
            List<preisFinderLanmetor> allPersonGroupedCourses = new();

            // all bookings inclusive re populated entries from specials
            var filteredBookings = allbookings.Where(c => c.GuidIDFromCourse != null && repGuidsFromCourse.Contains(c.GuidIDFromCourse.KursIDReftblKursPool.repGuid) && c.GuidIDFromCourse.Status != buchungsStatus.storniert && c.GuidIDFromCourse.Status != buchungsStatus.geplant && c.Buchungsvermerk != null && !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno") && c.tarifKind != bookingTypes.Stornokosten && (c.tarifKind == bookingTypes.Buchung && c.QuitByCustomer == false)).ToList();

            var filteredBookingsNonSpecial = filteredBookings.Where(c => c.Buchungsvermerk != null && !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno") && !c.Buchungsvermerk.ToLower().Contains("storno")).ToList();

            var filteredBookingsNonSpecial2 = filteredBookings.Where(c => c.Buchungsvermerk != null && c.Buchungsvermerk.ToLower().Contains("kein storno")).ToList();

            // nur für Quabetec evtl zuviel
            if (!string.IsNullOrEmpty(publicProperties.Instance().PropertiesClass.Unternehmensname) && publicProperties.Instance().PropertiesClass.Unternehmensname.ToLower().Contains("quabetec"))
            {
                var an = DateTime.Today.AddYears(-1);
                var filteredBookingsSpecial = allbookings.Where(c => c.GuidIDFromCourse != null && c.GuidIDFromCourse.StartTime > an && c.GuidIDFromCourse.Status != buchungsStatus.storniert && c.GuidIDFromCourse.Status != buchungsStatus.geplant && c.Buchungsvermerk != null && !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno") && c.tarifKind != bookingTypes.Stornokosten && (c.tarifKind == bookingTypes.Buchung && c.QuitByCustomer == false)).ToList();

                var filteredBookingsNonSpecialc = filteredBookingsSpecial.Where(c => c.Buchungsvermerk != null && !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno") && !c.Buchungsvermerk.ToLower().Contains("storno")).ToList();

                foreach (var tarifs in filteredBookingsNonSpecialc)
                {
                    var cNumb = tarifs.GuidIDFromCourse.Kursnummer;
                    if (cNumb.Length > 3)
                        cNumb = cNumb.Substring(0, 3);

                    var pF = allPersonGroupedCourses.Where(c => c.InvoiceReceiver == tarifs.Besteller && cNumb == c.PreFixCourseNumber).FirstOrDefault();
                    if (pF != null)
                    {
                        pF.AnzahlBuchungen++;
                    }
                    else
                    {
                        var accToAdd = new preisFinderLanmetor() { PreFixCourseNumber = cNumb, AnzahlBuchungen = 1, InvoiceReceiver = tarifs.Besteller, KursproduktRepGuid = tarifs.GuidIDFromCourse.KursIDReftblKursPool.repGuid };
                        allPersonGroupedCourses.Add(accToAdd);
                    }
                }
                }

            filteredBookingsNonSpecial.AddRange(filteredBookingsNonSpecial2);

            var filteredCountAlleBuchungen = filteredBookings.Count();

            var filteredCount = filteredBookingsNonSpecial.Count();
            if (filteredBookingsNonSpecial.Count() == 0)
            {
                XtraMessageBox.Show(this, TLS_KeineDatengefunden);
                return;
            }
            foreach (var tarifs in filteredBookingsNonSpecial)
            {
                var pF = allPersonGroupedPersons.Where(c => c.InvoiceReceiver == tarifs.Besteller && tarifs.GuidIDFromCourse.KursIDReftblKursPool.repGuid == c.KursproduktRepGuid).FirstOrDefault();
                if (pF != null)
                {
                    pF.AnzahlBuchungen++;
                }
                else
                {
                    var accToAdd = new preisFinderLanmetor() { AnzahlBuchungen = 1, InvoiceReceiver = tarifs.Besteller, KursproduktRepGuid = tarifs.GuidIDFromCourse.KursIDReftblKursPool.repGuid };
                    allPersonGroupedPersons.Add(accToAdd);
                }
            }

            abgerechneteKurse = new List<tblKursTimelineMainEntry>();


            paymentItem paymentMethod = null;
            decimal bruttoSumme = 0;
            decimal NettoSumme = 0;
            int cashNumber = CashNummernCheck();
            tblTeilnehmer lastBesteller = null;

            if (teilnehmerToShow.Count > 0)
            {
                lastBesteller = teilnehmerToShow[0].Besteller;
                pList = globalPaymentMethods.Instance().PaymentClient;
                var tmpTenDetail = teilnehmerToShow[0].Besteller.TeilnehmerKontaktDetails.Where(c => c.methodName == PaymentItemFromContactDetails).FirstOrDefault();
                foreach (var element in pList.ClientConfiguration)
                {
                    if (element.NameDesZahlverfahrens == tmpTenDetail?.itemContent)
                    {
                        paymentMethod = element;
                        BookingMethods.selectedZahlart = element;

                        if (element.isSEPABased)
                            BookingMethods.Bareinnahme = false;
                        else
                            BookingMethods.Bareinnahme = true;

                        break;
                    }
                }
            }
            if (paymentMethod == null)
            {
                pList = globalPaymentMethods.Instance().PaymentClient;
                if (pList != null)
                {
                    paymentMethod = pList.ClientConfiguration.Where(c => c.NameDesZahlverfahrens.ToLower().Contains("rechnung")).FirstOrDefault();
                    if (paymentMethod != null)
                    {
                        BookingMethods.selectedZahlart = paymentMethod;

                        if (paymentMethod.isSEPABased)
                            BookingMethods.Bareinnahme = false;
                        else
                            BookingMethods.Bareinnahme = true;
                    }
                    else
                    {
                        paymentMethod = pList.ClientConfiguration.Where(c => c.SetAsStandardAndFallbackPayment).FirstOrDefault();
                        if (paymentMethod != null)
                        {
                            BookingMethods.selectedZahlart = paymentMethod;

                            if (paymentMethod.isSEPABased)
                                BookingMethods.Bareinnahme = false;
                            else
                                BookingMethods.Bareinnahme = true;
                        }
                    }
                }
            }

            BookingMethods.dtExtraKosten.Clear();
            BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.createdtUmsatzsteuer().Clone();
            BookingMethods.dtRabattkartenTabelle.Clear();

            BookingMethods.ri = new RegionInfo(Thread.CurrentThread.CurrentCulture.LCID);

            List<tblTeilnehmer> errorList = new List<tblTeilnehmer>();
            foreach (var Tarif in teilnehmerToShow)
            {

                if (Tarif.Buchungsvermerk != null && (Tarif.Buchungsvermerk.Contains(" Kursbuchung annuliert") || Tarif.Buchungsvermerk.Contains("Kursstorno") || (Tarif.Buchungsvermerk.Contains("Storno") && !Tarif.Buchungsvermerk.ToLower().Contains("kein storno"))))
                    continue;

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.SammelRechnungsOptionNachträgelicheAbrechnung == CProperties.SammelRechnungsOption.EinzelRechnungJeBuchung)
                {
                    cashNumber = CashNummernCheck();
                }

                BookingMethods.PreisEinzelStundenNetto = 0;
                BookingMethods.PreisBasiertAufEinzelStunden = false;

                if (Tarif.SEPAMandatsReference == Tarif.AutoIDNMTeilnehmerTarife.ToString())
                {
                    BookingMethods.setSEPAMandatsnummer(Tarif);
                }

                abgerechneteKurse.Add(Tarif.GuidIDFromCourse);

                int abweichung = 0;

                pList = Tarif.GuidIDFromCourse.KursIDReftblKursPool.getPaymentMethods(Tarif.GuidIDFromCourse.KursIDReftblKursPool.paymentMethods);

               
                BookingMethods.main = Tarif.GuidIDFromCourse;
                BookingMethods.teil = Tarif.RefToTeilnehmer;
                if (Tarif.GuidIDFromCourse != null && Tarif.GuidIDFromCourse.KursIDReftblKursPool.PreisBasiertAufEinzelstunden == true)
                    BookingMethods.courseUnitsForCalculation = (decimal)Tarif.GuidIDFromCourse.anzEinheiten;
                foreach (var item in pList.ClientConfiguration)
                    Console.WriteLine(item.NameDesZahlverfahrens);

                createZahlungstermine();
                BookingMethods.dtUmsatzsteuer.Clear();

                

                if (Tarif.Besteller != lastBesteller)
                {
                    BookingMethods.selectedZahlart = pList.ClientConfiguration.FirstOrDefault();
                    lastBesteller = Tarif.Besteller;
                    BookingMethods.BestellerID = lastBesteller;
                    paymentMethod = null;
                    cashNumber = CashNummernCheck();
                    var bill = Tarif.Besteller.TeilnehmerKontaktDetails.Where(c => c.methodName == PaymentItemFromContactDetails).FirstOrDefault();
                    foreach (var item2 in pList.ClientConfiguration)
                    {

                        if (bill != null)
                        {
                            if (item2.NameDesZahlverfahrens == bill.itemContent)
                            {
                                paymentMethod = item2;
                                if (item2.isSEPABased)
                                    BookingMethods.Bareinnahme = false;
                                else
                                    BookingMethods.Bareinnahme = true;
                            }
                        }
                    }
                    if (paymentMethod == null)
                    {
                        pList = globalPaymentMethods.Instance().PaymentClient;
                        if (pList != null)
                        {
                            paymentMethod = pList.ClientConfiguration.Where(c => c.NameDesZahlverfahrens.ToLower().Contains("rechnung")).FirstOrDefault();
                            if (paymentMethod != null)
                            {
                                BookingMethods.selectedZahlart = paymentMethod;

                                if (paymentMethod.isSEPABased)
                                    BookingMethods.Bareinnahme = false;
                                else
                                    BookingMethods.Bareinnahme = true;
                            }
                            else
                            {
                                paymentMethod = pList.ClientConfiguration.Where(c => c.SetAsStandardAndFallbackPayment).FirstOrDefault();
                                if (paymentMethod != null)
                                {
                                    BookingMethods.selectedZahlart = paymentMethod;

                                    if (paymentMethod.isSEPABased)
                                        BookingMethods.Bareinnahme = false;
                                    else
                                        BookingMethods.Bareinnahme = true;
                                }
                            }
                        }
                    }

                    BookingMethods.selectedZahlart = paymentMethod;
                }

                additionalPrices = Tarif.GuidIDFromCourse.KursIDReftblKursPool.getAdditionalPrices(Tarif.GuidIDFromCourse.KursIDReftblKursPool.additionalPriceInformation);
                NettoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.GesamtPreis;
                bruttoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.getBruttoPreis(null);

                if (Tarif.GuidIDFromCourse != null && Tarif.GuidIDFromCourse.KursIDReftblKursPool.PreisBasiertAufEinzelstunden == true)
                {
                    BookingMethods.PreisEinzelStundenNetto = Tarif.GuidIDFromCourse.KursIDReftblKursPool.BasispreisEinheit;

                    bruttoSumme = BruttoNetto.getCalculatedBruttoValue(BookingMethods.PreisEinzelStundenNetto, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert, publicProperties.Instance().PropertiesClass) * (decimal)Tarif.GuidIDFromCourse.anzEinheiten;
                    NettoSumme = (Tarif.GuidIDFromCourse.KursIDReftblKursPool.BasispreisEinheit * (decimal)Tarif.GuidIDFromCourse.anzEinheiten);
                    BookingMethods.PreisBasiertAufEinzelStunden = true;
                }

                if (BookingMethods.BestellerID == null)
                    BookingMethods.BestellerID = Tarif.Besteller;
                BookingMethods.fillPriceModell(Tarif.GuidIDFromCourse.KursIDReftblKursPool, Tarif.GuidIDFromCourse);

                

                if (additionalPrices?.ClientConfiguration.Count > 0 && additionalPrices.ClientConfiguration.FirstOrDefault().CustomInvoiceSpecialRules == null)
                {


                    if (!string.IsNullOrEmpty(Tarif.RefToTeilnehmer.MultiplikatorBeschreibung))
                    {
                        var p = additionalPrices.ClientConfiguration.Where(x => Tarif.RefToTeilnehmer.MultiplikatorBeschreibung.Contains(x.MappingToCharacteristikaExtension)).FirstOrDefault();
                        if (p != null)
                        {
                            bruttoSumme = p.BruttoValue;
                            NettoSumme = p.nettoValue;

                            Tarif.PriceCategory = p.Description;
                            Tarif.Save();
                        }
                    }
                }

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector.Count > 0)
                {
                    BindingList<contactInformationPriceMapper> contactMethodsPriceWOnders = MITETOR.classes.publicProperties.Instance().PropertiesClass.ContactMethodsToPriceSelector;
                    if (Tarif.RefToTeilnehmer.TeilnehmerKontaktDetails.Count > 0)
                    {
                        foreach (var sel in contactMethodsPriceWOnders)
                        {
                            var contactDetail = Tarif.RefToTeilnehmer.TeilnehmerKontaktDetails.Where(c => c.methodName == sel.ContactMethod && c.itemContent.ToLower() == sel.contactValue.ToLower()).FirstOrDefault();
                            if (contactDetail != null)
                            {
                                foreach (var price in BookingMethods.priceData)
                                {
                                    if (!string.IsNullOrEmpty(price.Description) && price.Description.ToLower().Contains(sel.selectedPriceName.ToLower()))
                                    {
                                        bruttoSumme = price.baseAmountBrutto;
                                        NettoSumme = price.baseAmountNetto;

                                        Tarif.PriceCategory = price.Description;
                                        Tarif.Save();
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

               



                dataTableRabatte.Rows.Clear();


                BookingMethods.dtRabattkartenTabelle.Clear();
                BookingMethods.dtExtraKosten.Clear();


                if (additionalPrices.ClientConfiguration.Count > 0)
                {
                    var customer = allPersonGroupedPersons.Where(c => c.InvoiceReceiver == Tarif.Besteller && Tarif.GuidIDFromCourse.KursIDReftblKursPool.repGuid == c.KursproduktRepGuid).FirstOrDefault();

                    abweichung = customer?.AnzahlBuchungen ?? 0;
                    var onUsage = customer == null ? null : additionalPrices.ClientConfiguration.Where(c => c.CustomInvoiceSpecialRules != null && c.CustomInvoiceSpecialRules.UseDatesEveryYear &&
                     (c.CustomInvoiceSpecialRules.PersonsBookedInDefinedPeriodMin <= customer.AnzahlBuchungen && !(c.CustomInvoiceSpecialRules.PersonsBookedInDefienedPeriodMax < customer.AnzahlBuchungen))).FirstOrDefault();



                    if (onUsage != null)
                    {
                        var startToCheck = onUsage.ValidFrom;
                        var EndToCheck = onUsage.ValidTo;
                        allbookings = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                        var filteredPers = allbookings.Where(c => c.GuidIDFromCourse != null && customer.KursproduktRepGuid == c.GuidIDFromCourse.KursIDReftblKursPool.repGuid
                               && c.GuidIDFromCourse.Status != buchungsStatus.storniert &&
                        c.GuidIDFromCourse.Status != buchungsStatus.geplant && c.Buchungsvermerk != null &&
                        !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno") && c.Besteller == customer.InvoiceReceiver
                        && c.RefIDToTarif.tarifDefinition != bookingTypes.Stornokosten && c.GuidIDFromCourse.StartTime >= startToCheck && c.GuidIDFromCourse.EndTime <= EndToCheck).ToList();

                        var tnis2 = filteredPers.Where(c => c.Buchungsvermerk != null && !c.Buchungsvermerk.Contains(" Kursbuchung annuliert") && !c.Buchungsvermerk.Contains("Kursstorno"));
                        var count = tnis2.Count();
                        if (onUsage.CustomInvoiceSpecialRules.UsePersonOneTimeInThatPeriod)
                        {
                            count = tnis2.GroupBy(x => x.RefToTeilnehmer).Count();
                        }
                        var onUsage2 = additionalPrices.ClientConfiguration.Where(c => c.CustomInvoiceSpecialRules != null && c.CustomInvoiceSpecialRules.UseDatesEveryYear &&
                  (c.CustomInvoiceSpecialRules.PersonsBookedInDefinedPeriodMin <= count && !(c.CustomInvoiceSpecialRules.PersonsBookedInDefienedPeriodMax < count))).FirstOrDefault();
                        if (onUsage2 != null)
                        {
                            var saveBruttoBefore = bruttoSumme;
                            NettoSumme = onUsage2.nettoValue;
                            bruttoSumme = onUsage2.BruttoValue;

                            DataRow workRow = dataTableRabatte.NewRow();
                            workRow[0] = "Firmenrabatt";
                            workRow[1] = saveBruttoBefore - bruttoSumme;
                            dataTableRabatte.Rows.Add(workRow);
                        }
                    }
                }


                decimal uMan = 0;

                

                WriteProtocolFile("", bruttoSumme.ToString() + " € " + Tarif.GuidIDFromCourse.Kursnummer + " - " + Tarif.GuidIDFromCourse.DisplayedKursName + " | " + Tarif.Besteller.DisplayName + " (" + abweichung.ToString() + ")");
                BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, NettoSumme, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), true).Copy();

                var allBookingsForTNInThatCourse = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);

                if (publicProperties.Instance().PropertiesClass.NutzeAbsenzMeldungAlsRabattkarteneinträgeBeiAbrechung)
                {
                    var countAbsence = allBookingsForTNInThatCourse.Where(c => !string.IsNullOrEmpty(c.AbwesenheitsGrund) && c.RefIDtblTeilnehmer.TNID ==
                    Tarif.RefToTeilnehmer.TNID && c.RefIDtblKursTimeline.GuidKursID.GuidKursID.ToString() == Tarif.GuidIDFromCourse.GuidKursID.ToString()).Count();

                    var absenceMax = publicProperties.Instance().PropertiesClass.MaxAbsenzMeldungenBeiRabattkarteBerücksichtigen;

                    if (countAbsence > absenceMax)
                    {
                        countAbsence = absenceMax;
                    }

                    var repGuidForDiscountCardPurchase = MITETOR.classes.publicProperties.Instance().PropertiesClass.AbsenzRabattcardRepGuid;

                    var mitgliedsshaftToBook = dbLookUp.getMitgliedschaftByRepID(repGuidForDiscountCardPurchase, XpoDefault.Session);
                    if (mitgliedsshaftToBook != null && countAbsence > 0)
                    {
                        BookingMethods.bookPersonMembership(mitgliedsshaftToBook, Tarif.RefToTeilnehmer, Tarif.dateCreate, paymentMethod, false, this.ToString(), Tarif.RefToTeilnehmer.ReferenceRepGuid);
                        var toupdateMember = BookingMethods.UsedVoucherCard;

                        var discountValue = 0.00m;


                        if (Tarif.GuidIDFromCourse.KursIDReftblKursPool.PreisBasiertAufEinzelstunden)
                        {
                            discountValue = countAbsence * Tarif.GuidIDFromCourse.KursIDReftblKursPool.BasispreisBrutto;

                            toupdateMember.Expired = true;
                            toupdateMember.abweichenderRabattkartenwert = discountValue;
                            toupdateMember.Save();

                            var bruttoValue2 = bruttoSumme;

                            NettoSumme = BruttoNetto.getCalculatedNettoValue(bruttoSumme, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert, publicProperties.Instance().PropertiesClass);

                            DataRow workRow = dataTableRabatte.NewRow();
                            workRow[0] = countAbsence + " Absenzmeldung vor Kursbeginn";
                            workRow[1] = discountValue;
                            dataTableRabatte.Rows.Add(workRow);

                            uMan += discountValue;
                        }
                    }
                }

                if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BuchungNutzeSpezialRabatte == CProperties.spezialRabatte.JaGeteilteKurse)
                {
                    var cNumb = Tarif.GuidIDFromCourse.Kursnummer;
                    if (cNumb.Length > 3)
                        cNumb = cNumb.Substring(0, 3);
                    var existingEntity = allPersonGroupedCourses.Where(c => c.PreFixCourseNumber == cNumb && c.InvoiceReceiver.repGuid == Tarif.Besteller.repGuid).FirstOrDefault();

                    if (existingEntity != null && existingEntity.AnzahlBuchungen > 1)
                    {
                        var rabatt = new decimal(15);
                        DataRow workRow = dataTableRabatte.NewRow();
                        workRow[0] = "Familienrabatt";
                        workRow[1] = rabatt;
                        dataTableRabatte.Rows.Add(workRow);
                        uMan += rabatt;
                        BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, rabatt, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), false).Copy();
                    }
                }



                var extraRabatte = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
                var filt = extraRabatte.Where(c => c.RefToTeilnehmer.TNID == Tarif.RefToTeilnehmer.TNID && c.ToDate >= DateTime.Today && c.Expired == false && c.RefIDToTarif.tarifDefinition == bookingTypes.tarifRabattkarte);

                bool found = false;

                foreach (var item in filt)
                {
                    if (MITETOR.classes.publicProperties.Instance().PropertiesClass.RabattCardCourseAbrechnungZumÜberschreiben == item.RefIDToTarif.repGuid)
                    {
                        dataTableRabatte.Rows.Clear();
                        uMan = 0;
                        NettoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.GesamtPreis;
                        bruttoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.getBruttoPreis(null);

                        BookingMethods.dtUmsatzsteuer.Clear();
                        BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, NettoSumme, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), true).Copy();
                        found = true;
                        dataTableRabatte = ProcessRabatt(dataTableRabatte, item, bruttoSumme);

                        var rabattDis = ProcessRabattValue(item, bruttoSumme);
                        var nettoWert = BruttoNetto.getCalculatedNettoValue(rabattDis, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);

                        uMan += rabattDis;

                        BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, nettoWert, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), false).Copy();

                        break;
                    }
                }


                // preDocumented Vouchers
                if (!string.IsNullOrEmpty(Tarif.PreDocumentedVoucherCodes))
                {
                    var listOfCodes = HelperClassStreamHelper.convertToList(Tarif.PreDocumentedVoucherCodes);
                    foreach (var code in listOfCodes)
                    {

                        var mt = dbLookUp.getVoucherMitgliedschaft(code);

                        if (HelperClassStreamHelper.ValidateVoucherCodeAgainstProducts(code, Tarif.GuidIDFromCourse))
                        {
                            BookingMethods.bookPersonMembership(mt, Tarif.RefToTeilnehmer, Tarif.dateCreate, paymentMethod, false, this.ToString(), Tarif.RefToTeilnehmer.ReferenceRepGuid);
                            dataTableRabatte.Rows.Clear();
                            uMan = 0;
                            NettoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.GesamtPreis;
                            bruttoSumme = Tarif.GuidIDFromCourse.KursIDReftblKursPool.getBruttoPreis(null);

                            BookingMethods.dtUmsatzsteuer.Clear();
                            BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, NettoSumme, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), true).Copy();
                            found = true;
                            dataTableRabatte = ProcessRabatt(dataTableRabatte, BookingMethods.UsedVoucherCard, bruttoSumme);

                            var rabattDis = ProcessRabattValue(BookingMethods.UsedVoucherCard, bruttoSumme);
                            var nettoWert = BruttoNetto.getCalculatedNettoValue(rabattDis, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);

                            uMan += rabattDis;

                            BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, nettoWert, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), false).Copy();
                        }

                    }
                }






                BookingMethods.getSelectedPriceItem = BookingMethods.GetPriceForAutomatedBooking(Tarif.GuidIDFromCourse.KursIDReftblKursPool, Tarif.GuidIDFromCourse);

                if (!found)
                {
                    string where = string.Format("(RefToTeilnehmer = {0} AND Expired = false AND RabattCard = true)  AND (GuidIDFromCourse is null OR GuidIDFromCourse == '')", Tarif.RefToTeilnehmer.TNID);
                    BookingMethods.xpRabattKarte = new XPCollection<tblTarifeTeilnehmer>();
                    DevExpress.Xpo.Session session = BookingMethods.xpRabattKarte.Session;
                    Tarif.RefToTeilnehmer.Reload();
                    Tarif.RefToTeilnehmer.TarifeTeilnehmer.Reload();
                    BookingMethods.xpRabattKarte.Criteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(where, new object[0]);
                    try
                    {
                        BookingMethods.xpRabattKarte.Load();
                        BookingMethods.xpRabattKarte.Reload();
                    }
                    catch (Exception e)
                    {
                        BookingMethods.xpRabattKarte.Load();
                        Console.WriteLine(e);
                    }

                    if (!BookingMethods.dtRabattkartenChangeSpeicher.Columns.Contains("RabattkartenText"))
                    {
                        BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattkartenText", typeof(string));
                        BookingMethods.dtRabattkartenChangeSpeicher.Columns.Add("RabattBetrag", typeof(decimal));
                    }
                    BookingMethods.discountData.Clear();

                    BookingMethods.handleRabattkartenForMassInvoicing(true, true);
                    foreach (var item in BookingMethods.discountData)
                    {
                        DataRow workRow = dataTableRabatte.NewRow();
                        workRow[0] = item.Outputstring;
                        workRow[1] = item.DiscountOutput;
                        dataTableRabatte.Rows.Add(workRow);

                        uMan += item.DiscountOutput;



                        BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, item.DiscountOutput, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), false).Copy();
                    }
                    BookingMethods.xpRabattKarte.LoadingEnabled = true;
                }

                BookingMethods.dtRabattkartenTabelle = dataTableRabatte;


                var summeExtraKosten = HelperClassStreamHelper.getExtraKostenBruttoSumme(Tarif.GuidIDFromCourse.getExtraKostenTabelleFromString());

                if (summeExtraKosten > 0)
                {
                    BookingMethods.dtExtraKosten = Tarif.GuidIDFromCourse.getExtraKostenTabelleFromString();
                    DocumentElementExtraKosten dceEk = HelperClassStreamHelper.getExtrakostenFromSTring(Tarif.GuidIDFromCourse.ExtraKostenTabelle);
                    foreach (var item in dceEk.ExtraKostenTabelle)
                        BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, item.KostenJeEinheit * (item.AnzahlEinheiten - (item.anzahlMinus1 ? 1 : 0)), item.Umsatzsteuer.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), true).Copy();
                }



                var sonderbeitrag = 0.00m;
                BookingMethods.PreisSockelBetrag = 0;
                BookingMethods.PreisSockelBetragBeschreibung = string.Empty;
                BookingMethods.PreisSockelBetragBruttoNachAuswahl = 0;
                if (Tarif.GuidIDFromCourse.useEinmalkostenBeiBuchung)
                {
                    BookingMethods.PreisSockelBetrag = Tarif.GuidIDFromCourse.KursIDReftblKursPool.EinmalBetragNetto;
                    sonderbeitrag = BruttoNetto.getCalculatedBruttoValue(Tarif.GuidIDFromCourse.KursIDReftblKursPool.EinmalBetragNetto, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWertSonderbeitrag, publicProperties.Instance().PropertiesClass);



                    BookingMethods.PreisSockelBetragBruttoNachAuswahl = sonderbeitrag;
                    BookingMethods.PreisSockelBetragBeschreibung = Tarif.GuidIDFromCourse.KursIDReftblKursPool.EinmalBetragText;
                    BookingMethods.dtUmsatzsteuer = HelperClassStreamHelper.addRowdtUmsatzsteuer(BookingMethods.dtUmsatzsteuer, Tarif.GuidIDFromCourse.KursIDReftblKursPool.EinmalBetragNetto, Tarif.GuidIDFromCourse.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(Tarif.GuidIDFromCourse.VeranstalterAdresse), true).Copy();
                }


                bruttoSumme = bruttoSumme + summeExtraKosten + sonderbeitrag;
                bruttoSumme -= uMan;

                WriteProtocolFile("", bruttoSumme.ToString() + " € " + Tarif.GuidIDFromCourse.Kursnummer + " - " + Tarif.GuidIDFromCourse.DisplayedKursName + " | " + Tarif.Besteller.DisplayName + " (" + abweichung.ToString() + ")");



                ZahlungsstromBuchen(Tarif, BookingMethods.Teminliste, Tarif.GuidIDFromCourse, paymentMethod, bruttoSumme, cashNumber);


            }


            var von = dateEdit1.DateTime;

            var von2 = dateEdit2.DateTime;
            von2 = von2.AddHours(23);
            von2 = von2.AddMinutes(59);


            var tnids = teilnehmerToShow.Select(x => x.RefToTeilnehmer.repGuid);
            var emptyFirstCourses = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
            var filterback = emptyFirstCourses.Where(c => c.NachtraeglicheRechnungslegung && abgerechneteKurse.Contains(c.RefIDtblKursTimeline.GuidKursID) && tnids.Contains(c.RefIDtblTeilnehmer.repGuid)).AsQueryable();
            foreach (var element in filterback)
            {
                element.NachtraeglicheRechnungslegung = false;
                element.Save();
            }

            foreach (var item in abgerechneteKurse)
            {
                if(item.ApprovalStatusByAdmin != courseStatus.Angefordert)
                {
                    item.ApprovalStatusByAdmin= courseStatus.Angefordert;
                    item.Save();
                }
            }
        }

        /// <summary>The next free invoice number.</summary>
        private static int CashNummernCheck()
        {
            return HelperClassStreamHelper.CashNummernCheck();
        }

        /// <summary>
        /// The amount a discount card takes off the gross sum: its own value, else the percentage
        /// or the fixed amount of its tariff; never more than the sum.
        /// </summary>
        private decimal ProcessRabattValue(tblTarifeTeilnehmer rabattkarte, decimal bruttoSumme)
        {
            if (rabattkarte == null)
                return 0;

            decimal wert = 0;
            if (rabattkarte.abweichenderRabattkartenwert > 0)
                wert = rabattkarte.abweichenderRabattkartenwert;
            else if (rabattkarte.RefIDToTarif != null && rabattkarte.RefIDToTarif.RabattkarteProzent)
                wert = Math.Round(bruttoSumme * rabattkarte.RefIDToTarif.RabattInProzent / 100, 2);
            else if (rabattkarte.RefIDToTarif != null)
                wert = rabattkarte.RefIDToTarif.RabattInWaehrung;

            return Math.Max(0, Math.Min(wert, bruttoSumme));
        }

        /// <summary>Adds the discount card as a row (text, amount) to the discount table.</summary>
        private DataTable ProcessRabatt(DataTable rabatte, tblTarifeTeilnehmer rabattkarte, decimal bruttoSumme)
        {
            if (rabattkarte == null)
                return rabatte;

            string text = rabattkarte.RabattKartentext;
            if (string.IsNullOrEmpty(text))
                text = rabattkarte.RefIDToTarif != null ? rabattkarte.RefIDToTarif.Description : rabattkarte.Description;

            DataRow workRow = rabatte.NewRow();
            workRow[0] = text;
            workRow[1] = ProcessRabattValue(rabattkarte, bruttoSumme);
            rabatte.Rows.Add(workRow);
            return rabatte;
        }

        /// <summary>
        /// Appends one line to the invoicing protocol (Abrechnungsprotokoll.txt on the desktop).
        /// </summary>
        private void WriteProtocolFile(string time, string doing)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // A user without a desktop folder (a server account) gets one.
            System.IO.Directory.CreateDirectory(path);
            string final = System.IO.Path.Combine(path, "Abrechnungsprotokoll.txt");

            System.IO.File.AppendAllText(final, doing + " " + time + "\r\n");
        }
    }
}
