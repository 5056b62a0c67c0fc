/*
 * Resets the course store form for entering a new course and manages the grid that assigns subject
 * areas and rooms to the individual course units. newItem puts the editors back to default values,
 * builds fresh tables and collections for extra costs, payment methods, subject area assignments
 * and location-specific participant counts, and rebinds the grids to them. It then reapplies the
 * default revenue accounts and the billing preselection allowed by the licence. gebietsList is
 * replaced in newItem and shared with createStundenZuordnungFachgebiete and the add/remove
 * buttons, which do nothing while it is null. validateForm accepts the form only if at least one
 * billing entry is checked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MITETOR.classes;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KursOrganizer;

namespace MITETOR
{

    public partial class frmKursStore : XtraForm
    {
        /// <summary>
        /// passt die Liste der Gebietszuordnungen an die Anzahl der Kurseinheiten an und nummeriert die Einheiten fortlaufend
        /// </summary>
        private void createStundenZuordnungFachgebiete(int anzEinheiten)
        {
            // Without a subject area list nothing is sized, so this is a no-op until newItem or a
            // load has created one.
            if (gebietsList == null) return;
            // An empty list is filled with one blank entry per unit, numbered 1 to anzEinheiten,
            // so the grow and shrink branches below find matching counts and are skipped; for zero
            // or negative counts nothing is added.
            if (gebietsList.ClientConfiguration.Count == 0)
            {
                for (int i = 0; i < anzEinheiten; i++)
                {
                    KursOrganizer.GebietsZuordnungKurseinheiten gk = new KursOrganizer.GebietsZuordnungKurseinheiten();
                    gk.NameDerGebietszuordnung = string.Empty;
                    gk.nummerDerKursEinheit = i + 1;
                    gebietsList.ClientConfiguration.Add(gk);
                }
            }

            // A list that already has entries and is shorter than the unit count gets blank
            // entries appended, with no subject area and no room.
            if (anzEinheiten > gebietsList.ClientConfiguration.Count)
            {
                for (int i = gebietsList.ClientConfiguration.Count - 1; i < anzEinheiten; i++)
                {
                    KursOrganizer.GebietsZuordnungKurseinheiten gk = new KursOrganizer.GebietsZuordnungKurseinheiten();
                    gk.NameDerGebietszuordnung = string.Empty;
                    gk.nummerDerKursEinheit = i + 1;
                    gebietsList.ClientConfiguration.Add(gk);
                }
            }

            if (anzEinheiten < gebietsList.ClientConfiguration.Count)
            {
                int anzRows = gebietsList.ClientConfiguration.Count;
                // Removes from the end, so the assignments of the earlier units survive; e.g. 5
                // entries and anzEinheiten 3 removes index 4, then index 3, and stops at i = 3.
                for (int i = anzRows; i > anzEinheiten; i--)
                {
                    gebietsList.ClientConfiguration.RemoveAt(i - 1);
                }
            }
            // Renumbers every entry 1, 2, 3, … in list order, so unit numbers stay consecutive
            // whatever the branches above added or removed.
            int adder = 1;
            foreach (KursOrganizer.GebietsZuordnungKurseinheiten gk in gebietsList.ClientConfiguration)
            {
                gk.nummerDerKursEinheit = adder;
                adder++;
            }

        }

        private void btnAddGebiet_Click(object sender, EventArgs e)
        {
            // Gives the selected course units the chosen subject area.
            if (string.IsNullOrEmpty(cboGebiete.Text))
                return;
            // An empty combo text leaves the selection unchanged, so Add can never blank an
            // assignment; clearing is left to the remove button.
            setGebietsZuordnungAuswahl(gk => gk.NameDerGebietszuordnung = cboGebiete.Text);
        }

        private void btnRemoveGebiet_Click(object sender, EventArgs e)
        {
            // Clears the subject area on every selected row without any check, leaving the room
            // name as it is.
            setGebietsZuordnungAuswahl(gk => gk.NameDerGebietszuordnung = string.Empty);
        }

        private void btnAddRaum_Click(object sender, EventArgs e)
        {
            // Gives the selected course units the chosen room as preselection.
            if (leLocationAuswahl.EditValue == null)
                return;
            // The guard checks the lookup's EditValue, but the displayed Text is what is stored as
            // the room name.
            setGebietsZuordnungAuswahl(gk => gk.RaumName = leLocationAuswahl.Text);
        }

        private void btnRemoveRaum_Click(object sender, EventArgs e)
        {
            // Clears only the room preselection; the subject area of the selected units is kept.
            setGebietsZuordnungAuswahl(gk => gk.RaumName = string.Empty);
        }

        /// <summary>
        /// Applies a change to every course unit selected in the subject area grid.
        /// </summary>
        private void setGebietsZuordnungAuswahl(Action<KursOrganizer.GebietsZuordnungKurseinheiten> aenderung)
        {
            // Before a course has been created or loaded there is no list behind the grid, so the
            // change is skipped.
            if (gebietsList == null)
                return;
            // GetSelectedRows returns grid row handles, so each one is resolved to its data object
            // through GetRow.
            foreach (int rowHandle in gridViewGebietsZuordnung.GetSelectedRows())
            {
                // The type pattern skips handles that do not resolve to a course-unit assignment,
                // so the action only ever sees real list items.
                if (gridViewGebietsZuordnung.GetRow(rowHandle) is KursOrganizer.GebietsZuordnungKurseinheiten gk)
                    aenderung(gk);
            }
            // The items are changed directly in the bound list, so the grid is refreshed to show
            // the new values.
            dGVGebietsZuordnung.RefreshDataSource();
        }

        private void chkExtendedTemplating_CheckedChanged(object sender, EventArgs e)
        {
            // The template extension plans each course unit on a weekday and start time of its
            // own; these columns are shown only while it is switched on.
            colWeekdaysExtendedTemplates.Visible = chkExtendedTemplating.Checked;
            // Checked and unchecked map straight to visible and hidden, so toggling the box twice
            // restores the previous column layout.
            colStartTimeExtendedTemplating.Visible = chkExtendedTemplating.Checked;
            colExtendedTemplatingSameWeek.Visible = chkExtendedTemplating.Checked;
        }

        private void FillBWLFelder()
        {
            // Revenue accounts are prefilled only when the settings ask for them to be shown;
            // otherwise the fields keep whatever they already hold.
            if (PropertiesClass.BWLErloeskonten == KursOrganizer.CProperties.erloeskontenAnzeige.anzeigeErloeskonten)
            {
                // For the German SKR03 chart of accounts the same revenue account constant goes
                // into all three revenue fields: one-off amount, total base price and single
                // price.
                if (PropertiesClass.BWLDefinitionKontenrahmen == KursOrganizer.CProperties.KontenRahmenDeutschland.SKR03)
                {
                    txtDatevErloeskonteEinmalbetrag.Text = Kontenrahmen.ErloesKonto19;
                    txtDatevErloesKontoBasisGesamt.Text = Kontenrahmen.ErloesKonto19;
                    txtDatevErloeskontoEinzel.Text = Kontenrahmen.ErloesKonto19;
                }
                // SKR04 uses its own revenue account constant, again written to all three fields.
                if (PropertiesClass.BWLDefinitionKontenrahmen == KursOrganizer.CProperties.KontenRahmenDeutschland.SKR04)
                {
                    txtDatevErloeskonteEinmalbetrag.Text = Kontenrahmen.ErloesKonto19SKR04;
                    txtDatevErloesKontoBasisGesamt.Text = Kontenrahmen.ErloesKonto19SKR04;
                    txtDatevErloeskontoEinzel.Text = Kontenrahmen.ErloesKonto19SKR04;
                }
                // With a free chart of accounts no account can be proposed, so the revenue and
                // cost centre fields are emptied instead.
                if (PropertiesClass.BWLDefinitionKontenrahmen == KursOrganizer.CProperties.KontenRahmenDeutschland.frei)
                {
                    resetBWLFelder();
                }
            }
        }

        private void resetBWLFelder()
        {
            // Clears the three revenue account fields and the three matching cost centre fields;
            // FillBWLFelder only ever refills the revenue accounts.
            txtDatevErloeskonteEinmalbetrag.Text = string.Empty;
            txtDatevErloesKontoBasisGesamt.Text = string.Empty;
            txtDatevErloeskontoEinzel.Text = string.Empty;
            txtDatevKostenstelleBasisGesamt.Text = string.Empty;
            txtDatevKostenstelleEinmalbetrag.Text = string.Empty;
            txtDatevKostenstelleEinzel.Text = string.Empty;
        }

        private void newItem()
        {
            // Switches the form to new mode before the editors are reset.
            dataStatus = DataStatus.newMode;
            // A new course starts in German and the language selector is locked.
            lookUpEditSprache.EditValue = K3Daten.languageChoise.languages.deutsch;
            lookUpEditSprache.Enabled = false;
            // Clears the filter and the find text of the course list so that it is not shown
            // filtered while the new course is entered.
            gridKursStore.ActiveFilterString = string.Empty;
            gridKursStore.ApplyFindFilter(string.Empty);
            txtKursname.Enabled = true;
            chkCanBeUsedForFinalAccounting.Checked = false;
            chkBasiertAufEinzelpreis.Checked = false;
            txtTrainerPrice.Text = "1";
            txtAssistentPrice.Text = "1";
            txtReducedTrainerPrice.Text = "1";
            txtKursDuration.Text = "45";
            txtKursname.Text = "";
            txtKursShortID.Text = "";
            txtKursWiederholung.Text = "1";
            txtGesamtPreisNetto.Text = "0";
            txtGesamtpreisBrutto.Text = "0";
            txtMaxTeilnehmer.Text = "0";
            txtMinTeilnehmer.Text = "1";
            spinEditAnmeldeschluss.Text = "0";
            // Together with the disabled maximum field further down, this matches the state
            // checkCheckboxes sets for unlimited participants, except that the rule combo is reset
            // to its first entry here rather than to index 2.
            chkAuthorisationNeeded.Checked = true;
            chkPsychologischerPreis.Checked = false;
            chkRabatt.Checked = true;
            chkTeilnehmerUnlimited.Checked = true;
            cboOnFilledRule.SelectedIndex = 0;
            chkPatialBooking.Checked = false;
            richEditControl1.RtfText = "";
            txtMaxTeilnehmer.Enabled = false;
            chkAktiv.Checked = true;
            // A fresh payment table with one cash row is bound here; the grid is bound again to
            // paymentMethodDataSource further down, and that later binding is the one the grid
            // keeps.
            dtZahlungsmethoden = createZahlungsmethode();
            dGVZahlungsplan.DataSource = dtZahlungsmethoden;

            noListBoxReload = true;
            colorKurs.Color = Color.White;
            txtReduzierterGesamtPreisBrutto.EditValue = 0;
            txtReduzierterGesamtPreisNetto.EditValue = 0;
            txtSonderbeitragBrutto.EditValue = 0;
            txtSonderBeitragNetto.EditValue = 0;
            txtZusatzbeitragBeschreibung.Text = string.Empty;
            txtEinzelStundenReduziertPreisBrutto.EditValue = 0;
            txtEinzelStundenReduziertPreisNetto.EditValue = 0;
            txtEinzelStundenPreisNetto.EditValue = 0;
            txtEinzelStundenPreisBrutto.EditValue = 0;
            txtLessonsPerDay.EditValue = 45;
            memoTextReportBaustein.ResetText();
            txtEWVAlternateProductID.ResetText();
            calcPercentageToSplitUpTotalAmount.EditValue = 0;
            chkIsScholarCourse.Checked = false;
            spinMaxCourseLeaderPerUnit.EditValue = 0;
            // If the VAT list has a second entry it becomes the default for the main and the
            // special price; if reading it throws, the first entry is used.
            try
            {
                ddUStMain.EditValue = USt[1];
                ddSonderPreis.EditValue = USt[1];
            }
            catch
            {
                ddUStMain.EditValue = USt[0];
                ddSonderPreis.EditValue = USt[0];
            }
            chkNutzeZusatzBeitrag.Checked = false;
            chkMonitorForCertificate.Checked = false;
            pictureKursICon.Image = null;
            picHeaderIcon.Image = null;
            dtExtraKosten = createExtraKostenTabelle();
            dGVExtraKosten.DataSource = dtExtraKosten;
            // Empties all six accounting fields first, so that FillBWLFelder only has to set the
            // revenue accounts for SKR03 or SKR04 and the cost centres always start empty.
            resetBWLFelder();
            FillBWLFelder();
            cboKursGruppe.EditValue = null;
            cboCourseCategory.EditValue = null;
            cboCoursGroupDetails.EditValue = null;
            lookUpEditPrinzip.EditValue = K3Daten.tblKursPool.gkvPraeventionsListe.ohne;
            cboWebBuchungsFormularWahl.SelectedIndex = 0;
            lookupeditEndpointOverbookedCourses.ItemIndex = 0;
            cboIntegrationskursArt.SelectedIndex = 0;
            cboIntegrationskursAbschnitt.SelectedIndex = 0;
            // The list object is cleared and bound again rather than replaced, so the grid shows
            // it empty.
            Leistungsmerkmale.Clear();
            dGVLeistungsmerkmale.DataSource = Leistungsmerkmale;
            chkRoulierendeKurseinheiten.Checked = false;
            // A new, empty subject area list is created and bound;
            // createStundenZuordnungFachgebiete and the add/remove buttons work on this object
            // from now on.
            gebietsList = new KursOrganizer.GebietKursZuordnung();
            dGVGebietsZuordnung.DataSource = gebietsList.ClientConfiguration;
            dGVGebietsZuordnung.RefreshDataSource();

            paymentMethodDataSource = new PaymentMethodList();
            dGVZahlungsplan.DataSource = paymentMethodDataSource.ClientConfiguration;
            dGVZahlungsplan.RefreshDataSource();

            // Participant counts that differ per location start from a new, empty collection bound
            // to their grid.
            locationCollection = new KursOrganizer.abweichendeTeilnehmerAnzahlJeLocation();
            dGVAbweichendeTNs.DataSource = locationCollection.ClientConfiguration;
            dGVAbweichendeTNs.RefreshDataSource();

            // All billing entries are unchecked here; setTarifeBasedOnRights below may check one
            // of them again.
            for (int i = 0; i < lstAbrechnung.ItemCount; i++)
            {
                lstAbrechnung.SetItemChecked(i, false);
            }

            // Target groups and the four multi-select lists are reset to unchecked item by item,
            // keeping their items.
            for (int i = 0; i < chklstZielgruppen.Items.Count; i++) chklstZielgruppen.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count; i++) chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count; i++) chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count; i++) chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Unchecked;
            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count; i++) chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Unchecked;

            txtMetaTexteWeb.Text = string.Empty;
            txtKeywordsWeb.Text = string.Empty;
            spinReihenfolgeKursAnsicht.EditValue = 0;
            chkSpontanBu.Checked = false;
            chkExtendedTemplating.Checked = false;
            chkIsGroupable.Checked = false;
            chkHasParentChildInternetRegistration.Checked = false;
            spinAddPersons.Value = 0;
            manager.Enabled = false;
            txtCreditPoints.Text = string.Empty;
            txtDifferentCourseUnits.Text = string.Empty;
            txtZulassungsvorraussetzungen.Text = string.Empty;
            txtTextbaustein1.Text = string.Empty;
            txtTextbaustein2.Text = string.Empty;
            txtTextbaustein3.ResetText();
            txtTextbaustein4.ResetText();
            chkExtendedTiketEWV.Checked = false;
            txtEWVProductID.Text = string.Empty;
            txtPostTicketTime.Text = "120";
            txtPreTicketTime.Text = "120";
            // These collections are only cleared when they already exist; a null one stays null.
            if (additionalPrices != null) additionalPrices.ClientConfiguration.Clear();
            if (pricesPerLocations != null) pricesPerLocations.PricesPerLocationsList.Clear();
            if (ToDoListObject != null) ToDoListObject.ToDoList.Clear();
            txtShadowCopyDescription.ResetText();
            // Validity runs from the smallest to the largest possible date, so a new course
            // carries no time limit until one is entered.
            deValidFrom.DateTime = DateTime.MinValue;
            deValidTo.DateTime = DateTime.MaxValue;
            leShadowCopies.Properties.DataSource = null;
            layoutControlGroupShadowCopyDetails.Enabled = false;
            lblAddShadowCopy.Enabled = false;
            txtVideoHeadline.ResetText();
            txtVideoLink.ResetText();
            chkUseTeamdata.Checked = false;
            spinMinTeamTN.EditValue = 0;
            spinMaxTeamTN.EditValue = 0;

            // Must run after the billing list has been unchecked, because it checks at most one
            // entry for restricted licences.
            this.setTarifeBasedOnRights();

            listBoxControlPredecessors.Items.Clear();
            checkedListBoxControlProductsAdvices.Items.Clear();
            checkedListBoxControlKurseProductAdvices.Items.Clear();

            txtUnderTitel.ResetText();
            chkUseBildungsgutschein.Checked = false;
            chkPromotedExtra.Checked = false;
            chkAlternativePriceInformation.Checked = false;
            txtAlternativePriceInformation.ResetText();
            txtAlternateDestinationLink.ResetText();

            // Resets the unit text field to the standard edit style and reenables the course
            // duration field.
            txtDifferentCourseUnits.Properties.TextEditStyle = TextEditStyles.Standard;
            txtKursDuration.Enabled = true;

            txtExternalBookingLink.ResetText();
            chkUseExternalLinkForBooking.Checked = false;

            chkUseDifferentParticipantQualification.Checked = false;
            txtDifferentParticipantsQualification.ResetText();

            chkSpecialOneDayEvent.Checked = false;

            lookUpEditMasterCourseItem.EditValue = null;
            chkIsWebinar.Checked = false;
            txtVideoPreviewLink.ResetText();

            // Sales channels are unchecked by index but stay in the list.
            for (int i = 0; i < checkedListBoxControlChannels.ItemCount; i++)
            {
                checkedListBoxControlChannels.SetItemCheckState(i, CheckState.Unchecked);
            }

            chkInnerCourseGrouping.Checked = false;

            textEdit1.ResetText();
            chkExtendedCourseDisplayWithCourseNameInWeb.Checked = false;
            txtMasterWebinarLink.ResetText();

            spinEditBookableBeforeDates.EditValue = 0;
            spinEditBookableTillBeforeDateInMinutes.EditValue = 0;
            spinEditPublishBeforeDates.EditValue = 0;
            checkEditNutzePublishTimings.Checked = false;
            // The automatic product bookings of the previous course are dropped.
            automaticProductBookingsList.Clear();
            memoEditHiddenFieldText.ResetText();
        }

        private System.Data.DataTable createExtraKostenTabelle()
        {
            // Invariant culture makes the decimal and int columns independent of the user's
            // regional settings.
            System.Data.DataTable tblExtraKostenTabelle = new System.Data.DataTable();
            tblExtraKostenTabelle.Locale = System.Globalization.CultureInfo.InvariantCulture;
            // On a newly created table this check always succeeds, so every column below is added;
            // the nested checks succeed in the same way.
            if (!tblExtraKostenTabelle.Columns.Contains("Beschreibung"))
            {
                tblExtraKostenTabelle.TableName = "ExtraKostenTabelle";
                tblExtraKostenTabelle.Columns.Add("Beschreibung", typeof(string));
                tblExtraKostenTabelle.Columns.Add("KostenJeEinheit", typeof(decimal));
                tblExtraKostenTabelle.Columns.Add("BruttoKosten", typeof(decimal));
                tblExtraKostenTabelle.Columns.Add("Umsatzsteuer", typeof(decimal));
                tblExtraKostenTabelle.Columns.Add("Gesamtkosten", typeof(decimal));
                tblExtraKostenTabelle.Columns.Add("AnzahlEinheiten", typeof(int));

                if (!tblExtraKostenTabelle.Columns.Contains("Kostenstelle"))
                {
                    tblExtraKostenTabelle.Columns.Add("ErloesKonto", typeof(string));
                    tblExtraKostenTabelle.Columns.Add("Kostenstelle", typeof(string));
                }
                if (!tblExtraKostenTabelle.Columns.Contains("anzahlMinus1"))
                {
                    DataColumn WorkCol = new DataColumn();
                    WorkCol.Caption = "anzahlMinus1";
                    WorkCol.ColumnName = "anzahlMinus1";
                    // The Boolean column defaults to false, so rows added without a value for it
                    // still hold false.
                    WorkCol.DataType = System.Type.GetType("System.Boolean");
                    WorkCol.DefaultValue = false;
                    tblExtraKostenTabelle.Columns.Add(WorkCol);
                }
            }

            return tblExtraKostenTabelle;
        }

        private System.Data.DataTable createZahlungsmethode()
        {
            // Builds a payment plan table with columns Zahlart, WieOft, KontoRequired and
            // Terminlist plus one default row.
            System.Data.DataTable dt = new System.Data.DataTable();

            if (!dt.Columns.Contains("KontoRequired"))
            {
                dt.TableName = "Zahlmethoden";
                dt.Columns.Add("Zahlart", typeof(string));
                dt.Columns.Add("WieOft", typeof(int));
                dt.Columns.Add("KontoRequired", typeof(bool));
                dt.Columns.Add("Terminlist", typeof(string));
            }

            dt.Rows.Clear();
            // The default row is cash ("Bar"), paid once, with no bank account required and an
            // empty schedule.
            DataRow dr = dt.NewRow();
            dr[0] = "Bar";
            // The string "1" is stored in the int column WieOft and is converted by the DataTable
            // to 1.
            dr[1] = "1";
            dr[2] = false;
            dr[3] = "";
            dt.Rows.Add(dr);

            return dt;
        }

        private void checkCheckboxes(bool valMaxTeilnehmer)
        {
            // True means unlimited participants: the maximum is fixed at 0 and the full-course
            // rule is set to index 2, both locked against editing.
            if (valMaxTeilnehmer)
            {

                txtMaxTeilnehmer.Enabled = false;
                txtMaxTeilnehmer.Text = "0";

                cboOnFilledRule.Enabled = false;
                cboOnFilledRule.SelectedIndex = 2;
            }
            else
            {
                // With a limit the fields are reenabled but keep their current values; the maximum
                // is not reset from 0.
                txtMaxTeilnehmer.Enabled = true;
                cboOnFilledRule.Enabled = true;
            }
        }

        private void setTarifeBasedOnRights()
        {
            // Licence flags come from the internal serial data; older customer versions leave the
            // billing selection untouched.
            InteralSerialStorage serialdatainternal = SerialServiceData.SerialDataInternal;
            if (serialdatainternal.oldCustomerVersion == true)
                return;
            // Only a light licence without extended membership access gets a preselection.
            if (serialdatainternal.hasLightVersion == true && serialdatainternal.hasExtendedMembershipAccess == false)
            {
                for (int i = 0; i < lstAbrechnung.ItemCount; i++)
                {
                    // Each item of the billing list is treated as a membership row; an entry
                    // defined by the course or a facility tariff qualifies.
                    K3Daten.tblMitgliedschaft memberrole = (K3Daten.tblMitgliedschaft)lstAbrechnung.GetItem(i);
                    if (memberrole.AsDefinedByCourse || memberrole.tarifDefinition == K3Daten.tblMitgliedschaft.tarifArt.tarif_Einrichtung)
                    {
                        lstAbrechnung.SetItemChecked(i, true);
                        // Stops after the first match, so at most one billing entry is checked
                        // even if several qualify.
                        break;
                    }
                }
            }
        }

        private bool validateForm()
        {
            // Loops over every billing entry and records whether any one is checked; an empty list
            // therefore fails validation.
            bool billingsFound = false;
            for (int i = 0; i < lstAbrechnung.ItemCount; i++)
            {
                if (lstAbrechnung.GetItemChecked(i) == true) billingsFound = true;
            }
            if (!billingsFound) return false;      
            return true;
        }

    }
}
