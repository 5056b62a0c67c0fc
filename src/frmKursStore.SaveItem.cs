/*
 * Saves the course template being edited in this form. It first runs a series of checks, and any
 * failure shows a message and returns false. It then copies the form's editor values onto the
 * tblKursPool item, either into its own fields or into the entry for the language being edited,
 * and recomputes net or gross prices. Next it writes replication entries, saves and commits
 * through uow, reloads the grid's copy, and passes a changed active flag on to related shadow
 * entries. Where settings ask for it, it also renames booked courses and pushes new participant
 * limits to upcoming courses, then loads the document manager and returns true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using System.Globalization;
using Datenbank;
using System.Timers;
using KursOrganizer;
using KursOrganizer.classes;
using MITETOR.classes;
using K3Daten;
using static MITETOR.userControls.docManager;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using KontactInterface;
using System.Threading;
using Datenbank.Login;
using System.Windows.Forms;
using K3Daten.Data;
using XmlFiles;


namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        #region  Funktionen

        /// <summary>
        /// Kurs Speichern
        /// </summary>
        private bool saveItem(tblKursPool poolItem, bool newItem)
        {
            #region  Variablen

            // Active flag the item had before the form value is copied over it. It is compared
            // with the new value to decide whether the shadow-related items must be updated as
            // well.
            bool Aktiv;
            // Becomes true only when an existing item gets a name that differs from the stored
            // one. It later triggers the prompt that renames courses already created from this
            // template.
            bool WiederholungGeaendert;
            // Previous course name of an existing item. It is used as the search text that
            // string.Replace swaps for the new name in timeline entries.
            string KursNameBishermitgeteilt;
            // True when the Aktiv checkbox differs from the stored flag. The shadow-parent and
            // shadow-child propagation near the end of the method runs only then.
            bool deviationAktiv;

            #endregion

            // The name check runs only when the setting does not allow special characters. The
            // single | evaluates all three Contains calls, and the result matches ||: a name such
            // as "A/B" is rejected before anything is written.
            if (!PropertiesClass.nutzeSOnderzeichenInKurstitel)
            {
                if (((Control) txtKursname).Text.Contains(":") | ((Control) txtKursname).Text.Contains("/") |
                    ((Control) txtKursname).Text.Contains("?"))
                {
                    XtraMessageBox.Show(this, TLS_Kursnamenungueltig);
                    return false;
                }
            }


            // Partial booking is accepted only together with per-unit pricing. The checkbox is
            // cleared before returning, so the form no longer shows the combination that was
            // refused.
            if (chkPatialBooking.Checked && chkBasiertAufEinzelpreis.Checked == false)
            {
                XtraMessageBox.Show(this, TLS_TeilbuchungenFehler);
                chkPatialBooking.Checked = false;
                return false;
            }

            // Gives the item a replication GUID when it has none yet, so checkShortUrls below gets
            // a value for its last argument. For a new item under replication, this GUID is
            // replaced once more before the insert entry is written.
            if (string.IsNullOrEmpty(poolItem.repGuid))
                poolItem.repGuid = streamHelper.getGuid();

            // The short URL text is checked for the course-template source together with the
            // item's session and GUID. When the check fails, the TLS_Urldoppeltvergeben message is
            // shown and nothing is saved.
            if (!procHelper.checkShortUrls(((Control) txtShortURL).Text, poolItem.Session,
                procHelper.SourceShortURL.KursgrundlagenFeld, poolItem.repGuid))
            {
                XtraMessageBox.Show(this, TLS_Urldoppeltvergeben);
                return false;
            }

            if (poolItem == null & newItem == false)
            {
                XtraMessageBox.Show(this, TLS_Eingabestarten);
                return false;
            }


            // Any validateForm failure shows the TLS_Tarifauswaehlen message and aborts. At this
            // point the only value written to the item is repGuid.
            if (validateForm() == false)
            {
              
                    XtraMessageBox.Show(this, TLS_Tarifauswaehlen);
                    return false;
              
            }

            {
                // Resets the change-tracking locals before the editor values are copied onto the
                // item.
                Aktiv = false;
                WiederholungGeaendert = false;
                KursNameBishermitgeteilt = string.Empty;

                poolItem.AnmeldungErfoderlich = bC(chkAuthorisationNeeded);
                poolItem.AnzahlEinheiten = cT(txtKursWiederholung);
                poolItem.DauerDerEinheit = cT(txtKursDuration);

                // Captures the stored group before it is overwritten, so the cached courses of the
                // old group can be reloaded further down when the group text changed.
                var KursgruppeBisher = poolItem.Kursgruppe;
                // New items are skipped, because they have no previous name that existing courses
                // could carry.
                if ((newItem == false) && (poolItem.KursBezeichung != txtKursname.Text))
                {
                    WiederholungGeaendert = true;
                    KursNameBishermitgeteilt = poolItem.KursBezeichung;
                }

                // Without multi-language support, or for a new item, the texts go into the item's
                // own fields. Otherwise they go only into the LanguageData entry for the language
                // chosen for editing. With multi-language support, loadOriginalValues is true
                // while the base fields are written and false afterwards.
                if (languageChoise.useMultiLanguageSupport == false | newItem)
                {
                    if (languageChoise.useMultiLanguageSupport)
                        languageChoise.loadOriginalValues = true;
                    poolItem.KursBezeichung = txtKursname.Text;
                    poolItem.KursShort = txtKursShortID.Text;
                    poolItem.Bemerkung = richEditControl1.RtfText;
                    var rtfText = richEditControl1.HtmlText;
                    poolItem.ReportTextBaustein = memoTextReportBaustein.Text;
                    poolItem.Kursgruppe = cboKursGruppe.Text;
                    poolItem.CourseCategory = cboCourseCategory.Text;
                    poolItem.CourseGroupingDetail = cboCoursGroupDetails.Text;
                    poolItem.Keywords = txtKeywordsWeb.Text;
                    poolItem.MetaDescription = txtMetaTexteWeb.Text;
                    poolItem.creditPoints = txtCreditPoints.Text;
                    poolItem.DifferentCourseUnits = txtDifferentCourseUnits.Text;
                    poolItem.Zulassungsvoraussetzung = txtZulassungsvorraussetzungen.Text;
                    poolItem.TextBaustein1 = txtTextbaustein1.Text;
                    poolItem.TextBaustein2 = txtTextbaustein2.Text;
                    poolItem.TextBaustein3 = txtTextbaustein3.Text;
                    poolItem.TextBaustein4 = txtTextbaustein4.Text;
                    poolItem.underTitel = txtUnderTitel.Text;
                    // The extra-cost table dtExtraKosten is turned into one string by the static
                    // getStringFromExtraKostenTabelle helper. The language branch below uses the
                    // same helper.
                    poolItem.ExtraKostenTabelle = tblKursPool.getStringFromExtraKostenTabelle(dtExtraKosten);
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        lookUpEditSprache.Enabled = true;
                        languageChoise.loadOriginalValues = false;
                    }
                }
                else
                {
                    // Picks the language entry whose language equals the one being edited. If none
                    // exists, the method returns false without saving, although the unit and
                    // registration fields above were already set on the item.
                    var tempItem = poolItem.getLanguages.LanguageData.FirstOrDefault(c => c.language == languageChoise.ChoosenLanguageForEditingKursPool);
                    if (tempItem == null)
                        return false;
                    tempItem.Bemerkung = richEditControl1.RtfText;
                    tempItem.CourseCategory = cboCourseCategory.Text;
                    tempItem.CourseGroupingDetail = cboCoursGroupDetails.Text;
                    tempItem.creditPoints = txtCreditPoints.Text;
                    tempItem.DifferentCourseUnits = txtDifferentCourseUnits.Text;
                    tempItem.Keywords = txtKeywordsWeb.Text;
                    tempItem.Kursbezeichung = txtKursname.Text;
                    tempItem.Kursgruppe = cboKursGruppe.Text;
                    tempItem.MetaDescription = txtMetaTexteWeb.Text;
                    tempItem.ReportTextBaustein = memoTextReportBaustein.Text;
                    tempItem.Textbaustein1 = txtTextbaustein1.Text;
                    tempItem.Textbaustein2 = txtTextbaustein2.Text;
                    tempItem.Textbaustein3 = txtTextbaustein3.Text;
                    tempItem.Textbaustein4 = txtTextbaustein4.Text;
                    tempItem.Zulassungsvoraussetzung = txtZulassungsvorraussetzungen.Text;
                    tempItem.ExtraKostenTabelle = tblKursPool.getStringFromExtraKostenTabelle(dtExtraKosten);
                    tempItem.underTitel = txtUnderTitel.Text;
                    // Hands the item's language list to additionalPrices, which is written onto
                    // the item later through setAdditionalPrices and SetPriceJsonSettings.
                    additionalPrices.LanguageData = poolItem.getLanguages.LanguageData;
                }


                // Each of the four multi-select lists stores the captions of its checked items as
                // one string, built by AggregateCheckedItemsToString with false as the second
                // argument.
                poolItem.multiSelectableItemsPrimary = chkMultiSelectableItemsPrimary.AggregateCheckedItemsToString(
                    cb => cb.Caption, false);
                poolItem.multiSelectableItemsSecondary = chkMultiSelectableItemsSecondary.AggregateCheckedItemsToString(
                    cb => cb.Caption, false);
                poolItem.multiSelectableItemsTertiary = chkMultiSelectableItemsTertiary.AggregateCheckedItemsToString(
                    cb => cb.Caption, false);
                poolItem.multiSelectableItemsQuaternary = chkMultiSelectableItemsQuaternary.AggregateCheckedItemsToString(
                    cb => cb.Caption, false);
                poolItem.Rabatt = bC(chkRabatt);
                poolItem.PartialBooking = chkPatialBooking.Checked;
                // KursShort is assigned again outside the language branch, so the short ID is also
                // stored when a translation is being edited.
                poolItem.KursShort = txtKursShortID.Text;
                poolItem.TeilnehmerLimit = cT(txtMaxTeilnehmer);
                poolItem.TeilnehmerMin = cT(txtMinTeilnehmer);
                poolItem.TeilnehmerUnlimited = bC(chkTeilnehmerUnlimited);
                poolItem.erlaubePsychologischePreise = chkPsychologischerPreis.Checked;

                 



                // The old flag is read before the checkbox value replaces it, and deviationAktiv
                // is derived from the two values.
                Aktiv = poolItem.Aktiv;
                poolItem.Aktiv = chkAktiv.Checked;

                deviationAktiv = false;

                if (Aktiv != poolItem.Aktiv)
                    deviationAktiv = true;

                // Commas are turned into dots and the text is parsed with the invariant culture,
                // so "45,50" becomes "45.50" and then 45.50m whatever the user's locale is.
                string TrainerPrice = txtTrainerPrice.EditValue.ToString().Replace(",", ".");
                string ReducedTrainerPrice = txtReducedTrainerPrice.EditValue.ToString().Replace(",", ".");

                decimal hh = Convert.ToDecimal(TrainerPrice, CultureInfo.InvariantCulture);
                decimal hhRed = Convert.ToDecimal(ReducedTrainerPrice, CultureInfo.InvariantCulture);

                poolItem.TeamleaderHonorarJeStunde = hh;
                // The assistant fee is converted from EditValue with the current culture, without
                // the comma replacement used for the two trainer fees.
                poolItem.AssistentenHonorarJeStunde = Convert.ToDecimal(txtAssistentPrice.EditValue);
                poolItem.TeamleiterHonorarJeStundeReduziert = hhRed;
                poolItem.OnCourseFilled = cboOnFilledRule.SelectedIndex;
                poolItem.PreisBasiertAufEinzelstunden = chkBasiertAufEinzelpreis.Checked;
                // Stores the chosen colour as its 32-bit ARGB integer.
                poolItem.KursFarbe = colorKurs.Color.ToArgb();

                checkZahlungsmethodeBeforeSave();

                poolItem.MonitorTeilnahmeAnzahl = chkMonitorForCertificate.Checked;
                // The number of certificate days is stored only while attendance monitoring is on;
                // otherwise it is stored as 0.
                poolItem.BenoetigteZertifikatsTage = chkMonitorForCertificate.Checked
                    ? Convert.ToInt32(spinZertifikatAnzahl.EditValue)
                    : 0;

                poolItem.Zielgruppen = chklstZielgruppen.AggregateCheckedItemsToString(
                    zb => zb.Caption, false);


                // VAT rate shared by the four main price pairs. The one-off contribution uses its
                // own rate from ddSonderPreis.
                decimal ust = conv2Dec(ddUStMain);
                {
                    // When chkBruttoNetto is checked, the gross editors are the source and the net
                    // editors are recalculated from them. Otherwise the gross editors are
                    // recalculated from the net ones. In both cases the values stored further down
                    // are read from the net editors, so they match what the form shows.
                    if (chkBruttoNetto.Checked)
                    {
                        txtGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(
                            Convert.ToDecimal(txtGesamtpreisBrutto.EditValue), ust,
                            PropertiesClass);
                        txtReduzierterGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(
                            Convert.ToDecimal(txtReduzierterGesamtPreisBrutto.EditValue),
                            ust, PropertiesClass);
                        txtEinzelStundenPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(
                            Convert.ToDecimal(txtEinzelStundenPreisBrutto.EditValue), ust,
                            PropertiesClass);
                        txtEinzelStundenReduziertPreisNetto.EditValue =
                            BruttoNetto.getCalculatedNettoValue(
                                Convert.ToDecimal(txtEinzelStundenReduziertPreisBrutto.EditValue), ust,
                                PropertiesClass);
                        txtSonderBeitragNetto.EditValue = BruttoNetto.getCalculatedNettoValue(
                            Convert.ToDecimal(txtSonderbeitragBrutto.EditValue),
                            conv2Dec(ddSonderPreis), PropertiesClass);
                    }
                    else
                    {
                        txtGesamtpreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(
                            Convert.ToDecimal(txtGesamtPreisNetto.EditValue), ust, PropertiesClass);
                        txtReduzierterGesamtPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(
                            Convert.ToDecimal(txtReduzierterGesamtPreisNetto.EditValue),
                            ust, PropertiesClass);
                        txtEinzelStundenPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(
                            Convert.ToDecimal(txtEinzelStundenPreisNetto.EditValue), ust,
                            PropertiesClass);
                        txtEinzelStundenReduziertPreisBrutto.EditValue =
                            BruttoNetto.getCalculatedBruttoValue(
                                Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue),
                                ust, PropertiesClass);
                        txtSonderbeitragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(
                            Convert.ToDecimal(txtSonderBeitragNetto.EditValue),
                            conv2Dec(ddSonderPreis), PropertiesClass);
                    }
                }

                // Only without multi-language support. If the group text differs from the previous
                // group (null counts as ""), each cached course whose CourseGrouping equals the
                // old group is reloaded. Nothing happens when the course cache is null.
                if (languageChoise.useMultiLanguageSupport == false)
                    if (cboKursGruppe.Text != (KursgruppeBisher ?? "") && centralTempDataStore.Instance().courses != null)
                    {
                        var oldString = KursgruppeBisher;
                        foreach (var course in centralTempDataStore.Instance().courses)
                            if (course.CourseGrouping == oldString)
                                course.Reload();
                    }

                // The stored prices are the net values produced by the gross/net recalculation
                // above.
                poolItem.UmsatzsteuerWert = ust;
                poolItem.UmsatzsteuerWertSonderbeitrag = conv2Dec(ddSonderPreis);
                poolItem.GesamtPreis = Convert.ToDecimal(txtGesamtPreisNetto.EditValue);
                poolItem.ReduzierterBetragNetto = Convert.ToDecimal(txtReduzierterGesamtPreisNetto.EditValue);
                poolItem.BasispreisEinheit = Convert.ToDecimal(txtEinzelStundenPreisNetto.EditValue);
                poolItem.ReduzierterBetragEinzelstunden =
                    Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue);
                poolItem.EinmalBetragNetto = Convert.ToDecimal(txtSonderBeitragNetto.EditValue);
                poolItem.EinmalBetragText = txtZusatzbeitragBeschreibung.Text;
                poolItem.nutzeZusatzbeitrag = chkNutzeZusatzBeitrag.Checked;
                // Both icons are taken directly from the picture editors' Image properties.
                poolItem.KursIcon = pictureKursICon.Image;
                poolItem.KursIconForHeader = picHeaderIcon.Image;

                // Cost centres are written only when the setting keeps them per client. The
                // base-revenue field is chosen by pricing mode: per-unit pricing uses the
                // single-price editor, otherwise the total-price editor.
                if (PropertiesClass.BWLKostenstellen == CProperties.kostenstellenAnzeige.pJeMandant)
                {
                    poolItem.KostenstelleEinmalbetrag = txtDatevKostenstelleEinmalbetrag.Text;
                    poolItem.KostenstelleGrundumsatz = chkBasiertAufEinzelpreis.Checked
                        ? txtDatevKostenstelleEinzel.Text
                        : txtDatevKostenstelleBasisGesamt.Text;
                }

                // Revenue accounts follow the same rule as the cost centres: written only when
                // kept per client, with the base account chosen by the per-unit pricing checkbox.
                if (PropertiesClass.BWLErloeskonten == CProperties.erloeskontenAnzeige.pJeMandant)
                {
                    poolItem.ErloeskontoEinmalbetrag = txtDatevErloeskonteEinmalbetrag.Text;
                    poolItem.ErloeskontoGrundumsatz = chkBasiertAufEinzelpreis.Checked
                        ? txtDatevErloeskontoEinzel.Text
                        : txtDatevErloesKontoBasisGesamt.Text;
                }


                // A null course name ends the method with false before any replication entry or
                // save.
                if (poolItem.KursBezeichung == null)
                    return false;

                {
                    // With replication on, an existing item gets an update entry under its current
                    // GUID. A new item gets a fresh GUID and an insert entry. These entries are
                    // written before the item itself is saved further down.
                    if (_globWerte.nutzeReplikation)
                    {
                        if (newItem == false)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool,
                                replikationsStatus.repStatus.update, poolItem.repGuid);
                        }
                        else
                        {
                            poolItem.repGuid = streamHelper.getGuid();
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursPool,
                                replikationsStatus.repStatus.insert, poolItem.repGuid);
                        }
                    }

                    // When several organizer addresses are enabled and none is chosen, the user
                    // decides. Yes saves the template without a link. No ends the save and deletes
                    // the item only when it is new.
                    if (PropertiesClass.BWLMandantenVeranstalterAdressen ==
                        CProperties.mehrerVeranstalterAdressen.pEnabled)
                        if (leVeranstalter.EditValue == null)
                        {
                            // Yes clears the address link and saving continues. No ends the
                            // method; for a new item, the item is deleted and a fresh tblKursPool
                            // is created in uow first.
                            if (XtraMessageBox.Show(this, TLS_Verknuepfunghinterlegen, TranslationStrings.TLS_MessageBoxTitleQ,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                poolItem.VeranstalterAdresse = null;
                            }
                            else
                            {
                                if (newItem)
                                {
                                    poolItem.Delete();
                                    poolItem = new tblKursPool(uow);
                                }
                                return false;
                            }
                        }

                    // With several organizer addresses enabled and a value selected, the address
                    // is looked up in uow from the editor's value as a string. With the setting
                    // off, the link is always cleared.
                    if (PropertiesClass.BWLMandantenVeranstalterAdressen ==
                        CProperties.mehrerVeranstalterAdressen.pEnabled)
                    {
                        if (leVeranstalter.EditValue != null)
                        {
                            var veranstalter = dbLookUp.getTeilnehmerByID(leVeranstalter.EditValue.ToString(), uow);
                            poolItem.VeranstalterAdresse = veranstalter;
                        }
                    }
                    else
                    {
                        poolItem.VeranstalterAdresse = null;
                    }


                  

                    poolItem.sortierung = Convert.ToInt32(spinReihenfolgeKursAnsicht.EditValue);
                    poolItem.isSpontanNutzbar = chkSpontanBu.Checked;
                    poolItem.isVerlaengerbar = chkIsVerlaengerbar.Checked;
                    // An empty prevention lookup is stored as NichtDefiniert instead of failing on
                    // the cast.
                    poolItem.PraeventionNachGKV = lookUpEditPrinzip.EditValue == null
                        ? tblKursPool.gkvPraeventionsListe.NichtDefiniert
                        : (tblKursPool.gkvPraeventionsListe) lookUpEditPrinzip.EditValue;
                    // Enum.Parse uses the combo's selected text, so the combo items must spell the
                    // enum member names exactly. No handler surrounds these parses, so an
                    // unmatched text or an empty selection throws out of the method.
                    poolItem.courseBookingOptionsGeneral =
                        (tblKursPool.webSchnittstelleBuchungsmechanismus) Enum.Parse(
                            typeof(tblKursPool.webSchnittstelleBuchungsmechanismus),
                            cbWebBuchungsOptionen.SelectedItem.ToString());
                    poolItem.webMultiBookingMechanism = (tblKursPool.webSchnittstelleMultiBookingOption)
                        Enum.Parse(typeof(tblKursPool.webSchnittstelleMultiBookingOption),
                            cboWebBuchungsFormularWahl.SelectedItem.ToString());

                    // With no endpoint chosen, the default booking form type is stored.
                    poolItem.bookingFormType = lookupeditEndpointOverbookedCourses.EditValue == null
                        ? tblKursPool.bookingFrmType.bfFormDefault
                        : (tblKursPool.bookingFrmType) lookupeditEndpointOverbookedCourses.EditValue;

                    poolItem.bamfIntegrationKursart =
                        (tblKursPool.bamfIntegrationskurseKursart) Enum.Parse(
                            typeof(tblKursPool.bamfIntegrationskurseKursart),
                            cboIntegrationskursArt.SelectedItem.ToString());
                    poolItem.bamfIntegrationKursabschnitt =
                        (tblKursPool.bamfIntegrationskursabschnitt) Enum.Parse(
                            typeof(tblKursPool.bamfIntegrationskursabschnitt),
                            cboIntegrationskursAbschnitt.SelectedItem.ToString());
                    poolItem.isUsedForFinalAccount = chkCanBeUsedForFinalAccounting.Checked;


                    // Column headings for attestations come from the last Leistungsmerkmale entry.
                    // They are an empty string when the list has no entries.
                    poolItem.SpaltenUeberschriftenTestate = Leistungsmerkmale.LastOrDefault()?.Leistungsmerkmal ?? string.Empty;

                    // If converting the subject-area assignment throws, the form's list is
                    // replaced by a new empty GebietKursZuordnung and converted again. The item
                    // then stores the empty assignment, and the form keeps the empty list.
                    try
                    {
                        poolItem.StundenZuordnungFachgebiete =
                            globaleWerteZentralGebiete.Instance().convertGebietsKursZuordnung(gebietsList);
                    }
                    catch (Exception)
                    {
                        gebietsList = new GebietKursZuordnung();

                        poolItem.StundenZuordnungFachgebiete =
                            globaleWerteZentralGebiete.Instance().convertGebietsKursZuordnung(gebietsList);
                    }


                    // Same fallback for payment methods: on any exception the form's source
                    // becomes a new empty PaymentMethodList, and that list is written to the item.
                    try
                    {
                        poolItem.setPaymentMethods(this.paymentMethodDataSource);
                    }
                    catch
                    {
                        this.paymentMethodDataSource = new PaymentMethodList();
                        poolItem.setPaymentMethods(this.paymentMethodDataSource);
                    }

                    // On any conversion error, the per-location participant maximums are reset to
                    // a new empty collection, which is stored instead.
                    try
                    {
                        poolItem.AbweichendeMaxTeilnehmer =
                            _globeWerteZentral.convertAbweichendeMaxTN(locationCollection);
                    }
                    catch
                    {
                        locationCollection = new abweichendeTeilnehmerAnzahlJeLocation();
                        poolItem.AbweichendeMaxTeilnehmer =
                            _globeWerteZentral.convertAbweichendeMaxTN(locationCollection);
                    }

                    poolItem.roulierendeUnterrichtseinheiten = chkRoulierendeKurseinheiten.Checked;

                    // On any conversion error, the per-location fee overrides are reset in the
                    // same way and the empty collection is stored.
                    try
                    {
                        poolItem.AbweichendeHonorareJeLocation =
                            _globeWerteZentral.convertAbweichenderBetragJeLocation(AbrechnungsCollection);
                    }
                    catch
                    {
                        AbrechnungsCollection = new abweichendeAbrechnungJeLocation();
                        poolItem.AbweichendeHonorareJeLocation =
                            _globeWerteZentral.convertAbweichenderBetragJeLocation(AbrechnungsCollection);
                    }

                    poolItem.hasExtendetTemplateBase = chkExtendedTemplating.Checked;
                    poolItem.isGroupable = chkIsGroupable.Checked;
                    poolItem.hasParentChildInternetRegistration = chkHasParentChildInternetRegistration.Checked;
                    poolItem.addParticipantsForStatistics = Convert.ToInt32(spinAddPersons.Value);
                    poolItem.hasMultiTicketCapabilities = chkExtendedTiketEWV.Checked;
                    poolItem.MultiTicketProductID = txtEWVProductID.Text;

                    // Both ticket times must parse as integers; errors are swallowed. If the first
                    // parse fails, neither value changes. If only the second fails, the pre-entry
                    // time is still updated.
                    try
                    {
                        poolItem.MultiTicketPreEntryTime = Convert.ToInt32(txtPreTicketTime.Text);
                        poolItem.MultiTicketPostTicketTime = Convert.ToInt32(txtPostTicketTime.Text);
                    }
                    catch
                    {
                    }

                    // Writes the price settings, including the language list set in the
                    // translation branch, onto the item.
                    poolItem.setAdditionalPrices(additionalPrices);
                    poolItem.shadowDescription = txtShadowCopyDescription.Text;
                    // A valid-to date equal to DateTime.MaxValue is stored one day earlier. Any
                    // other date is stored unchanged.
                    poolItem.validToDate = deValidTo.DateTime == DateTime.MaxValue
                        ? deValidTo.DateTime.AddDays(-1)
                        : deValidTo.DateTime;
                    poolItem.validFromDate = deValidFrom.DateTime;
                    poolItem.videoHeadline = txtVideoHeadline.Text;
                    poolItem.videoLink = txtVideoLink.Text;
                    poolItem.lastBookingDateCalculationHelper = cT(spinEditAnmeldeschluss);
                    // The flat-rate VAT flag is true for every non-zero value of the setting once
                    // it is cast to uint, and false only for 0.
                    poolItem.nutzePauschalierteMWST = (uint) PropertiesClass.NutzePauschaleVersteuerungsberechnung == 0
                        ? false
                        : true;
                    poolItem.LessonDurationForOneUnit = Convert.ToInt32(txtLessonsPerDay.EditValue);
                    poolItem.teamMaxParticipants = Convert.ToInt32(spinMaxTeamTN.EditValue);
                    poolItem.teamMinParticipants = Convert.ToInt32(spinMinTeamTN.EditValue);
                    poolItem.hasTeammodus = chkUseTeamdata.Checked;
                    var predecessorsList = String.Empty;

                    // Builds the predecessor list from the repGuid of each checked template, each
                    // followed by ";". Two checked items with GUIDs A and B give "A;B;", and none
                    // checked gives an empty string.
                    for (int i = 0; i < listBoxControlPredecessors.Items.Count; i++)
                    {
                        if (listBoxControlPredecessors.GetItemCheckState(i) == CheckState.Checked)
                        {
                            tblKursPool guidp = (tblKursPool) listBoxControlPredecessors.GetItemValue(i);
                            predecessorsList = predecessorsList + guidp.repGuid + ";";
                        }
                    }

                    poolItem.CoursePredecessors = predecessorsList;
                    poolItem.underTitel = txtUnderTitel.Text;
                    poolItem.useEducationsHelpVoucher = chkUseBildungsgutschein.Checked;
                    poolItem.tblKursPoolSelected = chkPromotedExtra.Checked;
                    poolItem.useAlternativePriceInformation = chkAlternativePriceInformation.Checked;
                    poolItem.alternativePriceInformation = txtAlternativePriceInformation.Text;
                    poolItem.Alternativelink = txtAlternateDestinationLink.Text;
                    poolItem.EWVAlternateProductID = txtEWVAlternateProductID.Text;
                    poolItem.pauseTimeOneDay = Convert.ToDecimal(txtPausenZeiten.EditValue);

                    // The to-do list is written twice, once through setToDoListInformation and
                    // once as JSON. The JSON is written again just before saving.
                    poolItem.setToDoListInformation(ToDoListObject);
                    poolItem.SetToDoListJson(ToDoListObject);
                    // The percentage is truncated to an int before being stored as a decimal, so
                    // 12.7 is stored as 12 or 13 depending on Convert.ToInt32 rounding.
                    poolItem.PercentualTotalAmountValue =
                        (decimal) Convert.ToInt32(calcPercentageToSplitUpTotalAmount.EditValue);

                    poolItem.IsScholarCourse = chkIsScholarCourse.Checked;

                    // Reads the per-lesson credit-point list stored on the item. If the list has
                    // entries, it is resized to match AnzahlEinheiten, which was set from the form
                    // above.
                    var xListLocal = poolItem.getCreditPointInformationPerLesson(poolItem.CreditPointInformationPerLesson);

                    if (xListLocal.CreditPointsList.Count > 0)
                    {
                        int oldlength = xListLocal.CreditPointsList.Count;
                        // helpx is the surplus: positive means entries to drop, negative means
                        // entries to add. Example: 5 entries and 3 units gives helpx 2.
                        int helpx = xListLocal.CreditPointsList.Count - poolItem.AnzahlEinheiten;
                        if (xListLocal.CreditPointsList.Count > poolItem.AnzahlEinheiten)
                        {
                            // liste kürzen
                            for (int i = 0; i < helpx; i++)
                            {
                                // Removes from the end. With 5 entries and helpx 2, it removes
                                // index 4 and then index 3, which leaves units 1 to 3.
                                xListLocal.CreditPointsList.RemoveAt(oldlength - 1 - i);
                            }

                            XtraMessageBox.Show(this,
                                TLS_Fortbildungspunktehinterlegen);

                            poolItem.setCreditPointInformationPerLesson(xListLocal);
                        }
                        else if (xListLocal.CreditPointsList.Count < poolItem.AnzahlEinheiten)
                        {
                            // liste ergänzen
                            for (int i = 0; i < helpx * -1; i++)
                            {
                                creditPointsPerUnit add = new creditPointsPerUnit()
                                {
                                    UnitNumber = (oldlength + i + 1)
                                };
                                xListLocal.CreditPointsList.Add(add);
                            }

                            XtraMessageBox.Show(this,
                                TLS_Fortbildungspunktehinterlegen);
                            // The grown list is stored both through the setter and as JSON. The
                            // shortened branch above uses only the setter. In both cases the user
                            // is told through the TLS_Fortbildungspunktehinterlegen message.
                            poolItem.setCreditPointInformationPerLesson(xListLocal);
                            poolItem.SetCreditPointDetailsListJson(xListLocal);
                        }

                        // Detailed credit points stay enabled whenever a stored list existed, even
                        // when its length already matched. An empty stored list turns them off.
                        poolItem.UseDetailCreditPointsList = true;
                    }
                    else
                        poolItem.UseDetailCreditPointsList = false;


                    var unitsLengthDetailsList = poolItem.getUnitsLengthListPerLesson(poolItem.UnitLengthPerLessonField);

                    // Per-lesson unit lengths count as used exactly when the stored list has at
                    // least one entry.
                    poolItem.UseUnitLengthPerLesson = unitsLengthDetailsList.UnitLengthList.Count > 0;
                    poolItem.ExternalLinkForBooking = txtExternalBookingLink.Text;
                    poolItem.UseExternalLinkForBooking = chkUseExternalLinkForBooking.Checked;
                    poolItem.MaxCourseLeaderPerLesson = Convert.ToInt32(spinMaxCourseLeaderPerUnit.EditValue);
                    poolItem.ParticipantQualificationOverrideText = txtDifferentParticipantsQualification.Text;
                    poolItem.UseParticpantQualificationOverride = chkUseDifferentParticipantQualification.Checked;
                    poolItem.IsSpecialOneDayEvent = chkSpecialOneDayEvent.Checked;

                    // The master course is looked up by the integer ID in the lookup editor,
                    // inside the item's own session. An empty lookup clears the product-group
                    // link.
                    if (lookUpEditMasterCourseItem.EditValue != null)
                    {
                        var parentElement = dbLookUp.getKursPoolByID((int) lookUpEditMasterCourseItem.EditValue,
                            poolItem.Session);

                        poolItem.SameProductGroup = parentElement;
                    }
                    else
                    {
                        poolItem.SameProductGroup = null;
                    }

                    poolItem.IsWebinar = chkIsWebinar.Checked;
                    poolItem.PreviewVideoLink = txtVideoPreviewLink.Text;
                    // The channel and advice lists store the Value of each checked item, with true
                    // as the second argument, unlike the caption-based multi-select lists above.
                    poolItem.ChannelSet = checkedListBoxControlChannels.AggregateCheckedItemsToString(cb => cb.Value,
                        true);
                    poolItem.CourseProductsAdvices = checkedListBoxControlKurseProductAdvices.AggregateCheckedItemsToString(cb => cb.Value,
                        true);
                    poolItem.WebResourcesAdvices = checkedListBoxControlProductsAdvices.AggregateCheckedItemsToString(cb => cb.Value,
                     true);
                    poolItem.ShortURLName = txtShortURL.Text;
                    poolItem.SerializePricesPerLocations(pricesPerLocations);
                    poolItem.HasInnerSeparator = chkInnerCourseGrouping.Checked;
                    poolItem.InnerSeperator = textEdit1.Text;


                    // The school selection is stored only when ICAS usage is on. The as casts
                    // yield null for any selection that is not of the expected type, and those
                    // nulls are passed on to SerializeCoursePoolSelection.
                    if (PropertiesClass.ICasUsage)
                    {
                        var schooltype = comboBoxEditSchoolType.SelectedItem as SchoolType;
                        var schoolgrade = comboBoxEditClassNumber.SelectedItem as SchoolGrade;
                        var schooldegree = comboBoxEditDesiredDegree.SelectedItem as SchoolDegree;

                        poolItem.IcasClassSchoolSelectionDetails = KontaktInterface.SerializeCoursePoolSelection(
                            schooltype,
                            schoolgrade, schooldegree);
                    }

                    poolItem.UseAsUnScheduled = chkCourseAndUnscheduledCourseSameTime.Checked;
                    poolItem.OverwriteLoanFromPersonalData = chkOverwriteLoan.Checked;
                    poolItem.IsSpeziellerKurstyp = chkExtendedCourseDisplayWithCourseNameInWeb.Checked;
                    poolItem.MasterWebinarLink = txtMasterWebinarLink.Text;
                    poolItem.TimingPublishBeforeCourseStartInDays =
                        Convert.ToInt32(spinEditPublishBeforeDates.EditValue);
                    poolItem.TimingBookingPossibleInDaysBeforeCourseStart =
                        Convert.ToInt32(spinEditBookableBeforeDates.EditValue);
                    poolItem.TimingBookingPossibleInMinutesBeforeCoursestart =
                        Convert.ToInt32(spinEditBookableTillBeforeDateInMinutes.EditValue);
                    poolItem.UseTimings = checkEditNutzePublishTimings.Checked;
                    // Joins the ProductID of each automatic product booking, each followed by ";".
                    // An empty list gives an empty string.
                    var apb = String.Empty;
                    foreach (var item in automaticProductBookingsList)
                    {

                        apb = apb + item.ProductID + ";";
                    }

                    poolItem.AutomaticProductBookings = apb;
                    poolItem.HiddenField1 = memoEditHiddenFieldText.Text;
                    poolItem.UpperAgeRestriction = Convert.ToInt32(spinEditUpperAgeRestriction.EditValue);
                    poolItem.LowerAgeRestriction = Convert.ToInt32(spinEditLowerAgeRestriction.EditValue);

                    poolItem.SetPriceJsonSettings(additionalPrices);
                    poolItem.SetToDoListJson(ToDoListObject);

                    // With multi-language support, the editing language is switched to German for
                    // Save and the following commit, then set back to the language the user was
                    // editing.
                    if (languageChoise.useMultiLanguageSupport)
                    {
                        var tempLanguage = languageChoise.ChoosenLanguageForEditingKursPool;
                        languageChoise.ChoosenLanguageForEditingKursPool = languageChoise.languages.German;
                        poolItem.Save();
                        uow.CommitChanges();
                        languageChoise.ChoosenLanguageForEditingKursPool = tempLanguage;
                    }
                    else
                        poolItem.Save();

                    // A new item under multi-language support gets its initial language entries
                    // from setInitLanguageSingleKursPoolItem. It is then saved again, and the
                    // commit below writes the change.
                    if (newItem && languageChoise.useMultiLanguageSupport)
                    {
                        MITETOR.classes.CHelperClasses.setInitLanguageSingleKursPoolItem(poolItem);
                        poolItem.Save();
                    }

                    // Commits, adds a new item to xpKursPool, then commits again. Any exception is
                    // caught. It is shown only when the logged-in user name contains "admin" in
                    // any letter case, and the method then carries on.
                    try
                    {
                        uow.CommitChanges();
                        if (newItem)
                            xpKursPool.Add(poolItem);
                        uow.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        if (Datenbank.Login.frm_login.Instance().User.ToLower().Contains("admin"))
                            MessageBox.Show(ex.Message);
                    }

                    // Refreshes the tariff items for the saved template.
                    setTarifItems(poolItem);

                 

                    // A new item makes the default-session collection reload completely. For an
                    // existing item, only its copy in that session, found by IDKursPool, is
                    // reloaded, so the grid shows the committed values.
                    if (newItem)
                        xpKursPoolXpoDefaultSession.Reload();
                    else
                    {
                        var sourceItem =
                            xpKursPoolXpoDefaultSession.Session.FindObject<tblKursPool>(
                                new DevExpress.Data.Filtering.BinaryOperator("IDKursPool",
                                    Convert.ToInt32(poolItem.IDKursPool)));

                        sourceItem.Session.Reload(sourceItem);
                    }


                    // Runs only when the active flag changed. The collection has LoadingEnabled
                    // off, so it holds only the items added here: the shadow parent and all its
                    // shadows when this item is a shadow, the item itself, and every shadow whose
                    // parent is this item.
                    if (deviationAktiv)
                    {
                        var dataTarget = new DevExpress.Xpo.XPCollection<tblKursPool>(uow);
                        dataTarget.LoadingEnabled = false;


                        var xpq = new XPQuery<tblKursPool>(uow);

                        if (poolItem.isShadowItem)
                        {
                            dataTarget.Add(poolItem.ShadowParent);

                            var shadows = from c in xpq
                                where c.ShadowParent == poolItem.ShadowParent
                                select c;

                            foreach (var shadow in shadows)
                                dataTarget.Add(shadow);
                        }

                        dataTarget.Add(poolItem);

                        var shadowEntries = from c in xpq
                            where c.ShadowParent == poolItem
                            select c;

                        foreach (var shadow in shadowEntries)
                            dataTarget.Add(shadow);


                        // Each collected item gets the new active flag and is saved and committed
                        // one by one. Its copy in the default session is then reloaded, so the
                        // list shows the new state.
                        foreach (var itemTemp in dataTarget)
                        {
                            itemTemp.Aktiv = chkAktiv.Checked;
                            itemTemp.Save();

                            uow.CommitChanges();

                            var sourceItem =
                                xpKursPoolXpoDefaultSession.Session.FindObject<tblKursPool>(
                                    new DevExpress.Data.Filtering.BinaryOperator("IDKursPool",
                                        Convert.ToInt32(itemTemp.IDKursPool)));

                            sourceItem.Session.Reload(sourceItem);
                        }
                    }

                    // Reloads the form for the saved item and makes it the selected template.
                    reloadKursPool(poolItem);
                    selectedKursPoolItem = poolItem;

                    // Offered only when an existing item was renamed, the web shop is in use, and
                    // multi-language support is off. Yes renames every course and main timeline
                    // entry of this template. No leads to a second question that renames only
                    // entries whose status is not storniert.
                    if (WiederholungGeaendert && UseWebShop && languageChoise.useMultiLanguageSupport == false)
                    {
                        if (XtraMessageBox.Show(this, TLS_NameKursveraendert, TranslationStrings.TLS_MessageBoxTitleQ,
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Loads every timeline course whose template has this IDKursPool. The
                            // criteria string is built from the integer ID.
                            var residentItems = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
                            residentItems.Criteria = CriteriaOperator.Parse(
                                "KursIDReftblKursPool.IDKursPool = " + poolItem.IDKursPool.ToString());

                            this.Cursor = Cursors.WaitCursor;
                            foreach (var item in residentItems)
                            {
                                // Replace swaps every occurrence of the old name. With old "Yoga"
                                // and new "Yoga Basic", the name "Yoga am Abend" becomes "Yoga
                                // Basic am Abend". Under replication, each changed entry also gets
                                // an update entry.
                                if (item.Kursname.Contains(KursNameBishermitgeteilt))
                                    item.Kursname = item.Kursname.Replace(KursNameBishermitgeteilt,
                                        poolItem.KursBezeichung);
                                if (item.DisplayedKursName.Contains(KursNameBishermitgeteilt))
                                    item.DisplayedKursName = item.DisplayedKursName.Replace(KursNameBishermitgeteilt,
                                        poolItem.KursBezeichung);
                                if (_globWerte.nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(
                                        replikationsStatus.propClass.tblKursTimeline,
                                        replikationsStatus.repStatus.update,
                                        item.repGuid);
                                }

                                item.Save();
                            }

                            // Main timeline entries get the same renaming and replication entries.
                            // The collection is disposed after the loop.
                            using (var timelineEntries = new DevExpress.Xpo.XPCollection<tblKursTimelineMainEntry>())
                            {
                                timelineEntries.Criteria = CriteriaOperator.Parse(
                                    "KursIDReftblKursPool.IDKursPool = " + poolItem.IDKursPool.ToString());
                                foreach (var item in timelineEntries)
                                {
                                    if (item.Kursname.Contains(KursNameBishermitgeteilt))
                                        item.Kursname = item.Kursname.Replace(KursNameBishermitgeteilt,
                                            poolItem.KursBezeichung);
                                    if (item.DisplayedKursName.Contains(KursNameBishermitgeteilt))
                                        item.DisplayedKursName = item.DisplayedKursName.Replace(
                                            KursNameBishermitgeteilt,
                                            poolItem.KursBezeichung);
                                    if (_globWerte.nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(
                                            replikationsStatus.propClass.tblKursTimelineMainEntry,
                                            replikationsStatus.repStatus.update,
                                            item.repGuid);
                                    }

                                    item.Save();
                                }
                            }
                        }
                        else
                        {
                            if (XtraMessageBox.Show(this, TLS_NameKursveraendert2,
                                TranslationStrings.TLS_MessageBoxTitleQ,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Second choice: the same renaming runs over timeline courses and
                                // main entries, but skips those whose Status is storniert.
                                var residentItems = new DevExpress.Xpo.XPCollection<tblKursTimeline>();
                                residentItems.Criteria = CriteriaOperator.Parse(
                                    "KursIDReftblKursPool.IDKursPool = " + poolItem.IDKursPool.ToString());

                                this.Cursor = Cursors.WaitCursor;
                                foreach (var item in residentItems.Where(r => r.Status != buchungsStatus.storniert))
                                {
                                    if (item.Kursname.Contains(KursNameBishermitgeteilt))
                                        item.Kursname = item.Kursname.Replace(KursNameBishermitgeteilt,
                                            poolItem.KursBezeichung);
                                    if (item.DisplayedKursName.Contains(KursNameBishermitgeteilt))
                                        item.DisplayedKursName = item.DisplayedKursName.Replace(KursNameBishermitgeteilt,
                                            poolItem.KursBezeichung);
                                    if (_globWerte.nutzeReplikation)
                                    {
                                        streamHelper.setReplikationsEintraege(
                                            replikationsStatus.propClass.tblKursTimeline,
                                            replikationsStatus.repStatus.update,
                                            item.repGuid);
                                    }

                                    item.Save();
                                }

                                using (var timelineEntries = new DevExpress.Xpo.XPCollection<tblKursTimelineMainEntry>())
                                {
                                    timelineEntries.Criteria = CriteriaOperator.Parse(
                                        "KursIDReftblKursPool.IDKursPool = " + poolItem.IDKursPool.ToString());
                                    foreach (var item in timelineEntries.Where(r =>
                                        r.Status != buchungsStatus.storniert))
                                    {
                                        if (item.Kursname.Contains(KursNameBishermitgeteilt))
                                            item.Kursname = item.Kursname.Replace(KursNameBishermitgeteilt,
                                                poolItem.KursBezeichung);
                                        if (item.DisplayedKursName.Contains(KursNameBishermitgeteilt))
                                            item.DisplayedKursName = item.DisplayedKursName.Replace(
                                                KursNameBishermitgeteilt,
                                                poolItem.KursBezeichung);
                                        if (_globWerte.nutzeReplikation)
                                        {
                                            streamHelper.setReplikationsEintraege(
                                                replikationsStatus.propClass.tblKursTimelineMainEntry,
                                                replikationsStatus.repStatus.update,
                                                item.repGuid);
                                        }

                                        item.Save();
                                    }
                                }
                            }
                        }


                        // Restores the normal cursor after either answer. The wait cursor is set
                        // only inside a branch that renames entries.
                        this.Cursor = Cursors.Default;
                    }


                    // Runs when the limits differ from the values in MaxTNZahl/MinTNZahl and the
                    // setting lets templates control participant numbers. The course cache
                    // including planned courses is loaded first when it is still null.
                    if ((MaxTNZahl != poolItem.TeilnehmerLimit || MinTNZahl != poolItem.TeilnehmerMin) &&
                        publicProperties.Instance().PropertiesClass.KursgrundlagenSteuernMindestundMaximaleTeilnehmerzahl)
                    {
                        if (centralTempDataStore.Instance().coursesWithPlanned == null)
                            centralTempDataStore.Instance().loadCourses(true);
                        // && binds tighter than ||. A course of this template is picked when it
                        // ends after today, or when it is on the waiting list, overbooked or
                        // reserved and its template can be extended.
                        var forupdate =
                            centralTempDataStore.Instance().coursesWithPlanned.Where(
                                c => c.KursIDReftblKursPool != null && c.KursIDReftblKursPool.IDKursPool == poolItem.IDKursPool && 
                                ((c.EndTimePersistent > DateTime.Today) || (c.Status == buchungsStatus.warteliste||c.Status == buchungsStatus.uebergebucht || c.Status == buchungsStatus.vorgemerkt) && c.KursIDReftblKursPool.isVerlaengerbar ));
                        int j = 1;
                        foreach (var item in forupdate)
                        {
                            // Reloads the course's template in the course's own session, then
                            // copies the new limits and saves the course.
                            item.Session.Reload(item.KursIDReftblKursPool);
                            item.MaxParticipantPersistent = poolItem.TeilnehmerLimit;
                            item.MinParticipantPersistent = poolItem.TeilnehmerMin;
                            item.Save();
                            j++;
                            Console.WriteLine(j);
                        }
                        // Stores the new limits as the comparison basis, so the next save updates
                        // courses only if the limits change again.
                        MaxTNZahl = poolItem.TeilnehmerLimit;
                        MinTNZahl = poolItem.TeilnehmerMin;


                    }
                    // Loads the document manager for this template's ID. The manager is added to
                    // the documents tab only once, then shown and enabled.
                    manager.loadForm(docManagerCaller.Kursgrundlagen, poolItem.IDKursPool);

                    if (!xtraTabPageDocuments.Controls.Contains(manager))
                        xtraTabPageDocuments.Controls.Add(manager);

                    manager.Show();
                    manager.Enabled = true;
                    // Shows the wait form with the save text when it is not already open, keeps it
                    // up for 1.5 seconds by blocking the UI thread, then closes it.
                    if (!splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.ShowWaitForm();
                    }

                    splashScreenManager1.SetWaitFormDescription(TLS_Speichern);
                    Thread.Sleep(1500);

                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    // True is returned whenever no earlier check ended the method.
                    return true;

                }

            }

        }
        #endregion
    }
}
