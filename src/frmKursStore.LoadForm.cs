/*
 * Prepares the course-pool editing form. loadForm stores the database connection, creates the unit
 * of work and XPO collections, loads the non-shadow course pool, and fills the lookups, list boxes
 * and combo boxes from legacy tables, configuration singletons, enum types and XPO queries. It
 * then sets the form to new mode. The course collection is bound to both the main grid and the
 * master-course lookup, so both show the same objects. Some steps are guarded so that a repeated
 * call does not rebuild them: the null checks on the collections, the column check and the handler
 * re-subscription. When PropertiesClass.ICasUsage is set, choosing a school type refills the
 * class-number list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using KursOrganizer;
using K3Daten;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraEditors.Repository;
using Datenbank.DBAL;
using DevExpress.Xpo;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.Data.Filtering;
using System.Xml.Serialization;
using System.Security.Policy;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using System.Runtime.CompilerServices;
using System.Web;
using KontactInterface;
using MITETOR.ParticipantsExtensions;

namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills and binds every data-driven control on the form from the given connection and
        /// global sources, and leaves the form locked in new mode.
        /// </summary>
        public void loadForm(Datenbank.DBAL.CDBAL _dbconnect)
        {
            dbconnect = _dbconnect;
            
            // Each collection is created only when the field is still null, so a second call keeps
            // the existing unit of work and the objects tracked by it.
            if (uow == null) uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork();
            if (xpKursPoolXpoDefaultSession == null) xpKursPoolXpoDefaultSession = new XPCollection<tblKursPool>(globaleWerte.Instance().dbConnect.GetNewSession());

            if (xpKursPool == null) xpKursPool = new XPCollection<tblKursPool>(uow);

            // Excludes shadow items, so only regular course-pool entries reach the grid and the
            // master-course lookup.
            var f = CriteriaOperator.Parse("isShadowItem = false");
            xpKursPool.Criteria = f;


            if (xpMitgliedschaften == null) xpMitgliedschaften = new XPCollection<tblMitgliedschaft>(uow);
            if (xpNMKurseTarife == null) xpNMKurseTarife = new XPCollection<tblNMKurseTarife>(uow);


            try
            {

                // Reads the tax rates from the second column of the legacy "Steuersatz" table and
                // parses each cell's text as a decimal.
                foreach (DataRow item in _globWerte.dsLegacy.Tables["Steuersatz"].Rows)
                {
                    USt.Add(Convert.ToDecimal(item[1].ToString()));
                }

            }
            catch
            {
                // If the table is missing or a cell cannot be converted, the rates 7 and 19 are
                // added as a fallback.
                USt.Add(7);
                USt.Add(19);
            }

            ddSonderPreis.Properties.Items.Clear();
            ddUStMain.Properties.Items.Clear();

            // The same rate list feeds three editors: the main VAT dropdown, the grid's VAT
            // repository item and the special-price dropdown.
            foreach (decimal item in USt)
            {
                ddUStMain.Properties.Items.Add(item);
                repUmsatzsteuer.Items.Add(item);
                ddSonderPreis.Properties.Items.Add(item);
            }

            loadCategoryItems();

            lockForm();


            // The first call loads the pool, and any error during that load is swallowed, leaving
            // the grid empty. Later calls reload it so that changes saved elsewhere become
            // visible.
            if (!xpKursPool.IsLoaded)
            {
                try
                {
                    xpKursPool.Load();
                }
                catch (Exception)
                {

                }
            }
            else
            {
                xpKursPool.Reload();
            }



            lstAbrechnung.Items.Clear();
            CriteriaOperator criteria3 = CriteriaOperator.Parse("aktiv = true AND ([tarifDefinition] = 0L OR [tarifDefinition] = 3L Or [AsDefinedByCourse] = True)");

            xpMitgliedschaften.Load();

            // Filters the loaded memberships in memory and keeps only four tariff kinds:
            // booking-only, this-course-only, not-allowed and allowed-in-category. The list shows
            // Description and uses AutoIDMitgliedschaft as the value.
            lstAbrechnung.DataSource =from x in xpMitgliedschaften
                                      where (x.tarifDefinition == tblMitgliedschaft.tarifArt.nurBeiKursbuchung || x.tarifDefinition == tblMitgliedschaft.tarifArt.nurFuerDiesenKurs || x.tarifDefinition == tblMitgliedschaft.tarifArt.nichtErlaubt) ||
                                        x.tarifDefinition == tblMitgliedschaft.tarifArt.erlaubteInDerKategorie
                                      select x;
            lstAbrechnung.DisplayMember = "Description";
            lstAbrechnung.ValueMember = "AutoIDMitgliedschaft";
            lstAbrechnung.Refresh();

            var rc = lstAbrechnung.ItemCount;


            // The grid and the master-course lookup share the same collection instance, so a
            // reload or criteria change affects both.
            dGVKursStore.DataSource = xpKursPool;

            lookUpEditMasterCourseItem.Properties.DataSource = xpKursPool;
            gridKursStore.RefreshData();



            // The columns are added only when "Zahlart" is absent, because adding a column whose
            // name already exists in a DataTable throws.
            if (dtZahlungsmethoden.Columns.Contains("Zahlart") == false)
            {
                dtZahlungsmethoden.TableName = "Zahlmethoden";

                dtZahlungsmethoden.Columns.Add("Zahlart", typeof(string));

                dtZahlungsmethoden.Columns.Add("WieOft", typeof(Int32));

                dtZahlungsmethoden.Columns.Add("KontoRequired", typeof(bool));

                dtZahlungsmethoden.Columns.Add("Terminlist", typeof(string));
            }
            var paza = KursOrganizer.globalPaymentMethods.Instance().PaymentClient;
            repZahlMethode.Items.Clear();
            // The payment-method editor lists the procedure name of each configured payment client
            // entry.
            foreach (var item in paza.ClientConfiguration)
            {
                repZahlMethode.Items.Add(item.NameDesZahlverfahrens);
            }

            chklstZielgruppen.Items.Clear();
            // Target groups come from the first column of the legacy "Zielgruppen" table, with
            // each name translated for display.
            foreach (DataRow dtRow in _globWerte.dsLegacy.Tables["Zielgruppen"].Rows)
            {
                chklstZielgruppen.Items.Add(dtRow[0].ToString().TranslateSingleText());
            }

            for (int i = 0; i < chklstZielgruppen.Items.Count - 1; i++) chklstZielgruppen.Items[i].CheckState = CheckState.Unchecked;

            // A group caption is replaced only when its configured label is non-empty. Otherwise
            // the designer caption stays.
            if (!string.IsNullOrEmpty(PropertiesClass.BeschriftungMultiPurposePrimary)) layoutControlGroupPrimaryMultiPurpose.Text = PropertiesClass.BeschriftungMultiPurposePrimary.TranslateSingleText();
            if (!string.IsNullOrEmpty(PropertiesClass.BeschriftungMultiPurposeSecondary)) layoutControlGroupMultiSelectableSecondary.Text = PropertiesClass.BeschriftungMultiPurposeSecondary.TranslateSingleText();
            if (!string.IsNullOrEmpty(PropertiesClass.BeschriftungMultiPurposeTertiary)) layoutControlGroupMultiSelektion3.Text = PropertiesClass.BeschriftungMultiPurposeTertiary.TranslateSingleText();
            if (!string.IsNullOrEmpty(PropertiesClass.BeschriftungMultiPurposeQuaternary)) layoutControlGroupMultiSelection4.Text = PropertiesClass.BeschriftungMultiPurposeQuaternary.TranslateSingleText();


            chkMultiSelectableItemsPrimary.Items.Clear();
            // BeginUpdate and EndUpdate bracket each list refill so the control redraws once
            // instead of once per added item.
            chkMultiSelectableItemsPrimary.BeginUpdate();

            // Each of the four multi-purpose lists is filled from its matching data list, showing
            // the translated German description of each entry.
            foreach (var item in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectablePrimary)
            {
                chkMultiSelectableItemsPrimary.Items.Add(item.descriptionDE.TranslateSingleText());
            }
            for (int i = 0; i < chkMultiSelectableItemsPrimary.Items.Count - 1; i++) chkMultiSelectableItemsPrimary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsPrimary.EndUpdate();

            chkMultiSelectableItemsSecondary.BeginUpdate();
            chkMultiSelectableItemsSecondary.Items.Clear();

            foreach (var item in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableSecondary)
            {
                chkMultiSelectableItemsSecondary.Items.Add(item.descriptionDE.TranslateSingleText());
            }
            for (int i = 0; i < chkMultiSelectableItemsSecondary.Items.Count - 1; i++) chkMultiSelectableItemsSecondary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsSecondary.EndUpdate();

            chkMultiSelectableItemsTertiary.BeginUpdate();
            chkMultiSelectableItemsTertiary.Items.Clear();

            foreach (var item in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableTertiary)
            {
                chkMultiSelectableItemsTertiary.Items.Add(item.descriptionDE.TranslateSingleText());
            }
            for (int i = 0; i < chkMultiSelectableItemsTertiary.Items.Count - 1; i++) chkMultiSelectableItemsTertiary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsTertiary.EndUpdate();

            chkMultiSelectableItemsQuaternary.BeginUpdate();
            chkMultiSelectableItemsQuaternary.Items.Clear();

            foreach (var item in K3Daten.multiPurposeItems.multiSelectableItemsList.dataMultiSelectableQuaternary)
            {
                chkMultiSelectableItemsQuaternary.Items.Add(item.descriptionDE.TranslateSingleText());
            }
            for (int i = 0; i < chkMultiSelectableItemsQuaternary.Items.Count - 1; i++) chkMultiSelectableItemsQuaternary.Items[i].CheckState = CheckState.Unchecked;

            chkMultiSelectableItemsQuaternary.EndUpdate();



            // The form starts in new mode. Editing an existing course is expected to change this
            // status later.
            this.dataStatus = frmKursStore.DataStatus.newMode;

            this.lookUpEditSprache.Properties.DataSource = Enum.GetValues(typeof(languageChoise.languages));
            // German is the default editing language, and it is also written to the shared setting
            // used while editing the course pool.
            this.lookUpEditSprache.EditValue = languageChoise.languages.Deutsch;
            languageChoise.ChoosenLanguageForEditingKursPool = languageChoise.languages.Deutsch;

            // Without the multilingual interface the language selector is hidden, and editing
            // stays in German.
            if (PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.False)
                layoutControlItemLanguageChoise.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;


            this.lookUpEditPrinzip.Properties.DataSource = Enum.GetValues(typeof(K3Daten.tblKursPool.gkvPraeventionsListe));
            this.lookUpEditPrinzip.EditValue = K3Daten.tblKursPool.gkvPraeventionsListe.Preaventionsprinzip;




            // The web-booking combos list the enum values directly. Setting SelectedIndex to 0
            // selects the first declared value as the default.
            this.cbWebBuchungsOptionen.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.tblKursPool.webSchnittstelleBuchungsmechanismus)));

            cbWebBuchungsOptionen.SelectedIndex = 0;

            lookupeditEndpointOverbookedCourses.Properties.DataSource = Enum.GetValues(typeof(K3Daten.tblKursPool.bookingFrmType));

            this.cboWebBuchungsFormularWahl.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.tblKursPool.webSchnittstelleMultiBookingOption)));

            cboWebBuchungsFormularWahl.SelectedIndex = 0;

            this.cboIntegrationskursAbschnitt.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.tblKursPool.bamfIntegrationskursabschnitt)));

            this.cboIntegrationskursArt.Properties.Items.AddRange(Enum.GetValues(typeof(K3Daten.tblKursPool.bamfIntegrationskurseKursart)));

            cboGebiete.Properties.Items.Clear();
            // The area list shows the name of each entry from the central area configuration.
            foreach (KursOrganizer.gebietsEintraege gebiet in globaleWerteZentralGebiete.Instance().GebieteClient.ClientConfiguration)
                cboGebiete.Properties.Items.Add(gebiet.Gebietsname);

            // The location query runs on the default XPO session, not on the form's unit of work,
            // and returns only active locations in their configured order.
            var session = new DevExpress.Xpo.XPQuery<K3Daten.tblKursortDetails>(DevExpress.Xpo.XpoDefault.Session);
            var query = from x in session
                        where x.Aktiv
                        orderby x.Reihenfolge
                        select x;

            this.leLocationAuswahl.Properties.DisplayMember = "DisplayNameMitOrtsname";
            this.leLocationAuswahl.Properties.ValueMember = "IDtblStandortDetails";


            // Each ToList call runs the query again, so each location editor receives its own list
            // of objects.
            this.leLocationAuswahl.Properties.DataSource = query.ToList();

            this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameMitOrtsname";

            this.leAbweichendeTNRaeume.Properties.ValueMember = "IDtblStandortDetails";

            this.leRaumAufschlagHonorar.Properties.DisplayMember = "DisplayName";

            this.leRaumAufschlagHonorar.Properties.ValueMember = "IDtblStandortDetails";

            this.leRaumAufschlagHonorar.Properties.DataSource = query.ToList();


  
 
            // Chooses which display property names the alternative participant rooms according to
            // the configured location display mode. For example, KursOrtNurName shows just
            // "DisplayName". A mode not listed here keeps "DisplayNameMitOrtsname", which was set
            // above.
            switch (PropertiesClass.KursplanungAnzeigeDerLocation)
            {
                case CProperties.KursOrtanzeige.KursOrtNameReverse:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameReverse";
                    break;
                case CProperties.KursOrtanzeige.KursOrtUndtblStandortDetails:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameRaumStandort";
                    break;
                case CProperties.KursOrtanzeige.KursOrtUndNotiz:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameMitNotiz";
                    break;
                case CProperties.KursOrtanzeige.KursOrtUndSitzungsnotiz:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameRaumStandortMitNotiz";
                    break;
                case CProperties.KursOrtanzeige.KursOrt:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayNameKomplett";

                    break;

                case CProperties.KursOrtanzeige.KursOrtNurName:
                    this.leAbweichendeTNRaeume.Properties.DisplayMember = "DisplayName";
                    break;
            }


   
            // The data source is assigned after the display member is chosen, so the lookup binds
            // with the final caption property.
            this.leAbweichendeTNRaeume.Properties.DataSource = query.ToList();


            var queryChannels = new XPQuery<ChannelSets>(DevExpress.Xpo.XpoDefault.Session);

            this.checkedListBoxControlChannels.Items.Clear();
            // Only active channels are offered. After binding, every item is explicitly unchecked
            // so that no channel starts selected.
            this.checkedListBoxControlChannels.DataSource = from x in queryChannels where x.ChannelActive == true select x;
            this.checkedListBoxControlChannels.DisplayMember = "ChannelDescription";
            this.checkedListBoxControlChannels.ValueMember = "ChannelID";
            for (int i = 0; i < checkedListBoxControlChannels.Items.Count; i++) checkedListBoxControlChannels.Items[i].CheckState = CheckState.Unchecked;


            showKontenrahmenFelder();

            if (PropertiesClass.ICasUsage == true)

            {
                // Removing the handler before adding it keeps exactly one subscription, even when
                // loadForm runs more than once.
                comboBoxEditSchoolType.SelectedIndexChanged -= new System.EventHandler(this.ComboBoxEditSchoolType_SelectedIndexChanged);
                comboBoxEditSchoolType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxEditSchoolType_SelectedIndexChanged);

                this.comboBoxEditSchoolType.Properties.Items.Clear();



                // School types come from the participants singleton and the desired degrees from
                // SchoolDegree.Values. Class numbers are filled later, when a school type is
                // chosen.
                var lsSchoolTypes = Participants.Instance().GetSchoolTypes();
                

                

                foreach (var item in lsSchoolTypes)
                {
                    comboBoxEditSchoolType.Properties.Items.Add(item);
                }

                this.comboBoxEditDesiredDegree.Properties.Items.Clear();



                var lsSchoolDegree = SchoolDegree.Values;

                foreach (var item in lsSchoolDegree)
                {
                    comboBoxEditDesiredDegree.Properties.Items.Add(item);
                }
            }
            else
            {
                // Without ICasUsage the school-help tab is removed. IndexOf returns -1 when the
                // page is already gone, so a repeated call skips the removal.
                int pageInt = tabbedControlGroupZielgruppen.TabPages.IndexOf(layoutControlGroupSchuelerhilfe);
                if (pageInt > -1)
                {
                    tabbedControlGroupZielgruppen.TabPages.RemoveAt(pageInt);
                }
            }
        }

        /// <summary>
        /// Rebuilds the class-number list from the grades of the chosen school type.
        /// </summary>
        private void ComboBoxEditSchoolType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PropertiesClass.ICasUsage == false)
            {
                return;
            }

            this.comboBoxEditClassNumber.Properties.Items.Clear();

            // If the selection is not a SchoolType, for example null when nothing is selected, the
            // class-number list stays empty after the clear above.
            if (comboBoxEditSchoolType.SelectedItem is SchoolType iCasTyp)
            {
                var lsGrades = iCasTyp.GetAllGrades();

                foreach(var grad in lsGrades)
                {
                    this.comboBoxEditClassNumber.Properties.Items.Add(grad);
                }
            }
        }
        /// <summary>
        /// Switches the form to new mode before unlocking it, and only then starts a new item.
        /// </summary>
        private void btnNewKurs_Click(object sender, EventArgs e)
        {
            this.dataStatus = DataStatus.newMode;
            unlockForm();
            newItem();
        }
    }
}
