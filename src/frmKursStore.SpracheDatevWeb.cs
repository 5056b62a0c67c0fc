/*
 * Partial class of the course template form that handles language switching, the DATEV account and
 * cost-centre pickers, web shop publishing and licence-dependent visibility. Choosing an editing
 * language stores it in languageChoise, rebuilds the four multi-select checklists from the
 * matching description field, then refreshes the grid and marks the field labels. The licence
 * flags in SerialServiceData.SerialDataInternal decide which tabs, groups and items are shown:
 * setupForLightVersion always finishes by calling setupForWebStore, so the web shop rules are
 * applied last. Extra prices and custom data live in the shared additionalPrices field, which the
 * dialogs here replace or edit in place.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;

#endregion

namespace MITETOR
{
    /// <summary>
    /// in diesem Fenster werde
    /// die Kursdaten im KursPool erfasst
    /// </summary>
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reacts to a new editing language for the course pool. It does nothing unless the
        /// multilingual interface property is turned on. The static
        /// ChoosenLanguageForEditingKursPool is set first, because loadCategoryItems and the grid
        /// refresh that follow depend on the new language.
        /// </summary>
        private void cboLanguage_EditValueChanged(object sender, EventArgs e) 
        {
            if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.False) return;
            var edit = (DevExpress.XtraEditors.LookUpEdit)sender;
            // The cast expects EditValue to hold a languages enum value; a null or other type
            // makes the cast throw.
            K3Daten.languageChoise.languages editValue = (K3Daten.languageChoise.languages)edit.EditValue; 
            languageChoise.ChoosenLanguageForEditingKursPool = editValue;

            loadCategoryItems();
            dGVKursStore.RefreshDataSource();

            // Select2 #1
            chkMultiSelectableItemsPrimary.Items.Clear();
            // Each source item adds one entry in source order when the language is de, en, fr or
            // it, so checklist index i matches index i of dataMultiSelectablePrimary. Any other
            // enum value matches no case and leaves the list empty.
            foreach (multiSelectableItem msit in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary)
            {
                switch (editValue)
                {
                    case K3Daten.languageChoise.languages.de:
                        chkMultiSelectableItemsPrimary.Items.Add(msit.descriptionDE);
                        break;
                    case K3Daten.languageChoise.languages.en:
                        chkMultiSelectableItemsPrimary.Items.Add(msit.descriptionEN);
                        break;
                    case K3Daten.languageChoise.languages.fr:
                        chkMultiSelectableItemsPrimary.Items.Add(msit.descriptionFR);
                        break;
                    case K3Daten.languageChoise.languages.it:
                        chkMultiSelectableItemsPrimary.Items.Add(msit.descriptionIT);
                        break;
                }
            }

            // Checks are cleared because the rebuilt entries carry only text and say nothing about
            // the selected template.
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count-1;i++) chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Unchecked; // deselect all

            // Select2 #2
            chkMultiSelectableItemsSecondary.Items.Clear();
            // Same rebuild as the primary list, fed from dataMultiSelectableSecondary.
            foreach (multiSelectableItem msit in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableSecondary)
            {
                switch (editValue)
                {
                    case K3Daten.languageChoise.languages.de:
                        chkMultiSelectableItemsSecondary.Items.Add(msit.descriptionDE);
                        break;
                    case K3Daten.languageChoise.languages.en:
                        chkMultiSelectableItemsSecondary.Items.Add(msit.descriptionEN);
                        break;
                    case K3Daten.languageChoise.languages.fr:
                        chkMultiSelectableItemsSecondary.Items.Add(msit.descriptionFR);
                        break;
                    case K3Daten.languageChoise.languages.it:
                        chkMultiSelectableItemsSecondary.Items.Add(msit.descriptionIT);
                        break;
                }
            }

            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count-1; i++) chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Unchecked; // deselect all

            // Select2 #3
            chkMultiSelectableItemsTertiary.Items.Clear();
            // Same rebuild as the primary list, fed from dataMultiSelectableTertiary.
            foreach (multiSelectableItem msit in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableTertiary)
            {
                switch (editValue)
                {
                    case K3Daten.languageChoise.languages.de:
                        chkMultiSelectableItemsTertiary.Items.Add(msit.descriptionDE);
                        break;
                    case K3Daten.languageChoise.languages.en:
                        chkMultiSelectableItemsTertiary.Items.Add(msit.descriptionEN);
                        break;
                    case K3Daten.languageChoise.languages.fr:
                        chkMultiSelectableItemsTertiary.Items.Add(msit.descriptionFR);
                        break;
                    case K3Daten.languageChoise.languages.it:
                        chkMultiSelectableItemsTertiary.Items.Add(msit.descriptionIT);
                        break;
                }
            }

            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count-1; i++) chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Unchecked; // deselect all

            // Select2 #4
            chkMultiSelectableItemsQuaternary.Items.Clear();
            // Same rebuild as the primary list, fed from dataMultiSelectableQuaternary.
            foreach (multiSelectableItem msit in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableQuaternary)
            {
                switch (editValue)
                {
                    case K3Daten.languageChoise.languages.de:
                        chkMultiSelectableItemsQuaternary.Items.Add(msit.descriptionDE);
                        break;
                    case K3Daten.languageChoise.languages.en:
                        chkMultiSelectableItemsQuaternary.Items.Add(msit.descriptionEN);
                        break;
                    case K3Daten.languageChoise.languages.fr:
                        chkMultiSelectableItemsQuaternary.Items.Add(msit.descriptionFR);
                        break;
                    case K3Daten.languageChoise.languages.it:
                        chkMultiSelectableItemsQuaternary.Items.Add(msit.descriptionIT);
                        break;
                }
            }
            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count-1; i++) chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Unchecked; // deselect all

            // The grid's click handler is called directly, with this form as sender, after the
            // four lists are rebuilt, so whatever it sets on them lands on the new entries.
            gridView1_Click(this, EventArgs.Empty); // refresh
            // Label marking comes last and reads the language stored at the start of this handler.
            setLayoutItemsTextForMultiLingualSettings();
        }

        /// <summary>
        /// Marks the language-dependent field labels. For German, every "**" is stripped from each
        /// label; for any other language, "**" is appended. For example, "Kategorie" becomes
        /// "Kategorie**" after switching to English and becomes "Kategorie" again after switching
        /// back to German.
        /// </summary>
        private void setLayoutItemsTextForMultiLingualSettings()
        {
            if(languageChoise.ChoosenLanguageForEditingKursPool == languageChoise.languages.de)
            {
                layoutControlItemCifferentCourseUnits.Text = layoutControlItemCifferentCourseUnits.Text.Replace("**", "");
                layoutControlItemCreditPoints.Text = layoutControlItemCreditPoints.Text.Replace("**", "");
                layoutControlItemKategorie.Text = layoutControlItemKategorie.Text.Replace("**", "");
                layoutControlItemKeywords.Text = layoutControlItemKeywords.Text.Replace("**", "");
                layoutControlItemKursbezeichnung.Text = layoutControlItemKursbezeichnung.Text.Replace("**", "");
                layoutControlItemKursgruppe.Text = layoutControlItemKursgruppe.Text.Replace("**", "");
                layoutControlItemKursgruppenDetail.Text = layoutControlItemKursgruppenDetail.Text.Replace("**", "");
                layoutControlItemMetaDescription.Text = layoutControlItemMetaDescription.Text.Replace("**", "");
                layoutControlItemTextbaustein1.Text = layoutControlItemTextbaustein1.Text.Replace("**", "");
                layoutControlItemTextbaustein2.Text = layoutControlItemTextbaustein2.Text.Replace("**", "");
                layoutControlItemTextbaustein3.Text = layoutControlItemTextbaustein3.Text.Replace("**", "");
                layoutControlItemTextbaustein4.Text = layoutControlItemTextbaustein4.Text.Replace("**", "");
                layoutControlItemTextReport.Text = layoutControlItemTextReport.Text.Replace("**", "");
                layoutControlItemZulassungsvoraussetzungen.Text = layoutControlItemZulassungsvoraussetzungen.Text.Replace("**", "");
                layoutControlKursdefinition.Text = layoutControlKursdefinition.Text.Replace("**", ""); 
            }
            else
            {
                layoutControlItemCifferentCourseUnits.Text = layoutControlItemCifferentCourseUnits.Text + "**";
                layoutControlItemCreditPoints.Text = layoutControlItemCreditPoints.Text + "**";
                layoutControlItemKategorie.Text = layoutControlItemKategorie.Text + "**";
                layoutControlItemKeywords.Text = layoutControlItemKeywords.Text + "**";
                layoutControlItemKursbezeichnung.Text = layoutControlItemKursbezeichnung.Text + "**";
                layoutControlItemKursgruppe.Text = layoutControlItemKursgruppe.Text + "**";
                layoutControlItemKursgruppenDetail.Text = layoutControlItemKursgruppenDetail.Text + "**";
                layoutControlItemMetaDescription.Text = layoutControlItemMetaDescription.Text + "**";
                layoutControlItemTextbaustein1.Text = layoutControlItemTextbaustein1.Text + "**";
                layoutControlItemTextbaustein2.Text = layoutControlItemTextbaustein2.Text + "**";
                layoutControlItemTextbaustein3.Text = layoutControlItemTextbaustein3.Text + "**";
                layoutControlItemTextbaustein4.Text = layoutControlItemTextbaustein4.Text + "**";
                layoutControlItemTextReport.Text = layoutControlItemTextReport.Text + "**";
                layoutControlItemZulassungsvoraussetzungen.Text = layoutControlItemZulassungsvoraussetzungen.Text + "**";
                layoutControlKursdefinition.Text = layoutControlKursdefinition.Text + "**";
            }
        }

        /// <summary>
        /// Opens the custom data extension editor for the selected template with the current
        /// additionalPrices and the template's IDKursPool. The third argument is false here and
        /// true in the survey button. Only OK replaces additionalPrices with the editor's
        /// baseExtension; Cancel keeps the old object. selectedKursPoolItem must not be null,
        /// because its IDKursPool is read before the dialog opens.
        /// </summary>
        private void btnEditCustomDataExtension_Click(object sender, EventArgs e)
        {
            helperForms.EditCustomDataExtension formEditor = new helperForms.EditCustomDataExtension(additionalPrices,selectedKursPoolItem.IDKursPool, false);
            if(formEditor.ShowDialog(this) == DialogResult.OK)
            {
                additionalPrices = formEditor.baseExtension;
            }
        }

        /// <summary>
        /// Same editor as the custom data button, opened with the third argument true. The result
        /// is written back to the same additionalPrices field, so both buttons edit one shared
        /// object.
        /// </summary>
        private void btnConfigureSurvey_Click(object sender, EventArgs e)
        {
            helperForms.EditCustomDataExtension formEditor = new helperForms.EditCustomDataExtension(additionalPrices, selectedKursPoolItem.IDKursPool, true);
            if (formEditor.ShowDialog(this) == DialogResult.OK)
            {
                 additionalPrices = formEditor.baseExtension;
            }
        }

        private void btnEditAdditionalPrices_Click(object sender, EventArgs e)
        {
            // The further prices (for persons with a characteristic) are edited in a plain list;
            // they are stored with the template when it is saved.
            if (additionalPrices == null)
                additionalPrices = new AdditionalPrices();
            // The dialog is built in code. Its grid is bound directly to
            // additionalPrices.ClientConfiguration, so edits change that list in place, and the
            // dialog result is not checked. The using block disposes the dialog together with the
            // grid added to it.
            using (XtraForm dialog = new XtraForm())
            {
                var grid = new DevExpress.XtraGrid.GridControl();
                var view = new DevExpress.XtraGrid.Views.Grid.GridView(grid);
                grid.MainView = view;
                grid.Dock = DockStyle.Fill;
                grid.DataSource = additionalPrices.ClientConfiguration;
                // The new-item row at the bottom lets the user append entries to
                // ClientConfiguration from inside the grid.
                view.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                dialog.Controls.Add(grid);
                dialog.Text = btnEditAdditionalPrices.Text;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Size = new System.Drawing.Size(700, 400);
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Edits the Semigator description of the selected template in the reduced HTML editor.
        /// Answering Yes starts from the template's Bemerkung, made literal and parsed to HTML.
        /// Answering No starts from the stored semigatorDescription, or from an empty string if
        /// none is stored.
        /// </summary>
        private void btnSemigatorText_Click(object sender, EventArgs e)
        {
            string HTMLContent = string.Empty;

            if(  XtraMessageBox.Show(this, TLS_BeschreibungstextalsGrundlagenutzen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes){
                HTMLContent = HTMLHelper.htmlParser( HTMLHelper.getHTMLForLiteralUse(selectedKursPoolItem.Bemerkung)  );
            }
            else
            {   if(!string.IsNullOrEmpty(selectedKursPoolItem.semigatorDescription)) 
                        HTMLContent = selectedKursPoolItem.semigatorDescription;
            }

            using (helperForms.frmReducedHTMLEdit formEditor = new helperForms.frmReducedHTMLEdit())
            {
                formEditor.loadForm(HTMLContent);
                // baseText always gets the parsed Bemerkung, whichever start text was chosen, so
                // the editor has the description available as a base.
                formEditor.baseText = HTMLHelper.htmlParser(selectedKursPoolItem.Bemerkung);

                // On OK the text is written and Save() is called on the pool item right here, not
                // together with the other fields of the form.
                if (formEditor.ShowDialog(this) == DialogResult.OK)
                {
                    selectedKursPoolItem.semigatorDescription = formEditor.TextEdit;
                    selectedKursPoolItem.Save();
                }
            }

        }

        /// <summary>
        /// Opens the account chooser for the total revenue account, preselected with the number in
        /// the field. An empty field is sent as 0. Convert.ToInt32 throws on text such as "44a" or
        /// on numbers beyond Int32, and the catch then shows the numbers-only message instead. For
        /// example, "4400" opens the chooser at 4400, and OK writes the chosen accountNumber back
        /// into the field.
        /// </summary>
        private void txtDatevErloesKontoBasisGesamt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string tmpAccount = txtDatevErloesKontoBasisGesamt.Text;
                if (tmpAccount == string.Empty) tmpAccount = "0".ToString();

                int accountNr = Convert.ToInt32(tmpAccount);
                using (AccountSelectHelper formEditor = new AccountSelectHelper(AccountSelectHelper.aitemChooser.account, accountNr))
                {
                    if (formEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDatevErloesKontoBasisGesamt.Text = formEditor.accountNumber.ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_NurZahlenerlaubt);
            }
        }

        /// <summary>
        /// Same flow as the total revenue account, but the chooser runs in costcentre mode and the
        /// result goes into the total cost-centre field. Writing that field does not copy anything
        /// back to the per-lesson field.
        /// </summary>
        private void txtDatevKostenstelleBasisGesamt_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string tmpAccount = txtDatevKostenstelleBasisGesamt.Text;
                if (tmpAccount == string.Empty) tmpAccount = "0".ToString();

                int accountNr = Convert.ToInt32(tmpAccount);
                using (AccountSelectHelper formEditor = new AccountSelectHelper(AccountSelectHelper.aitemChooser.costcentre, accountNr))
                {
                    if (formEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDatevKostenstelleBasisGesamt.Text = formEditor.accountNumber.ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_NurZahlenerlaubt);
            }
        }

        /// <summary>
        /// Same flow as the total revenue account, for the per-lesson revenue account field, with
        /// the chooser in account mode.
        /// </summary>
        private void txtDatevErloeskontoEinzel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string tmpAccount = txtDatevErloeskontoEinzel.Text;
                if (tmpAccount == string.Empty) tmpAccount = "0".ToString();

                int accountNr = Convert.ToInt32(tmpAccount);
                using (AccountSelectHelper formEditor = new AccountSelectHelper(AccountSelectHelper.aitemChooser.account, accountNr))
                {
                    if (formEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDatevErloeskontoEinzel.Text = formEditor.accountNumber.ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_NurZahlenerlaubt);
            }
        }

        /// <summary>
        /// Same flow as the total revenue account, for the per-lesson cost-centre field in
        /// costcentre mode. A chosen value changes this field's text, and its EditValueChanged
        /// handler then copies it into the total field as well.
        /// </summary>
        private void txtDatevKostenstelleEinzel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                string tmpAccount = txtDatevKostenstelleEinzel.Text;
                if (tmpAccount == string.Empty) tmpAccount = "0".ToString();

                int accountNr = Convert.ToInt32(tmpAccount);
                using (AccountSelectHelper formEditor = new AccountSelectHelper(AccountSelectHelper.aitemChooser.costcentre, accountNr))
                {
                    if (formEditor.ShowDialog(this) == DialogResult.OK)
                    {
                        txtDatevKostenstelleEinzel.Text = formEditor.accountNumber.ToString();
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(this, TLS_NurZahlenerlaubt);
            }
        }

        private void txtDatevKostenstelleEinzel_EditValueChanged(object sender, EventArgs e)
        {
            // The cost centre per lesson and the one of the total price are one stored value, so
            // the total field follows and the value stays when the price basis is switched.
            txtDatevKostenstelleBasisGesamt.Text = txtDatevKostenstelleEinzel.Text;
        }

        /// <summary>
        /// Both conditions are needed: a missing web connection or UseWebShop being off stops the
        /// transfer with an error message before anything is loaded.
        /// </summary>
        private void lblWebPublish_Click(object sender, EventArgs e)
        {
            // Sends the running and coming courses of the chosen template to the web shop again,
            // so that it shows the template's current data.
            if (globaleWerte.Instance().WebConnect == null || !UseWebShop)
            {
                XtraMessageBox.Show(this, TLS_FunktionnichtohneWebshopFehler);
                return;
            }
            if (selectedKursPoolItem == null)
                return;
            if (!splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);
            // The central course cache is loaded only when coursesWithPlanned is still null; an
            // already loaded list is reused as it is, including its age.
            if (K3Daten.Data.centralTempDataStore.Instance().coursesWithPlanned == null)
                K3Daten.Data.centralTempDataStore.Instance().loadCourses(true);
            int idKursPool = selectedKursPoolItem.IDKursPool;
            // Keeps courses that reference this template by IDKursPool and whose persistent end
            // time is today or later. Courses without a template reference are skipped by the null
            // test, and already finished courses are not sent.
            var kurse = K3Daten.Data.centralTempDataStore.Instance().coursesWithPlanned.Where(c => c.KursIDReftblKursPool != null
                && c.KursIDReftblKursPool.IDKursPool == idKursPool && c.EndTimePersistent >= DateTime.Today).ToList();
            splashScreenManager1.SetWaitFormDescription(string.Format(TLS_StartundEndzeitpunktewerdengeprueft, kurse.Count));
            if (kurse.Count > 0)
            {
                // The XPCollection uses the first course's session and has loading turned off, so
                // it holds only the courses added below and does not query the database for its
                // own contents. It only exists if at least one course matched, since kurse[0] is
                // read.
                var eintraege = new DevExpress.Xpo.XPCollection<tblKursTimelineMainEntry>(kurse[0].Session);
                eintraege.LoadingEnabled = false;
                foreach (tblKursTimelineMainEntry kurs in kurse)
                    eintraege.Add(kurs);
                webHelpers.EintragKursListeWebEinfachCoursesOnly(eintraege, globaleWerte.Instance().WebConnect.DataLayer, splashScreenManager1, this, true, true);
            }
            // The wait form is closed only if it is still visible, because the web helper also
            // receives splashScreenManager1 and may have closed it already.
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.CloseWaitForm();
            XtraMessageBox.Show(this, TLS_Datenerfolgreichuebertragen);
        }

        /// <summary>
        /// Adjusts the form to the licence. If the customer has an old version or no light version,
        /// only the web shop rules apply. Otherwise tab pages and layout groups that the light
        /// version lacks are hidden, and a few are hidden only when the matching right is missing.
        /// </summary>
        private void setupForLightVersion()
        {
            InteralSerialStorage sdI = SerialServiceData.SerialDataInternal;

            if (sdI.oldCustomerVersion == true || sdI.hasLightVersion == false) setupForWebStore();   // über die Softwareversion kann man erfassen hat kein Lite oder Full
            else
            {
                // The tab pages are addressed by fixed index, so these lines depend on the page
                // order in xtraTabControlTarifeUndMitgliedschaften. Inserting or moving a page
                // there changes which page is hidden.
                xtraTabControlTarifeUndMitgliedschaften.TabPages[9].PageVisible = false;
                xtraTabControlTarifeUndMitgliedschaften.TabPages[8].PageVisible = false;
                if (sdI.hasCourseleaderAccounting == false) xtraTabControlTarifeUndMitgliedschaften.TabPages[6].PageVisible = false;
                if (sdI.hasExtendedMembershipAccess == false) xtraTabControlTarifeUndMitgliedschaften.TabPages[2].PageVisible = false;

                this.layoutControlGroupTeamdata.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;  // hide Ausgabeoptionen -> light version
                this.layoutControlGroupCertificate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;  // hide Zertifizierung -> light version
                this.layoutControlGroupPraeventionAndBAMF.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;  // hide Präventionskurs und BAMF -> light version

                if (sdI.hasClientExtension == false && sdI.hasClientExtensionForDifferentCompanies == false) this.layoutControlGroupVeranstalter.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Veranstalter, die können erst sichtbar gemacht werden, wenn man es ins Profi Mandant verschoben hat
                this.layoutControlGroupStatistikErweiterung.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Statistik
                if (sdI.hasSurveyRights == false) this.layoutControlItemOnlineSurvey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Onlineumfragen
                if (sdI.hasCustomDataExtension == false) this.layoutControlItemCustomDataExtension.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Extension

                // The language chooser is only ever made visible here and never hidden in this
                // method.
                if (sdI.hasMultilinugualInterface == true) this.layoutControlItemLanguageChoise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // Show Multilingualinterface

                this.layoutControlGroupShadowCopyDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Shadowcopyoptions

                // setupForWebStore runs last, so its settings for the survey, custom data
                // extension and other web items win over the ones made above.
                setupForWebStore();
            }

        }

        /// <summary>
        /// Shows or hides the SEO and web shop items from the licence flags. New customers without
        /// a web shop get every item hidden, and the custom data extension is shown again if they
        /// have that right. Any customer with a web shop gets every item shown. An old customer
        /// without a web shop matches neither branch, so the items keep their current visibility.
        /// </summary>
        private void setupForWebStore()
        {
            InteralSerialStorage sdI = SerialServiceData.SerialDataInternal;

            if (sdI.oldCustomerVersion == false && sdI.hasWebshop == false)
            {
                //seoGruppe
                this.layoutControlItemKeywords.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Keywords
                this.layoutControlItemMetaDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Description

                // webshopGruppe
                this.layoutControlItemOrderForWebshop.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide voraussetzung für Webshop
                this.layoutControlItemVideoLink.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide videolink
                this.layoutControlItemVideoTitelWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide videotitel
                this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //hide Rechnungsempfänger Option
                this.layoutControlItemWebBookingForm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //hide Booking form
                this.layoutControlItemWebBookingOption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; //hide Buchungsart, Firmenanmeldung etc

                this.layoutControlItemEndpunktAusgebuchteKurse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // Endpunkt für Header, Endpunkt für Programm
                this.layoutControlItemOnlineSurvey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; // hide Onlineumfrage im Webshop
                this.layoutControlItemCustomDataExtension.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;   // hide Extensiondata im Webshop
                this.layoutControlItemSemigatorDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; // hide Semigator im Webshop

                if (sdI.hasCustomDataExtension == true) this.layoutControlItemCustomDataExtension.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Extensiondata im Webshop

            }
            else if (sdI.hasWebshop == true)
            {
                //seoGruppe
                this.layoutControlItemKeywords.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Show Keywords
                this.layoutControlItemMetaDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Show Description

                // webshopGruppe
                this.layoutControlItemOrderForWebshop.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Show voraussetzung für Webshop
                this.layoutControlItemVideoLink.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Show videolink
                this.layoutControlItemVideoTitelWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Show videotitel
                this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // show Rechnungsempfänger Option
                this.layoutControlItemWebBookingForm.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; //show Booking form
                this.layoutControlItemWebBookingOption.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // show Buchungsart, Firmenanmeldung etc

                this.layoutControlItemEndpunktAusgebuchteKurse.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Endpunkt für Header, Endpunkt für Programm
                this.layoutControlItemOnlineSurvey.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // show Onlineumfrage im Webshop
                this.layoutControlItemCustomDataExtension.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // show Extensiondata im Webshop
                this.layoutControlItemSemigatorDescription.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; // show Semigator im Webshop

                if (sdI.hasCustomDataExtension == true) this.layoutControlItemCustomDataExtension.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;   // Extensiondata im Webshop
            }
        }

        /// <summary>
        /// Adds the template chosen in the lookup to the predecessor list. Nothing happens if no
        /// value is chosen or if xpKursPool has no template with that key.
        /// </summary>
        private void btnAddPredecessor_Click(object sender, EventArgs e)
        {
            if (lookUpEditPredecessors.EditValue == null) return;
            // The cast requires the lookup's EditValue to be a boxed int key.
            int predecessor = (int)lookUpEditPredecessors.EditValue;

            tblKursPool KursPool = xpKursPool.Lookup(predecessor);
            if (KursPool == null) return;

            // controls PredecessorGroup
            bool exists = false; 
            // Duplicates are found by repGuid, not by list position or object reference, so the
            // same template is added only once even if it appears as a different object instance.
            // The loop assumes every list item value is a tblKursPool.
            for(int i = 0; i< listBoxControlPredecessors.Items.Count; i++)
            {
                tblKursPool exPredecessor = (tblKursPool)listBoxControlPredecessors.GetItemValue(i);
                if (KursPool.repGuid == exPredecessor.repGuid) exists = true;
            }
            

            if (!exists)
            {
                // New predecessors are added already checked, with the template's KursBezeichung
                // as the shown text and the tblKursPool object as the value.
                listBoxControlPredecessors.Items.Add(KursPool, KursPool.KursBezeichung, CheckState.Checked, true);
            }

        }
    }
}
