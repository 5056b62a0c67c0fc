/*
 * Fills the course-template editor form from one tblKursPool record, first re-reading the record
 * from its session so the controls show stored values. When the record is not loaded as a copy,
 * the form is switched to edit mode and a lookup of related shadow copies is built from the item,
 * its shadow parent, the parent's other copies and the item's own copies. Every stored property is
 * then copied into a control. Gross prices are computed from the net amounts and the VAT
 * dropdowns. Delimited strings and serialized collections are turned into grid sources and checked
 * lists, and stored GUIDs and product IDs are resolved against xpKursPool or a product query. The
 * form fields noListBoxReload, uow and the grid-backing lists are shared state that this method
 * overwrites on every call.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using MITETOR;
using static MITETOR.userControls.docManager;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using K3ReportManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmKursStore : XtraForm
    {
        /// <summary>
        /// Load the item given
        /// </summary>
        private void loadItem(tblKursPool poolItem, bool alsKopie, bool resetShadowCopies = true)
        {
            // A null item leaves every control as it was, including the shadow-copy lookup.
            if (poolItem == null) return;

            // The record is reloaded first through its session and then through the same session
            // cast to UnitOfWork. Any exception from either reload, or from the cast, is
            // swallowed, so the form is then filled from the object as it stands in memory.
            try
            {
                Session cache = poolItem.Session;
                cache.Reload(poolItem);

                var u = (UnitOfWork)poolItem.Session;
                u.Reload(poolItem);
            }
            catch
            { }
            // Passing resetShadowCopies as false keeps the previous lookup list when alsKopie is
            // true; when alsKopie is false the data source is replaced further down anyway.
            if (resetShadowCopies)
            {
                leShadowCopies.Properties.DataSource = null;
                leShadowCopies.EditValue = null;
            }

            //Language Support
            if (languageChoise.useMultiLanguageSupport)
                lookUpEditSprache.Enabled = true;
            List<kursPoolLanguageItems> languageList = poolItem.getLanguages.LanguageData;
            //end
            lblAddShadowCopy.Enabled = true;
            layoutControlGroupShadowCopyDetails.Enabled = true;
            // Only a real edit, not a copy, unlocks the form, sets dataStatus to editMode and
            // rebuilds the shadow-copy lookup; for a copy, dataStatus keeps whatever value it had
            // before.
            if (!alsKopie)
            {
                unlockForm();
                handleBruttoNettoFields();

                dataStatus = DataStatus.editMode;

                // With LoadingEnabled false the collection does not fetch tblKursPool rows from
                // uow on its own, so it holds only the objects added below.
                var query = new XPCollection<tblKursPool>(uow);
                query.LoadingEnabled = false;

                // The LINQ queries on quer2 run against uow when each foreach enumerates them.
                var quer2 = new XPQuery<tblKursPool>(uow);

                // For a shadow item the lookup starts with its parent, followed by every record
                // whose ShadowParent matches the item's parent, which includes the item itself.
                if (poolItem.isShadowItem)
                {
                    query.Add(poolItem.ShadowParent);

                    var qqueerry = (from c in quer2
                                    where c.ShadowParent == poolItem.ShadowParent
                                    select c);


                    foreach (tblKursPool kp in qqueerry)
                        query.Add(kp);
                }

                // The item is added again here, then every record that has this item as its
                // ShadowParent. For a plain course this gives the course followed by its copies.
                query.Add(poolItem);


                var qqueeery = (from c in quer2
                                where c.ShadowParent == poolItem
                                select c);


                foreach (tblKursPool kp in qqueeery)
                    query.Add(kp);



                // The lookup is bound before its EditValue is set below, so the value can be
                // matched against the new list.
                leShadowCopies.Properties.DataSource = query;

                //had to add this simple check or otherwise leShadowCopies is not being handled correctly
                if (query.Count > 1)
                {
                    layoutControlGroupShadowCopyTextFields.Enabled = true;
                    layoutControlGroupShdowCopyItems.Expanded = true;
                    // noListBoxReload is true only while EditValue is assigned here; the same
                    // pairing wraps getTarifItemsFromRecord and txtShortURL further down.
                    noListBoxReload = true;
                    leShadowCopies.EditValue = poolItem.IDKursPool;
                    noListBoxReload = false;

                    layoutControlItemlblCopyAllTextToShadowCopy.Enabled = true;
                }
                else
                {
                    layoutControlGroupShdowCopyItems.Expanded = false;
                    layoutControlGroupShadowCopyTextFields.Enabled = false;

                    layoutControlItemlblCopyAllTextToShadowCopy.Enabled = false;
                }
            }

            // Validity dates and the copy description are filled in both branches. Only a shadow
            // item can have its course name locked, and that happens when the setting for changing
            // shadow-copy texts is off.
            if (poolItem.isShadowItem)
            {
                deValidFrom.DateTime = poolItem.validFromDate;
                deValidTo.DateTime = poolItem.validToDate;
                txtShadowCopyDescription.Text = poolItem.shadowDescription;
                if (!PropertiesClass.KursgrundlagenSchattenkopieTextÄnderung)
                    txtKursname.Enabled = false;

                layoutControlGroupShdowCopyItems.Expanded = true;
            }
            else
            {
                deValidFrom.DateTime = poolItem.validFromDate;
                deValidTo.DateTime = poolItem.validToDate;
                txtShadowCopyDescription.Text = poolItem.shadowDescription;
                layoutControlGroupShdowCopyItems.Expanded = false;
                txtKursname.Enabled = true;

            }



            UpdateICAS_UI_OnKursChange(poolItem);
            txtLessonsPerDay.EditValue = poolItem.LessonDurationForOneUnit;
            txtKursDuration.Text = (poolItem.DauerDerEinheit).ToString();
            txtKursname.Text = poolItem.KursBezeichung;

            txtKursShortID.Text = poolItem.KursShort;
            txtKursWiederholung.Text = (poolItem.AnzahlEinheiten).ToString();
            txtMaxTeilnehmer.Text = (poolItem.TeilnehmerLimit).ToString();
            txtMinTeilnehmer.Text = (poolItem.TeilnehmerMin).ToString();
            MinTNZahl = poolItem.TeilnehmerMin;

            // An unlimited participant count uses 1000 as the internal maximum instead of the
            // stored limit; the minimum is always taken from the record.
            if (poolItem.TeilnehmerUnlimited)
                MaxTNZahl = 1000;
            else
            {
                MaxTNZahl = poolItem.TeilnehmerLimit;
            }
            spinEditAnmeldeschluss.Text = (poolItem.lastBookingDateCalculationHelper).ToString();
            chkAuthorisationNeeded.Checked = poolItem.AnmeldungErfoderlich;
            chkRabatt.Checked = poolItem.Rabatt;
            chkTeilnehmerUnlimited.Checked = poolItem.TeilnehmerUnlimited;
            chkPatialBooking.Checked = poolItem.PartialBooking;
            memoTextReportBaustein.Text = poolItem.ReportTextBaustein;
            // Bemerkung is assigned as RTF, so the stored remark has to be RTF text for its
            // formatting to show.
            richEditControl1.RtfText = poolItem.Bemerkung;

            chkPsychologischerPreis.Checked = poolItem.erlaubePsychologischePreise;
            spinZertifikatAnzahl.EditValue = poolItem.BenoetigteZertifikatsTage;
            chkMonitorForCertificate.Checked = poolItem.MonitorTeilnahmeAnzahl;
            chkAktiv.Checked = poolItem.Aktiv;

            txtAssistentPrice.Text = poolItem.AssistentenHonorarJeStunde.ToString();
            txtTrainerPrice.Text = poolItem.TeamleaderHonorarJeStunde.ToString();
            txtReducedTrainerPrice.Text = poolItem.TeamleiterHonorarJeStundeReduziert.ToString();

            cboOnFilledRule.SelectedIndex = poolItem.OnCourseFilled;
            noListBoxReload = true;
            // Tariff items are read from the record only for a shadow item; a plain course passes
            // null.
            if (poolItem.isShadowItem)
                getTarifItemsFromRecord(poolItem);
            else
                getTarifItemsFromRecord(null);
            noListBoxReload = false;


            // The payment-plan grid gets the deserialized payment methods here and is rebound
            // later, once paymentMethodDataSource is set.
            dGVZahlungsplan.DataSource = poolItem.getPaymentMethods(poolItem.paymentMethods);

            // KursFarbe is converted to a 32-bit ARGB value. Example: -16776961 is 0xFF0000FF, an
            // opaque blue.
            colorKurs.Color = Color.FromArgb(Convert.ToInt32(poolItem.KursFarbe));

            SetMultiSelectionCheckBoxes(chklstZielgruppen, poolItem.getZielgruppenList(), false);
            SetMultiSelectionCheckBoxes(chkMultiSelectableItemsPrimary, HelperClassStreamHelper.convertToList(poolItem.multiSelectableItemsPrimary), true);
            SetMultiSelectionCheckBoxes(chkMultiSelectableItemsSecondary, HelperClassStreamHelper.convertToList(poolItem.multiSelectableItemsSecondary), true);
            SetMultiSelectionCheckBoxes(chkMultiSelectableItemsTertiary, HelperClassStreamHelper.convertToList(poolItem.multiSelectableItemsTertiary), true);
            SetMultiSelectionCheckBoxes(chkMultiSelectableItemsQuaternary, HelperClassStreamHelper.convertToList(poolItem.multiSelectableItemsQuaternary), true);

            cboOnFilledRule.SelectedIndex = poolItem.OnCourseFilled;
            chkBasiertAufEinzelpreis.Checked = poolItem.PreisBasiertAufEinzelstunden;


            // Null values and texts of two characters or fewer are shown as "n.A.". Example: "AB"
            // becomes "n.A.", while "ABC" is shown unchanged; for null the null-conditional gives
            // a null length, and the comparison is false.
            cboKursGruppe.Text = poolItem?.Kursgruppe?.Length > 2 ? poolItem.Kursgruppe : "n.A.";
            cboCourseCategory.Text = poolItem?.CourseCategory?.Length > 2 ? poolItem.CourseCategory : "n.A.";
            cboCoursGroupDetails.Text = poolItem?.CourseGroupingDetail?.Length > 2 ? poolItem.CourseGroupingDetail : "n.A.";

            chkNutzeZusatzBeitrag.Checked = poolItem.nutzeZusatzbeitrag;



            // Both VAT dropdowns are set before the gross fields, because conv2Dec reads the rate
            // from them. ddUStMain applies to the four main price pairs and ddSonderPreis only to
            // the one-off fee.
            ddUStMain.EditValue = poolItem.UmsatzsteuerWert;
            ddSonderPreis.EditValue = poolItem.UmsatzsteuerWertSonderbeitrag;

            txtGesamtPreisNetto.EditValue = poolItem.GesamtPreis;
            // Each gross value comes from BruttoNetto.getCalculatedBruttoValue using the stored
            // net amount, the dropdown rate and PropertiesClass; the gross amount itself is not
            // read from the record.
            txtGesamtpreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(poolItem.GesamtPreis, conv2Dec(ddUStMain), PropertiesClass);

            txtReduzierterGesamtPreisNetto.EditValue = poolItem.ReduzierterBetragNetto;
            txtReduzierterGesamtPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(poolItem.ReduzierterBetragNetto, conv2Dec(ddUStMain), PropertiesClass);

            txtEinzelStundenPreisNetto.EditValue = poolItem.BasispreisEinheit;
            txtEinzelStundenPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(poolItem.BasispreisEinheit, conv2Dec(ddUStMain), PropertiesClass);

            txtEinzelStundenReduziertPreisNetto.EditValue = poolItem.ReduzierterBetragEinzelstunden;
            txtEinzelStundenReduziertPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(poolItem.ReduzierterBetragEinzelstunden, conv2Dec(ddUStMain), PropertiesClass);

            txtSonderBeitragNetto.EditValue = poolItem.EinmalBetragNetto;
            txtSonderbeitragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(poolItem.EinmalBetragNetto, conv2Dec(ddSonderPreis), PropertiesClass);

            txtZusatzbeitragBeschreibung.Text = poolItem.EinmalBetragText;

            // The extra-costs table is rebuilt from its stored string and kept in dtExtraKosten as
            // well as bound to the grid.
            dtExtraKosten = poolItem.getExtraKostenTabelleFromString();
            dGVExtraKosten.DataSource = dtExtraKosten;

            // The accounting fields are reset first, so a field that is not filled below stays
            // empty. When revenue accounts are shown, the base revenue account goes to the
            // single-hour field or to the total-price field, depending on
            // PreisBasiertAufEinzelstunden; the one-off account is filled only when the additional
            // fee is used.
            resetBWLFelder();
            if (PropertiesClass.BWLErloeskonten == CProperties.erloeskontenAnzeige.anzeigen)
            {
                if (poolItem.nutzeZusatzbeitrag)
                    txtDatevErloeskonteEinmalbetrag.Text = poolItem.ErloeskontoEinmalbetrag;

                if (poolItem.PreisBasiertAufEinzelstunden)
                {
                    txtDatevErloeskontoEinzel.Text = poolItem.ErloeskontoGrundumsatz;
                }
                else
                    txtDatevErloesKontoBasisGesamt.Text = poolItem.ErloeskontoGrundumsatz;
            }
            else
            {
                txtDatevErloeskonteEinmalbetrag.Text = string.Empty;
                txtDatevErloesKontoBasisGesamt.Text = string.Empty;
                txtDatevErloeskontoEinzel.Text = string.Empty;
            }

            // Cost centres follow the same rule as the revenue accounts above, and are cleared
            // when the setting hides them.
            if (PropertiesClass.BWLKostenstellen == CProperties.kostenstellenAnzeige.anzeigen)
            {
                if (poolItem.nutzeZusatzbeitrag)
                    txtDatevKostenstelleEinmalbetrag.Text = poolItem.KostenstelleEinmalbetrag;

                if (poolItem.PreisBasiertAufEinzelstunden)
                    txtDatevKostenstelleEinzel.Text = poolItem.KostenstelleGrundumsatz;
                else
                    txtDatevKostenstelleBasisGesamt.Text = poolItem.KostenstelleGrundumsatz;
            }
            else
            {
                txtDatevKostenstelleBasisGesamt.Text = string.Empty;
                txtDatevKostenstelleEinmalbetrag.Text = string.Empty;
                txtDatevKostenstelleEinzel.Text = string.Empty;
            }

            // The organizer address is selected only in the mode with several organizer addresses;
            // otherwise the lookup is cleared.
            if (PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.standardMitVeranstalterAdressen)
            {
                leVeranstalter.EditValue = poolItem.VeranstalterAdresseID;
            }
            else
            {
                leVeranstalter.EditValue = null;
            }

            pictureKursICon.Image = poolItem.KursIcon;
            picHeaderIcon.Image = poolItem.KursIconForHeader;
            // These helpers run after the checkboxes and price fields are filled, so they act on
            // the loaded values.
            checkCheckboxes(poolItem.TeilnehmerUnlimited);
            handlePreisBasis();
            handleBruttoNettoFields();

            showKontenrahmenFelder();

            chkSpontanBu.Checked = poolItem.isSpontanNutzbar;
            chkIsVerlaengerbar.Checked = poolItem.isVerlaengerbar;
            lookUpEditPrinzip.EditValue = poolItem.PraeventionNachGKV;

            // The attribute grid is rebuilt with one leistungsmerkmalliste row for each entry
            // parsed from SpaltenUeberschriftenTestate.
            Leistungsmerkmale.Clear();
            var al = new List<string>();
            al = HelperClassStreamHelper.convertToList(poolItem.SpaltenUeberschriftenTestate);
            foreach (string item in al)
            {
                leistungsmerkmalliste leistung = new leistungsmerkmalliste();
                leistung.Leistungsmerkmal = item;
                Leistungsmerkmale.Add(leistung);
            }
            dGVLeistungsmerkmale.DataSource = Leistungsmerkmale;

            txtKeywordsWeb.Text = poolItem.Keywords;
            txtMetaTexteWeb.Text = poolItem.MetaDescription;

            var sr = poolItem.sortierung;

            // The document manager is loaded for this course ID and added to the documents tab
            // only when it is not already there, so repeated loads reuse one control.
            spinReihenfolgeKursAnsicht.EditValue = (Convert.ToInt32(poolItem.sortierung));
            {
                manager.loadForm(docManagerCaller.Kursgrundlagen, poolItem.IDKursPool);

                if (!xtraTabPageDocuments.Controls.Contains(manager))
                    xtraTabPageDocuments.Controls.Add(manager);

                manager.Show();
                manager.Enabled = true;
            }
            // Subject-area hours, per-location participant limits, per-location fees and payment
            // methods are deserialized into form fields; each grid below shows the
            // ClientConfiguration of its collection, or nothing when the collection is null.
            gebietsList = globaleWerteZentralGebiete.Instance().StundenlisteMitGebieten(poolItem.StundenZuordnungFachgebiete);
            locationCollection = _globeWerteZentral.AbweichendeMaxTNLocations(poolItem.AbweichendeMaxTeilnehmer);
            AbrechnungsCollection = _globeWerteZentral.AbweichenderBetragJeLocation(poolItem.AbweichendeHonorareJeLocation);
            paymentMethodDataSource = poolItem.getPaymentMethods(poolItem.paymentMethods);

            // The subject-area hour table is created for the record's number of units.
            createStundenZuordnungFachgebiete(poolItem.AnzahlEinheiten);

            if (gebietsList != null)
                dGVGebietsZuordnung.DataSource = gebietsList.ClientConfiguration;
            else
                dGVGebietsZuordnung.DataSource = null;

            if (locationCollection != null)
                dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            else
                dGVAbweichendeTNs.DataSource = null;

            if (AbrechnungsCollection != null)
                dGVAufschlaege.DataSource = AbrechnungsCollection.ClientConfiguration;
            else
                dGVAufschlaege.DataSource = null;
            if (paymentMethodDataSource != null)
                dGVZahlungsplan.DataSource = paymentMethodDataSource.ClientConfiguration;
            else
                dGVZahlungsplan.DataSource = null;

            chkRoulierendeKurseinheiten.Checked = poolItem.roulierendeUnterrichtseinheiten;
            dGVAbweichendeTNs.RefreshDataSource();
            dGVGebietsZuordnung.RefreshDataSource();

            chkExtendedTemplating.Checked = poolItem.hasExtendetTemplateBase;

            chkIsGroupable.Checked = poolItem.isGroupable;
            chkHasParentChildInternetRegistration.Checked = poolItem.hasParentChildInternetRegistration;

            cbWebBuchungsOptionen.SelectedItem = poolItem.courseBookingOptionsGeneral;
            // The spin editor's Value is a decimal, so the stored participant addition is cast
            // before it is assigned.
            spinAddPersons.Value = (decimal)poolItem.addParticipantsForStatistics;
            txtZulassungsvorraussetzungen.Text = poolItem.Zulassungsvoraussetzung;
            txtCreditPoints.Text = poolItem.creditPoints;
            txtDifferentCourseUnits.Text = poolItem.DifferentCourseUnits;
            txtTextbaustein1.Text = poolItem.TextBaustein1;
            txtTextbaustein2.Text = poolItem.TextBaustein2;
            txtTextbaustein3.Text = poolItem.TextBaustein3;
            txtTextbaustein4.Text = poolItem.TextBaustein4;
            chkExtendedTiketEWV.Checked = poolItem.hasMultiTicketCapabilities;
            txtEWVProductID.Text = poolItem.MultiTicketProductID;
            txtPostTicketTime.Text = poolItem.MultiTicketPostTicketTime.ToString();
            txtPreTicketTime.Text = poolItem.MultiTicketPreEntryTime.ToString();

            // additionalPrices is only kept in the form field here; no control is bound to it in
            // this method.
            additionalPrices = poolItem.getAdditionalPrices(poolItem.additionalPriceInformation);

            txtVideoLink.Text = poolItem.videoLink;
            txtVideoHeadline.Text = poolItem.videoHeadline;

            cboWebBuchungsFormularWahl.SelectedItem = poolItem.webMultiBookingMechanism;
            lookupeditEndpointOverbookedCourses.EditValue = poolItem.bookingFormType;

            cboIntegrationskursAbschnitt.SelectedItem = poolItem.bamfIntegrationKursabschnitt;
            cboIntegrationskursArt.SelectedItem = poolItem.bamfIntegrationKursart;

            chkCanBeUsedForFinalAccounting.Checked = poolItem.isUsedForFinalAccount;

            chkUseTeamdata.Checked = poolItem.hasTeammodus;
            spinMinTeamTN.Text = poolItem.teamMinParticipants.ToString();
            spinMaxTeamTN.Text = poolItem.teamMaxParticipants.ToString();
            txtUnderTitel.Text = poolItem.underTitel;
            chkUseBildungsgutschein.Checked = poolItem.useEducationsHelpVoucher;
            chkPromotedExtra.Checked = poolItem.tblKursPoolSelected;
            chkAlternativePriceInformation.Checked = poolItem.useAlternativePriceInformation;
            txtAlternativePriceInformation.Text = poolItem.alternativePriceInformation;
            txtAlternateDestinationLink.Text = poolItem.Alternativelink;
            txtEWVAlternateProductID.Text = poolItem.EWVAlternateProductID;
            txtPausenZeiten.EditValue = poolItem.pauseTimeOneDay;

            ToDoListObject = poolItem.getToDoListInformation(poolItem.ToDoListInformation);

            // The predecessor list is cleared first. It is only filled when the stored field is
            // non-empty, and each stored GUID is matched against repGuid in xpKursPool; GUIDs with
            // no match are skipped and every match is added checked.
            listBoxControlPredecessors.Items.Clear();
            var predecessors = HelperClassStreamHelper.convertToList(poolItem.CoursePredecessors);
            if (predecessors.Count > 0 && !string.IsNullOrEmpty(poolItem.CoursePredecessors))
            {
                foreach (string guid in predecessors)
                {
                    tblKursPool predecessor = xpKursPool.Cast<tblKursPool>().FirstOrDefault(c => c.repGuid == guid);
                    if (predecessor != null)
                        listBoxControlPredecessors.Items.Add(predecessor, predecessor.KursBezeichung, CheckState.Checked, true);
                }
            }

            calcPercentageToSplitUpTotalAmount.EditValue = poolItem.PercentualTotalAmountValue;
            chkIsScholarCourse.Checked = poolItem.IsScholarCourse;

            CreditPointDetailsList creditPointDetails = poolItem.getCreditPointInformationPerLesson(poolItem.CreditPointInformationPerLesson);
            // When per-lesson credit points exist, the text box becomes read-only and shows their
            // sum. Example: entries of 2, 3 and 1 give "Gesamt: 6", replacing the
            // DifferentCourseUnits text set earlier.
            if (creditPointDetails.CreditPointsList.Count > 0)
            {
                txtDifferentCourseUnits.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                txtDifferentCourseUnits.Text = "Gesamt: " + creditPointDetails.CreditPointsList.Sum(x => x.CreditPoints).ToString();
            }
            else
            {
                txtDifferentCourseUnits.Properties.TextEditStyle = TextEditStyles.Standard;
            }

            UnitLengthDetailsList unitLengthDetails = poolItem.getUnitsLengthListPerLesson(poolItem.UnitLengthPerLessonField);
            // Per-lesson unit lengths replace the single duration, so the duration box is disabled
            // and the editor link turns red; otherwise the box is editable and the link is blue.
            if (unitLengthDetails.UnitLengthList.Count > 0)
            {
                txtKursDuration.Enabled = false;
                openUnitLengthEditor.ForeColor = Color.Red;
            }
            else
            {
                txtKursDuration.Enabled = true;
                openUnitLengthEditor.ForeColor = Color.Blue;
            }

            txtExternalBookingLink.Text = poolItem.ExternalLinkForBooking;
            chkUseExternalLinkForBooking.Checked = poolItem.UseExternalLinkForBooking;
            spinMaxCourseLeaderPerUnit.EditValue = poolItem.MaxCourseLeaderPerLesson;
            txtDifferentParticipantsQualification.Text = poolItem.ParticipantQualificationOverrideText;
            chkUseDifferentParticipantQualification.Checked = poolItem.UseParticpantQualificationOverride;
            chkSpecialOneDayEvent.Checked = poolItem.IsSpecialOneDayEvent;

            // The master-course lookup stores the ID of the SameProductGroup record, or is cleared
            // when there is none.
            if (poolItem.SameProductGroup != null)
                lookUpEditMasterCourseItem.EditValue = poolItem.SameProductGroup.IDKursPool;
            else
                lookUpEditMasterCourseItem.EditValue = null;

            chkIsWebinar.Checked = poolItem.IsWebinar;
            txtVideoPreviewLink.Text = poolItem.PreviewVideoLink;

            // Every channel is unchecked first, so channels left over from the previous course do
            // not stay ticked. Each stored channel is then compared with the string form of every
            // item value, and all matching items are checked.
            var channels = HelperClassStreamHelper.convertToList(poolItem.ChannelSet);
            for (int i = 0; i < checkedListBoxControlChannels.ItemCount; i++)
                checkedListBoxControlChannels.SetItemCheckState(i, CheckState.Unchecked);

            foreach (string channel in channels)
            {
                for (int i = 0; i < checkedListBoxControlChannels.ItemCount; i++)
                {
                    object channelValue = checkedListBoxControlChannels.GetItemValue(i);
                    if (channelValue.ToString() == channel)
                        checkedListBoxControlChannels.SetItemCheckState(i, CheckState.Checked);
                }
            }

            // Product recommendations run one query per stored ID on XpoDefault.Session, comparing
            // the product ID as a string; IDs without a match are skipped. The products found
            // belong to that session, not to uow.
            checkedListBoxControlProductsAdvices.Items.Clear();
            var productAdvices = HelperClassStreamHelper.convertToList(poolItem.WebResourcesAdvices);
            if (productAdvices.Count > 0 && !string.IsNullOrEmpty(poolItem.WebResourcesAdvices))
            {
                var productQuery = new XPQuery<tblProducts>(XpoDefault.Session);
                foreach (string productId in productAdvices)
                {
                    tblProducts product = productQuery.Where(c => c.ID.ToString() == productId).FirstOrDefault();
                    if (product != null)
                        checkedListBoxControlProductsAdvices.Items.Add(product, product.ProductName, CheckState.Checked, true);
                }
            }

            // Recommended courses are resolved by repGuid in the same way as predecessors.
            checkedListBoxControlKurseProductAdvices.Items.Clear();
            var courseAdvices = HelperClassStreamHelper.convertToList(poolItem.CourseProductsAdvices);
            if (courseAdvices.Count > 0 && !string.IsNullOrEmpty(poolItem.CourseProductsAdvices))
            {
                foreach (string guid in courseAdvices)
                {
                    tblKursPool advisedCourse = xpKursPool.Cast<tblKursPool>().FirstOrDefault(c => c.repGuid == guid);
                    if (advisedCourse != null)
                        checkedListBoxControlKurseProductAdvices.Items.Add(advisedCourse, advisedCourse.KursBezeichung, CheckState.Checked, true);
                }
            }

            noListBoxReload = true;
            txtShortURL.Text = poolItem.ShortURLName;
            noListBoxReload = false;

            // pricesPerLocations is only stored in the form field in this method.
            pricesPerLocations = poolItem.GetPricesPerLocations();
            chkInnerCourseGrouping.Checked = poolItem.HasInnerSeparator;
            textEdit1.Text = poolItem.InnerSeperator;
            chkCourseAndUnscheduledCourseSameTime.Checked = poolItem.UseAsUnScheduled;
            chkOverwriteLoan.Checked = poolItem.OverwriteLoanFromPersonalData;
            chkExtendedCourseDisplayWithCourseNameInWeb.Checked = poolItem.IsSpeziellerKurstyp;
            txtMasterWebinarLink.Text = poolItem.MasterWebinarLink;
            checkEditNutzePublishTimings.Checked = poolItem.UseTimings;
            spinEditPublishBeforeDates.EditValue = poolItem.TimingPublishBeforeCourseStartInDays;
            spinEditBookableBeforeDates.EditValue = poolItem.TimingBookingPossibleInDaysBeforeCourseStart;
            spinEditBookableTillBeforeDateInMinutes.EditValue = poolItem.TimingBookingPossibleInMinutesBeforeCoursestart;

            var automaticBookings = HelperClassStreamHelper.convertToList(poolItem.AutomaticProductBookings).Where(id => id != string.Empty).ToList();
            automaticProductBookingsList.Clear();
            // The empty entry after the last ';' is left out. Like in the other lists, a product
            // that was not found is skipped; Guid.Parse still throws on a malformed ID.
            if (automaticBookings.Count > 0)
            {
                foreach (string productId in automaticBookings)
                {
                    tblProducts product = dbLookUp.getProductByID(Guid.Parse(productId), uow);
                    if (product == null) continue;
                    productBookings booking = new productBookings();
                    booking.ProductID = product.ID.ToString();
                    booking.ProduktKurzel = product.InternalShortCode;
                    booking.ProduktName = product.ProductName;
                    automaticProductBookingsList.Add(booking);
                }
            }
            // The grid is rebound between BeginUpdate and EndUpdate, so it redraws once with the
            // rebuilt list.
            gridControl1.BeginUpdate();
            gridControl1.DataSource = automaticProductBookingsList;
            gridControl1.EndUpdate();

            // The age limits are assigned last and are taken from the record as stored.
            memoEditHiddenFieldText.Text = poolItem.HiddenField1;
            spinEditUpperAgeRestriction.EditValue = poolItem.UpperAgeRestriction;
            spinEditLowerAgeRestriction.EditValue = poolItem.LowerAgeRestriction;
        }
    }
}
