/*
 * Edits one inhouse offer, which is loaded from the shared OfferTarif record in globaleWerte
 * whenever the control is constructed or becomes visible. thisOffers stores the offer in
 * _internalOffer, rebinds every editor through prepareControlsWithDataSources and subscribes to
 * the offer's three lists, so that any list change rebinds the controls again. The button and grid
 * handlers change _internalOffer directly. Save writes the offer back into OfferTarif, and
 * confirmation also books the course and sets its timeline entries to buchungsStatus.Kurs. The
 * calculation method shown in lookUpEditKalkulationsmethode decides whether a total price or
 * per-person prices are edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using MITETOR.classes;
using MITETOR.userControls;
using MITETOR.ParticipantsExtensions;
using MITETOR.Word;
using K3Daten;
using K3Daten.Data;

using KursOrganizer.classes;
using XmlFiles;



namespace MITETOR.Modules {
    /// <summary>
    ///     A control that edits offers and sets up communications to the interested party
    /// </summary>
    public partial class Offers : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten {
        /// <summary>
        /// The offer being edited, shared by every handler; prepareControlsWithDataSources disables
        /// the whole control while it is null.
        /// </summary>
        private K3Daten.InhouseOffer _internalOffer;

        /// <summary>
        /// VAT rates offered by the Umsatzsteuer combo boxes of both extra-cost grids, filled once
        /// in the constructor.
        /// </summary>
        private List<decimal> USt = new List<decimal>();
        Benutzerrechte Rechte = Benutzerrechte.Instance();
        private centralTempDataStore data = centralTempDataStore.Instance();

        /// <summary>
        /// Message and wait-form texts used by the handlers below.
        /// </summary>
        private static string TLS_Editorladen = "Editor laden...";
        private static string TLS_Angebotbestaetigt = "Dieses Angebot wurde bestätigt - es kann nicht mehr überarbeitet werden.";
        private static string TLS_Auswahltreffen = "Bitte treffen Sie erst eine Personen Auswahl";
        private static string TLS_Funktionnichtnutbar = "Sie haben eingeschränkte Rechte und dürfen diese Funktion nicht nutzen";

        public Offers() {

            this.InitializeComponent();

            K3Daten.LocalizeExtension.LocalizeNow(this);

            // The offer is loaded only when OfferTarif already exists; Offers_VisibleChanged loads
            // it again each time the control is shown.
            if (globaleWerte.Instance().OfferTarif != null) {
                
                this.thisOffers(globaleWerte.Instance().OfferTarif.getOfferInformation);
            }



            // The lookup lists the calucluationBase enum members, so its Text is a member name
            // that baseCalc can parse back.
            this.lookUpEditKalkulationsmethode.Properties.DataSource =  System.Enum.GetValues(typeof(K3Daten.InhouseOffer.calucluationBase));
            try {
                // Each rate is read from column index 1 of the Steuersatz table and converted
                // through its string form.
                foreach (DataRow item in globaleWerte.Instance().dsLegacy.Tables["Steuersatz"].Rows) {
                    USt.Add(Convert.ToDecimal(item[1].ToString()));
                }
            } catch {
                // If reading fails for any reason, 7 and 19 are appended to whatever rates were
                // read before the failure.
                USt.Add(7);
                USt.Add(19);

            }


            foreach (var item in USt) {
                this.repositoryItemComboBoxUSTPerPerson.Items.Add(item);
                this.repositoryItemComboBoxUSTGeneral.Items.Add(item);

            }

            // Description texts are edited in an RTFEditForm instead of the grid's default edit
            // form.
            this.gridViewDescriptionTexts.OptionsEditForm.CustomEditFormLayout = new MITETOR.helperForms.RTFEditForm();


        }





        /// <summary>
        /// Loads an offer into the control. prepareControlsWithDataSources runs first, because it
        /// assigns the lookup data sources that the EditValue assignments below resolve against.
        /// </summary>
        public void thisOffers(K3Daten.InhouseOffer offer) {
            this._internalOffer = offer;
            this.prepareControlsWithDataSources();

            this.leInvoiceReciever.EditValue = this._internalOffer.InvoiceReceiverTblTeilnehmer.TNID;
            // The contact person is set only for a TNID greater than 0, so an offer without a
            // contact leaves the lookup at its previous value.
            if ( this._internalOffer.ansprechpartnerTblTeilnehmer.TNID>0) this.leContactPerson.EditValue = _internalOffer.ansprechpartnerTblTeilnehmer.TNID;
            this.lblCoursename.Text = $"{this._internalOffer.courseObject.Kursnummer} - {this._internalOffer.courseObject.DisplayedKursName}";

            // After these subscriptions, any add, remove or item change in these lists rebinds all
            // controls through prepareControlsWithDataSources.
            this._internalOffer.baseExtraCosts.ListChanged += BaseExtraCosts_ListChanged;
            this._internalOffer.inhouseOfferPersonsList.ListChanged += InhouseOfferPersonsList_ListChanged;
            this._internalOffer.generalDiscountItems.ListChanged += GeneralDiscountItems_ListChanged;

            // A confirmed offer can no longer be changed. The control is disabled before the
            // message, so nothing can be edited while it is open. Later
            // prepareControlsWithDataSources calls keep a confirmed offer disabled.
            if (this._internalOffer.isConfirmedOffer) {
                    this.Enabled = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Angebotbestaetigt);
            } else this.Enabled = true;




        }

        private void GeneralDiscountItems_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            this.prepareControlsWithDataSources();
        }

        private void InhouseOfferPersonsList_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            this.prepareControlsWithDataSources();
        }

        private void BaseExtraCosts_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e) {
            this.prepareControlsWithDataSources();
        }

        /// <summary>
        /// Rebinds every editor to the current state of _internalOffer. It is called after nearly
        /// every change, so the per-person grids are cleared each time and refilled only by
        /// lstAssignedPersons_DoubleClick.
        /// </summary>
        private void prepareControlsWithDataSources() {

            this.leContactPerson.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;
            this.leInvoiceReciever.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;

            // With no offer loaded the control is disabled and nothing is bound; otherwise it is
            // editable only while the offer is unconfirmed.
            if (_internalOffer == null) {
                this.Enabled = false;
                return;
            } else this.Enabled = !_internalOffer.isConfirmedOffer;

            // The stored method is written into the lookup text before baseCalc is read below, so
            // the total fields follow the offer's own method rather than an earlier unassigned
            // selection.
            this.lookUpEditKalkulationsmethode.Text= _internalOffer.CalculationMethod.ToString();
            this.lstAssignedPersons.DataSource = this._internalOffer.inhouseOfferPersonsList;
            this.dGVGeneralExtraCosts.DataSource = this._internalOffer.baseExtraCosts;
            // The extra cost and discount grids for one person are cleared because the selected
            // person may have changed or been removed.
            this.dGVExtraCostsPersons.DataSource = null;
            this.dGVDescriptionTexts.DataSource = this._internalOffer.InternalInhouseOfferDescriptionText;
            this.dGVDiscountsPerPerson.DataSource = null;
            this.dGVGeneralDiscountItems.DataSource = this._internalOffer.generalDiscountItems;
            // Assigning EditValue can raise calcEditTotalCostsOverall_EditValueChanged, which in
            // Gesamtpreis7 mode writes the shown value back to fixedTotalAmount.
            this.calcEditTotalCostsOverall.EditValue = this._internalOffer.totalAmount;


            // In Gesamtpreis7 mode the read-only total shows totalTotalAmount, and only then can
            // the overall price be typed in; in every other mode both fields show totalAmount.
            if (baseCalc == InhouseOffer.calucluationBase.Gesamtpreis7) calcEditTotal.EditValue = _internalOffer.totalTotalAmount; else calcEditTotal.EditValue = this._internalOffer.totalAmount;

            if (baseCalc == InhouseOffer.calucluationBase.Gesamtpreis7) this.calcEditTotalCostsOverall.Enabled = true; else this.calcEditTotalCostsOverall.Enabled = false;

        }

        /// <summary>
        /// Fills the address book lookup with either every internal participant or only those
        /// sharing the invoice receiver's GroupIndex.
        /// </summary>
        private void chkShowAllTeilnehmerItems_CheckedChanged(object sender, EventArgs e) {
            if (this.chkShowAllTeilnehmerItems.Checked) this.lePersons.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern;
            else {
                // The receiver is searched first in the receiver lookup's own data source and only
                // then loaded from the database by its TNID.
                var rec = this.leInvoiceReciever.Properties.GetDataSourceRowByKeyValue(this.leInvoiceReciever.EditValue) as tblTeilnehmer;
                if (rec is null) {
                    int recNumber = (int)this.leInvoiceReciever.EditValue;
                    rec = dbLookUp.getTeilnehmerByID(recNumber);

                }

                // Example: a receiver with GroupIndex 4 limits the lookup to records whose
                // GroupIndex is also 4.
                this.lePersons.Properties.DataSource = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.GroupIndex == rec.GroupIndex);
            }

        }




        /// <summary>
        /// Reads the method from the lookup text, not from the offer, so a selection that has not
        /// been assigned already affects how persons are added. Empty text counts as Gesamtpreis7,
        /// and text that is not a member name makes Enum.Parse throw ArgumentException.
        /// </summary>
        private InhouseOffer.calucluationBase baseCalc {
            get {
                return string.IsNullOrEmpty(this.lookUpEditKalkulationsmethode.Text) ? InhouseOffer.calucluationBase.Gesamtpreis7 : (InhouseOffer.calucluationBase)System.Enum.Parse(typeof(InhouseOffer.calucluationBase), this.lookUpEditKalkulationsmethode.Text);
            }
        }

        /// <summary>
        /// Adds a person entry with Guid.Empty as its id, standing for a participant not yet taken
        /// from the address book.
        /// </summary>
        private void btnAddPlacholderPerson_Click(object sender, EventArgs e) {

            decimal tmpBrutto = _internalOffer.courseObject.BruttoPreis;
            decimal tmpNetto = BruttoNetto.getCalculatedNettoValue(tmpBrutto, _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);


            // In Gesamtpreis7 mode the entry gets a base amount of 0 and the course's unit count,
            // because the price is carried by the offer's total instead of by persons.
            if (this.baseCalc == InhouseOffer.calucluationBase.Gesamtpreis7) {
                bool priceBasedOnLessons = _internalOffer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden;
                var inhouseOfferPerson = new InhouseOfferPerson(Guid.Empty.ToString(), 0, Convert.ToDecimal(this._internalOffer.courseObject.anzEinheiten), priceBasedOnLessons, this._internalOffer.VATMain, false);
                _internalOffer.inhouseOfferPersonsList.Add(inhouseOfferPerson);
            }
            else {
               


                tmpBrutto = _internalOffer.courseObject.BruttoPreis;
                tmpNetto = BruttoNetto.getCalculatedNettoValue(tmpBrutto, _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);

                // Holds the net value of the course pool's gross price for the organizer's
                // address; it is used as the base amount when the price is based on single
                // lessons.
                decimal bruttoPerPerson = BruttoNetto.getCalculatedNettoValue(_internalOffer.courseObject.KursIDReftblKursPool.getBruttoPreis(_internalOffer.courseObject.VeranstalterAdresse), _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);
                bool priceBasedOnLesson = _internalOffer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden;



                // Each person receives its own extra cost list, converted from the course's stored
                // extra cost table.
                var extraCosts = CHelperClasses.convertExtraKostenDataTable(_internalOffer.courseObject.getExtraKostenTabelleFromString());

                // Per-lesson pricing uses bruttoPerPerson, otherwise the net value of the course's
                // BruttoPreis; the VAT rate is translated for the organizer's address.
                var inhouseCourseObject = new InhouseOfferPerson(Guid.Empty.ToString(), priceBasedOnLesson ? bruttoPerPerson : tmpNetto, Convert.ToDecimal(this._internalOffer.courseObject.anzEinheiten), priceBasedOnLesson, extraCosts, _internalOffer.VATMain.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), false);

                _internalOffer.inhouseOfferPersonsList.Add(inhouseCourseObject);
            }

            // Adding to the list has already rebound the controls through ListChanged; rebinding
            // and refreshing the list box makes the new entry show at once.
            this.lstAssignedPersons.DataSource = this._internalOffer.inhouseOfferPersonsList;
            this.lstAssignedPersons.Refresh();




        }

        /// <summary>
        /// Works like btnAddPlacholderPerson_Click but uses the repGuid of the participant picked
        /// in lePersons. No check for an existing entry is made, so picking the same participant
        /// again adds a second entry.
        /// </summary>
        private void btnAddSelectedPersonToCollection_Click(object sender, EventArgs e) {
            var tn = this.lePersons.Properties.GetDataSourceRowByKeyValue(this.lePersons.EditValue) as tblTeilnehmer;
            // Without a valid selection only a message is shown and the offer stays unchanged.
            if (tn is null) {
                XtraMessageBox.Show(this, TLS_Auswahltreffen);
                return;

            }

            decimal tmpBrutto = _internalOffer.courseObject.BruttoPreis;
            decimal tmpNetto = BruttoNetto.getCalculatedNettoValue(tmpBrutto, _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);
             

            if (this.baseCalc == InhouseOffer.calucluationBase.Gesamtpreis7) {
                bool priceBasedOnLessons = _internalOffer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden;
                var inhouseOfferPerson = new InhouseOfferPerson(tn.repGuid, 0m, Convert.ToDecimal(this._internalOffer.courseObject.anzEinheiten), priceBasedOnLessons, this._internalOffer.VATMain.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), false);

                _internalOffer.inhouseOfferPersonsList.Add(inhouseOfferPerson);
            }
            else {

                

                tmpBrutto = _internalOffer.courseObject.BruttoPreis;
                tmpNetto = BruttoNetto.getCalculatedNettoValue(tmpBrutto, _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);

                decimal bruttoPerPerson = BruttoNetto.getCalculatedNettoValue(_internalOffer.courseObject.KursIDReftblKursPool.getBruttoPreis(_internalOffer.courseObject.VeranstalterAdresse), _internalOffer.courseObject.KursIDReftblKursPool.UmsatzsteuerWert.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), publicProperties.Instance().PropertiesClass);
                bool priceBasedOnLesson = _internalOffer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden;

                var extraCosts = CHelperClasses.convertExtraKostenDataTable(_internalOffer.courseObject.getExtraKostenTabelleFromString());

                var inhouseCourseObject = new InhouseOfferPerson(tn.repGuid, priceBasedOnLesson ?  bruttoPerPerson: tmpNetto, Convert.ToDecimal(this._internalOffer.courseObject.anzEinheiten), priceBasedOnLesson, extraCosts, _internalOffer.VATMain.vatTranslator(_internalOffer.courseObject.VeranstalterAdresse), false);

                _internalOffer.inhouseOfferPersonsList.Add(inhouseCourseObject);
            }

           
            this.lstAssignedPersons.DataSource = this._internalOffer.inhouseOfferPersonsList;
            this.lstAssignedPersons.Refresh();


        }

        /// <summary>
        /// Copies the offer into the shared OfferTarif before saving it, so the saved record
        /// contains the current edits.
        /// </summary>
        private void barButtonItemSaveOffer_ItemClick(object sender, ItemClickEventArgs e) {

            globaleWerte.Instance().OfferTarif.setOfferInformation(this._internalOffer);
            globaleWerte.Instance().OfferTarif.Save();



        }

        /// <summary>
        /// Reloads the offer each time the control is shown, then reapplies the address book filter
        /// for the loaded invoice receiver.
        /// </summary>
        private void Offers_VisibleChanged(object sender, EventArgs e) {
            if (this.Visible) {
                this.thisOffers(globaleWerte.Instance().OfferTarif.getOfferInformation);

                this.chkShowAllTeilnehmerItems_CheckedChanged(this, EventArgs.Empty);

            }


        }

        /// <summary>
        /// Shows the selected person's extra costs, discounts and prices in the per-person area.
        /// Other handlers call this again after prepareControlsWithDataSources has cleared that
        /// area.
        /// </summary>
        private void lstAssignedPersons_DoubleClick(object sender, EventArgs e) {
            var person = this.lstAssignedPersons.SelectedItem as InhouseOfferPerson;
            if (person is null) return;


            // The grids are bound directly to the person's own lists, so edits in them change that
            // person's entry.
            this.dGVExtraCostsPersons.DataSource = person.personsExtraKostenTabelle;
            this.dGVDiscountsPerPerson.DataSource = person.personsDiscountItems;

            this.calcBaseAmountPerPerson.EditValue = person.choosenBaseAmount;
            this.calcTotalPersonAmount.EditValue = person.AmountReturnValue;
            // The total including extra costs is shown for reading only.
            this.calcTotalPersonAmount.Enabled = false;

            bool basedOnLesson = _internalOffer.courseObject.KursIDReftblKursPool.PreisBasiertAufEinzelstunden;
            if (basedOnLesson) this.layoutControlGroupPreisInfoPerPerson.Text = "Preisinfo - basiert auf Gesamtpreiskalkulation"; else this.layoutControlGroupPreisInfoPerPerson.Text = "Preisinfo - basiert auf Einzelstundenkalkulation";

            


            // Set last, because the assignment can raise
            // calcEditCourseUnitsPerPerson_EditValueChanged, which calls this method again; the
            // calls stop once the editor already holds person.lessonsCount.
            this.calcEditCourseUnitsPerPerson.EditValue = person.lessonsCount;










        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e) {
            this.prepareControlsWithDataSources();
        }

        /// <summary>
        /// Copies the method chosen in the lookup into the offer, then rebinds so the total fields
        /// change to that mode.
        /// </summary>
        private void btnAssignCalculationMethod_Click(object sender, EventArgs e) {
            this._internalOffer.CalculationMethod = this.baseCalc;
            this.prepareControlsWithDataSources();
        }

        /// <summary>
        /// Writes the edited lesson count to the selected person; the cast expects the editor to
        /// hold a boxed decimal.
        /// </summary>
        private void calcEditCourseUnitsPerPerson_EditValueChanged(object sender, EventArgs e) {
            var person = this.lstAssignedPersons.SelectedItem as InhouseOfferPerson;
            if (person is null) return;
            person.lessonsCount = (decimal)this.calcEditCourseUnitsPerPerson.EditValue;

            this.prepareControlsWithDataSources();
            // prepareControlsWithDataSources has just cleared the per-person grids, so they are
            // filled again for the person who is still selected.
            this.lstAssignedPersons_DoubleClick(null, EventArgs.Empty);


        }

        /// <summary>
        /// New extra cost rows for a person start with the course's unit count, for example 12 when
        /// anzEinheiten is 12.
        /// </summary>
        private void gridViewExtraCostsPersons_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e) {
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            gridView.SetRowCellValue(e.RowHandle,
                                     gridView.Columns["AnzahlEinheiten"],
                                     Convert.ToDecimal(this._internalOffer.courseObject.anzEinheiten));
        }

        /// <summary>
        /// Chooses an editor for each description text cell from the text it holds.
        /// </summary>
        private void gridViewDescriptionTexts_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            
            // The fieldName column keeps the editor set in the designer.
            if (e.Column.FieldName == "fieldName") return;

            var row = this.gridViewDescriptionTexts.GetRow(e.RowHandle) as InhouseOfferDescriptionText;
            if (row is null) return;

            // RTF-Daten erkennen und spezielle Behandlung
            if (row.alternateText != null && row.alternateText.StartsWith("{")) {
                
                // Text starting with a brace is treated as RTF, whose documents begin with an
                // opening brace, and is shown in a rich text editor.
                DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit richTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
                e.RepositoryItem = richTextEdit;
            }
            else {
                // Normaler Text - verwende MemoEdit wie bisher
                
                DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit re = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit {
                    AutoHeight = true
                };
                // Plain text gets a memo editor whose height follows its content.
                e.RepositoryItem = re;
            }
        }







        /// <summary>
        /// Opens the Word editor for this offer, unless the user's rights for mails and letters are
        /// restricted.
        /// </summary>
        private void btnDocument_Click(object sender, EventArgs e) {

            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.eingeschraenkt) {
                XtraMessageBox.Show(this, TLS_Funktionnichtnutbar);
            }
            else {

                if (!this.splashScreenManager1.IsSplashFormVisible) {
                    this.splashScreenManager1.ShowWaitForm();
                    this.splashScreenManager1.SetWaitFormDescription(TLS_Editorladen);
                }



                // The text editor settings are a shared instance, so every field from an earlier
                // use is reset or overwritten before the editor loads.
                globaleWerteTextEditor gwte = globaleWerteTextEditor.Instance();
                gwte.CashRecord = null;
                gwte.ladeDokumentenID = false;
                gwte.CashTermineIDListe.Clear();
                gwte.docIDZumLaden = 0;
                gwte.formCaller = globaleWerteTextEditor.FormCaller.KursOrganizerZentraleKursliste;
                // Guid.Parse throws FormatException if courseGuidID does not hold a valid GUID.
                // The course id and timeline record are set in globaleWerte first, and the editor
                // settings copy them from there.
                globaleWerte.Instance().kursGuidID = Guid.Parse(this._internalOffer.courseGuidID);
                gwte.guidKurs = globaleWerte.Instance().kursGuidID;
                gwte.interneKommunikationAbbruch = false;
                globaleWerte.Instance().MainTimelineAuswahl = this._internalOffer.courseObject;
                gwte.MainTimelineRecord = globaleWerte.Instance().MainTimelineAuswahl;
                gwte.nutzeCashRecord = false;
                gwte.nutzeTarifRecord = false;
                gwte.TarifRecord = globaleWerte.Instance().OfferTarif;
                gwte.teilnehmerIDListe.Clear();
                CashLoaders.Instance().personenDesKursesPublic.Clear();
                CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
                // The editor receives the offer, with the invoice receiver as orderer and
                // participant and with the contact person.
                gwte.InhouseOfferData = this._internalOffer;
                gwte.BestellerRecordImAngebotsWesen = this._internalOffer.InvoiceReceiverTblTeilnehmer;
                gwte.AnsprechpartnerRecordImAngebotswesen = this._internalOffer.ansprechpartnerTblTeilnehmer;
                gwte.TeilnehmerRecord = this._internalOffer.InvoiceReceiverTblTeilnehmer;
                K3WordEdit.Instance().loadFormForKonfigurationZentraleKurslisteSingleTN();
                DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperCentralKursListe>(this);
                // The wait form is closed only after navigation to the editor has returned.
                if (this.splashScreenManager1.IsSplashFormVisible) this.splashScreenManager1.CloseWaitForm();
            }


        }

        /// <summary>
        /// Confirms the offer. If convertOfferToBookedCourse returns false, the method ends before
        /// anything is marked or saved.
        /// </summary>
        private void barButtonIConfirm_ItemClick(object sender, ItemClickEventArgs e) {

            if (!MITETOR.classes.CHelperClasses.convertOfferToBookedCourse(this._internalOffer, this)) return;
            // The confirmation flag is stored in OfferTarif and saved before the course status
            // changes.
            this._internalOffer.isConfirmedOffer = true;
            globaleWerte.Instance().OfferTarif.setOfferInformation(this._internalOffer);
            globaleWerte.Instance().OfferTarif.Save();

            //Statustranskription
            foreach (var item in this._internalOffer.courseObject.KursTimeLine) {
                // Each timeline entry is saved and receives an update replication entry with its
                // own session.
                item.Status = buchungsStatus.Kurs;
                item.Save();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.update, item.repGuid, item.Session);
            }

            // The course object is updated in the same way after its timeline entries.
            this._internalOffer.courseObject.Status = buchungsStatus.Kurs;
            this._internalOffer.courseObject.Save();
            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.update, this._internalOffer.courseObject.repGuid, this._internalOffer.courseObject.Session);




        }

        /// <summary>
        /// Only in Gesamtpreis7 mode does a typed total become the offer's fixed total;
        /// Convert.ToDecimal turns an empty value into 0.
        /// </summary>
        private void calcEditTotalCostsOverall_EditValueChanged(object sender, EventArgs e) {

            if (baseCalc == InhouseOffer.calucluationBase.Gesamtpreis7) {
                this._internalOffer.fixedTotalAmount = Convert.ToDecimal((sender as CalcEdit).EditValue);
                this.prepareControlsWithDataSources();
            }

        }

        /// <summary>
        /// Opens the participant module on the invoice receiver's record as an existing entry, with
        /// the offer module as caller.
        /// </summary>
        private void lblExport_Click(object sender, EventArgs e) {

            globaleWerte.Instance().ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.OfferWesen;

            globaleWerte.Instance().ParticipantsNeuerTeilnehmer = false;
            globaleWerte.Instance().ParticipantsTNID = this._internalOffer.InvoiceReceiverTblTeilnehmer.TNID;

            DevExpress.Metro.Navigation.Navigation.GoTo<Participants>(this);


            // The caller and new-entry flags are set back to their normal values after GoTo
            // returns, so later navigation to Participants starts from these values.
            globaleWerte.Instance().ParticipantsNeuerTeilnehmer = true;
            globaleWerte.Instance().ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.normal;
        }

        /// <summary>
        /// Rebinds the controls, so lookups and totals reflect data changed while the control was
        /// inactive.
        /// </summary>
        public void UpdateStateOnActivateStammdaten() {
            this.prepareControlsWithDataSources();
        }

        private void personEntfernenToolStripMenuItem_Click(object sender, EventArgs e) {
            var person = this.lstAssignedPersons.SelectedItem as InhouseOfferPerson;

            // Removing the entry raises ListChanged, which rebinds the controls; the explicit call
            // below rebinds again.
            this._internalOffer.inhouseOfferPersonsList.Remove(person);
            this.prepareControlsWithDataSources();


        }
    }
}
