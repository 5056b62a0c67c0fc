namespace MITETOR.Booking {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using DevExpress.XtraScheduler.UI;
    using System.Linq;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors;
    using K3Daten;
    using Data = K3Daten.Data;
    using MITETOR.helperForms;
    using static MITETOR.Word.documentsProcessorInterchange;
    using KursOrganizer;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraEditors.Repository;
    using MITETOR.classes;
    using DevExpress.XtraCharts;
    using MITETOR.ParticipantsExtensions;
    using MITETOR.Word;
    using MITETOR.Modules;
    using Subsembly.Sepa;
    using System.Drawing.Printing;
    using DevExpress.Xpo;

    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten {
        #region Globale Variablen
        #endregion

        private void rechnungsmaskeToolStripMenuItem_Click(object sender, EventArgs e) {

            if (!publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung)
                if (Datenbank.Login.frm_login.Instance().User != "admin" ||
                    !Benutzerrechte.Instance().UserPropertiesFile.DarfNachträglicheRechnungslegungNutzen) {
                XtraMessageBox.Show(this, TLS_FunktionstehtnichtzurVerfuegung);
                return;
            }

            var indices = gridAktuelleAnmeldungen.GetSelectedRows();
            List<DataRepresentationParticipantslist> dRows = new List<DataRepresentationParticipantslist>();
            for (int i = 0; i < indices.Length; i++) {
                var row = (DataRepresentationParticipantslist)(gridAktuelleAnmeldungen.GetRow(indices[i]));
                if (!row.IsWebAnmeldungUnprocessed)
                    dRows.Add(row);
            }

            foreach(DataRepresentationParticipantslist data in dRows) {

                if (data == null) {
                    XtraMessageBox.Show(this, TLS_ErstPersonwaehlenzumUmbuchen);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if (!(data.NachtraeglicheRechnungslegung)) {
                    XtraMessageBox.Show(this, TLS_Rechnungwurdebereitserzeugt);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if (data.IsWebAnmeldungUnprocessed) {
                    XtraMessageBox.Show(this, TLS_VorgemerkteWebanmeldungenFehler);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if ((data.Leiter | data.Assi)) {
                    XtraMessageBox.Show(this, TLS_KursleiterAssistentverwalten);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                var tarif = data.Contract;

                if (tarif == null) {
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }
            }

            foreach (DataRepresentationParticipantslist result in dRows) {

                frmBookingTarifSpecs.Instance().massTeilnehmerBookingList.Clear();
                frmBookingTarifSpecs.Instance().MassBookingWithSameValues = false;

                BookingMethods.keineVertragsverwaltungErstellen = true;

                if (result == null) {
                    XtraMessageBox.Show(this, TLS_ErstPersonwaehlen);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if (!(result.NachtraeglicheRechnungslegung)) {
                    XtraMessageBox.Show(this, TLS_Rechnungbereitserzeugt2);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if (result.IsWebAnmeldungUnprocessed) {
                    XtraMessageBox.Show(this, TLS_Webanmeldungen2);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                if ((result.Leiter | result.Assi)) {
                    XtraMessageBox.Show(this, TLS_UmbuchenFehler);
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                tblTarifeTeilnehmer tarif = result.Contract;

                if (tarif == null) {
                    BookingMethods.keineVertragsverwaltungErstellen = false;
                    return;
                }

                var teilnehmerGebucht = dtDistinctTeilnehmer.Where(c => c.storno == false && c.TNID == tarif.RefToTeilnehmer.TNID);

                if (teilnehmerGebucht.Count() > 1) {
                    if (XtraMessageBox.Show(this, TLS_Persondoppeltgebucht, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No) {
                        BookingMethods.setCourseUnitsDuringBooking(tarif, true);
                        BookingMethods.keineVertragsverwaltungErstellen = false;
                        return;
                    }
                }

                if (tarif.getFieldExtensions(tarif.fieldExtensions).CustomDataExtension.Count > 0) {

                    var cd = tarif.getFieldExtensions(tarif.fieldExtensions).CustomDataExtension;

                    var mapperContains = (publicProperties.Instance().PropertiesClass.CustomDataInDerTeilnehmerlisteMitRabattkartenVerknüpfung.Select(c => c.RollenName)).ToList();

                    CustomFieldExtensions cdExtValue = cd.Where(c => mapperContains.Contains(c.value)).FirstOrDefault();

                    if (cdExtValue != null) {

                        var idMb = (from t in publicProperties.Instance().PropertiesClass.CustomDataInDerTeilnehmerlisteMitRabattkartenVerknüpfung
                                    where cdExtValue.value.ToString() == t.RollenName
                                    select t.IDMitgliedschaft);

                        if (idMb.Count() > 1) {
                            var mtship = dbLookUp.getMitgliedschaftByID(idMb.FirstOrDefault());
                            bookPersonMembership(mtship, tarif.RefToTeilnehmer, idMb.ToList());
                        } else {
                            var mtship = dbLookUp.getMitgliedschaftByID(idMb.FirstOrDefault());
                            if (mtship != null)
                                bookPersonMembership(mtship, tarif.RefToTeilnehmer);
                        }
                    }
                }

                BookingMethods.keineVertragsverwaltungErstellen = true;
                BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract = result.Contract;
                BookingMethods.BestellerID = result.Contract.Besteller;
                addPersonToCourse();
                BookingMethods.BestellerID = null;
                BookingMethods.tarifToSetFromBookingFormForAvoidCreatingContract = null;
                BookingMethods.keineVertragsverwaltungErstellen = false;
            }
        }

        private void lblAnsichtTeilnehmerlisteLaden_Click(object sender, EventArgs e) {
            InitializePopupMenuTeilnehmerListenAnsicht();

            popupMenuTeilnehmerlistenAnsichtLaden.ShowPopup(lblAnsichtTeilnehmerlisteLaden.PointToScreen(new System.Drawing.Point(0, lblAnsichtTeilnehmerlisteLaden.Height)));
        }

        private void toolStripMenuItemTeilnehmerListenAnsichtSpeichern_Click(object sender, EventArgs e) {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog()) {
                saveFileDialog.InitialDirectory = System.IO.Path.Combine(streamHelper.AssemblyDirectory, "xml");
                saveFileDialog.Filter = "k:3 GridTemplate (*.BookingTNListenAnsichten)|*.BookingTNListenAnsichten";

                if (saveFileDialog.ShowDialog(this) == DialogResult.Cancel) return;

                gridViewTeilnehmerListe.SaveLayoutToXml(saveFileDialog.FileName);

                centralStorageEngine storageEngine = new centralStorageEngine();

                System.IO.FileInfo finfo = new System.IO.FileInfo(saveFileDialog.FileName);

                storageEngine.topic = finfo.Name;
                storageEngine.DocName = finfo.Name;
                storageEngine.docExt = finfo.Extension;
                storageEngine.doc = HelperClassStreamHelper.GetBuffer(gridAktuelleAnmeldungen);

                storageEngine.Save();

                finfo.Delete(); // Datei nicht mehr benötigt... Temporär angelegt...
            }
        }

        private void lblUngebundenerVersand_Click(object sender, EventArgs e) {
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == UserProperties.Rechte.Kein) {
                XtraMessageBox.Show(this, TLS_EingeschraenkteRechte);
                return;
            }

            globaleWerteTextEditor globalText = globaleWerteTextEditor.Instance();

            if (string.IsNullOrEmpty(globalText.Anmeldebestaetigungsformular)) {
                XtraMessageBox.Show(this, TLS_Anmeldebestaetigungsformular);
                return;
            }

            tblKursTimelineMainEntry selectedCourseEntry;
            if (!EnsureSelectedCourse(out selectedCourseEntry)) {
                return;
            }

            if (selectedCourseEntry.GuidKursID.ToString() != txtSelectedCourse.Tag.ToString()) {
                MITETOR.UI.CommonControls.ControlExtensions.ShowWarning(this, TLS_Kursnochmalswaehlen);
                return;
            }

            globalWerte.kursGuidID = selectedCourseEntry.GuidKursID;
            globalWerte.MainTimelineAuswahl = selectedCourseEntry;

            globText.MainTimelineRecord = globalWerte.MainTimelineAuswahl;
            globText.guidKurs = globalWerte.kursGuidID;
            globalWerte.mailingReceiversFromCentralList.Clear();
            globText.mailingReceiversFromCentralList.Clear();
            Data.CashLoaders.Instance().personenDesKursesPublic.Clear();
            Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();

            var indices = gridAktuelleAnmeldungen.GetSelectedRows();

            string benutzterBesteller = string.Empty;

            List<tblTarifeTeilnehmer> sumTarifes = new List<tblTarifeTeilnehmer>();
            List<int> sumNMS = new List<int>();
            List<tblNMKurseTeilnehmer> nm = new List<tblNMKurseTeilnehmer>();
            List<tblTeilnehmer> teilnehmerl = new List<tblTeilnehmer>();

            bool performed = false;

            if (PropertiesClass.NutzeFlexibleEmailAuswahlBeiVersand) {

                var indicesF = gridAktuelleAnmeldungen.GetSelectedRows();

                if (indicesF.Length == 0) {
                    MITETOR.UI.CommonControls.ControlExtensions.ShowWarning(this, TLS_EinigeTeilnehmerwaehlen);
                    return;
                }

                List<DataRepresentationParticipantslist> selectedRows = indicesF.Select(row => (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(row))
                                       .ToList().Where(user => user.IsWebAnmeldungUnprocessed == false).ToList();

                var participantsL = selectedRows.Where(user => user.Teilnehmer || user.Nachholer || user.storno).ToList();
                var leadersL = selectedRows.Except(participantsL).Where(user => user.Teamleiter || user.Assistent || user.WarteListe || user.Unentschlossen).ToList();

                if (leadersL.Count == 0 && participantsL.Count == 0) {
                    splashScreenManager1.CloseWhenShown();
                    MITETOR.UI.CommonControls.ControlExtensions.ShowWarning(this, TLS_FuerEmailgueltigeTeilnehmerwaehlen);
                    return;
                }

                if (leadersL.Count > 0 && participantsL.Count > 0) {
                    splashScreenManager1.CloseWhenShown();
                    MITETOR.UI.CommonControls.ControlExtensions.ShowWarning(this, TLS_Mischversandnichterlaubt);
                    return;
                }

                var res = this.GetBestellerAndTeilnehmerIdListeInteractively(participantsL.Count > 0 ? participantsL : leadersL);

                if (res != null && res.Any()) {

                    foreach (var row in res.Keys) {

                        var tn = row.Participant;

                        var befE = res[row] ?? "";

                        if (data.mailingList.ContainsKey(tn)) {
                            data.mailingList[tn] = befE;
                        } else {
                            data.mailingList.Add(tn, befE);
                        }

                        Data.CashLoaders.Instance().personenDesKursesPublic.Add(tn.TNID);

                        if (row.Booking != null) {
                            sumTarifes.Add(row.Booking);
                        }

                    }
                }

                performed = true;


                if (sumTarifes.Count > 0 && sumNMS.Count == 0) {
                    checkAttachmentRules(getKursTimelineMainEntry(false).GuidKursID);
                    documentCreator.createDocumentsAndEMail(sumTarifes, splashScreenManager1, PropertiesClass, Rechnungsformular.Kursbestätigung, this);
                }
            } else {
                for (int i = 0; i < indices.Length; i++) {
                    var row = (DataRepresentationParticipantslist)(gridAktuelleAnmeldungen.GetRow(indices[i]));
                    if (row != null) {
                        if (row.IsWebAnmeldungUnprocessed == false) {
                            var tarif = dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
                            if (tarif != null) sumTarifes.Add(tarif);
                            else
                            if (row.Teamleiter == false) {
                                sumNMS.Add(row.IDNMTable);
                                nm.Add(DevExpress.Xpo.XpoDefault.Session.GetObjectByKey<tblNMKurseTeilnehmer>(row.IDNMTable));
                            }
                        }
                    }
                }

                if ((sumNMS.Count > 0 && sumTarifes.Count > 0)) XtraMessageBox.Show(this, TLS_Mischversandnichterlaubt);

                if (sumTarifes.Count > 0 && sumNMS.Count == 0) {
                    checkAttachmentRules(getKursTimelineMainEntry(false).GuidKursID);
                    documentCreator.createDocumentsAndEMail(sumTarifes, splashScreenManager1, PropertiesClass, Rechnungsformular.Kursbestätigung, this);
                }
                if (sumTarifes.Count == 0 && sumNMS.Count > 0) {
                    documentCreator.createDocumentsAndEMail(sumTarifes, splashScreenManager1, PropertiesClass, Rechnungsformular.Kursbestätigung, this, false, nm);
                }
            }

            reloadDistinctTeilnehmer();

            dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

            setGroupCaption();
        }

        private void alleOffenenAbrechnungenAnzeigenToolStripMenuItem_Click(object sender, EventArgs e) {

            if (!publicProperties.Instance().PropertiesClass.NutzeBuchungsOptionErweiterungMitBuchungOhneRechnung) {
                XtraMessageBox.Show(this, TLS_Funktionnichtaktiviert);
                return;
            }

            using (OffeneAbrechnungen f = new OffeneAbrechnungen()) {
                if (f.ShowDialog(this) == DialogResult.OK) {
                    var endabrechnung = f.SelectedData;
                    for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++) {
                        var row = (tblKursTimelineMainEntry)(advBandedGridaktuelleKurse.GetRow(i));
                        try {
                            if (row.GuidKursID.ToString() == endabrechnung.KursObject.GuidKursID.ToString()) {
                                advBandedGridaktuelleKurse.FocusedRowHandle = i;
                                advBandedGridaktuelleKurse_RowClick(this, null);
                                break;
                            }
                        } catch {
                        }
                    }
                }
            }
        }

        private void vertragsverwaltungAllerGefiltertenKurseKeineKursprodukteNurVertragsprodukteToolStripMenuItem_Click(object sender, EventArgs e) {

            globalWerte.mailingReceiversFromCentralList.Clear();

            data.contractFilter.Clear();

            List<tblKursTimelineMainEntry> lData = new List<tblKursTimelineMainEntry>();

            for (int i = 0; i < advBandedGridaktuelleKurse.RowCount; i++) {
                if (!(advBandedGridaktuelleKurse.IsGroupRow(i)))
                    lData.Add((tblKursTimelineMainEntry)advBandedGridaktuelleKurse.GetRow(i));
            }

            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Datenwerdenaufbereitet);

            int id = 0;
            XPQuery<tblTarifeTeilnehmer> xp = new XPQuery<tblTarifeTeilnehmer>(DevExpress.Xpo.XpoDefault.Session);
            foreach (tblKursTimelineMainEntry row in lData) {

                dtDistinctTeilnehmer =
                    loadDistinctTeilnehmer(row.GuidKursID, DateTime.Today.AddDays(-1), DateTime.MaxValue.AddDays(-20));

                foreach (var student in dtDistinctTeilnehmer) {
                    if (!student.storno && student.Contract!=null) { 
                        var contract = student.Contract;
                        if (contract != null) {
                            if (contract.VerrechnungsID != null) {
                                if (contract.Expired == false) {
                                    id = contract.VerrechnungsID.AutoIDNMTeilnehmerTarife;
                                    data.contractFilter.Add(id);
                                }
                            }
                        }
                    }
                }
            }

            globaleWerte.Instance().vertragsMaskenLaden=true;

            splashScreenManager1.SetWaitFormDescription(TLS_Vertragsverwaltungwirdgeladen);

            werte.VertragsMaskenFunktion = globaleWerte.vertragsMaskenDarstellung.NurVertragsProdukte;

            DevExpress.Metro.Navigation.Navigation.GoTo<verlaengerungsCheck>(this);

            splashScreenManager1.CloseWaitForm();

            data.contractFilter.Clear();
        }

        private void tileItemToDoList_ItemClick(object sender, TileItemEventArgs e) {

            if(!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_LadenderToDoListe);

            globaleWerte.Instance().GuidForToDoList = Guid.Empty;

            if (publicProperties.Instance().PropertiesClass.ToDoMaskenOpenTarget == CProperties.toDoFormOpenMEchanism.BookingMask)
                DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Modules.ToDoListItemsLister>(this);
            else {

                MITETOR.Modules.ToDoListItemsLister tdmask = new ToDoListItemsLister();
                tdmask.Show(this);
            }

            splashScreenManager1.CloseWaitForm();
        }

        private void barButtonItemPruefungsliste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            this.SetupGlobalCourseDataAndGotoReport<MITETOR.Modules.reportViewerPruefungsliste>();

        }

        private void lblExtendedSearch_Click(object sender, EventArgs e) {

            ExtendedSearchMask exMask = new ExtendedSearchMask();
            exMask.loadForm();

            if (exMask.ShowDialog(this) == DialogResult.OK) {
                if (exMask.selectedTN > 0) {
                    var tn = dbLookUp.getTeilnehmerByID(exMask.selectedTN);
                    refreshGridAndSelectTeilnehmer(tn);
                }
            }

            
        }

        private void barButtonItemWeitereTeilnehmerListe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.SetupGlobalCourseDataAndGotoReport<MITETOR.Modules.reportViewerWeitereTeilnehmerliste>();
        }

        private void barButtonItemWeitereAnwesenheitsliste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            this.SetupGlobalCourseDataAndGotoReport<MITETOR.Modules.reportViewerWeitereAnwesenheiten>();

        }

        private void kundenkontoToolStripMenuItem_Click(object sender, EventArgs e) {
            var pers = (tblTeilnehmer)(gridViewTeilnehmerListe.GetFocusedRow());
            if (pers == null) return;
            tblTeilnehmer besteller=null;
            int bestellerID = 0;
            try {
                besteller = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(pers.Reference);
                bestellerID = besteller.TNID;
            } catch {

            }

            using (MITETOR.helperForms.CustomerBalances balancesFrm = new MITETOR.helperForms.CustomerBalances(pers.TNID, bestellerID)) {
                balancesFrm.ShowDialog(this);
            }

        }

        private void ansprechpartnerEditierenToolStripMenuItem_Click(object sender, EventArgs e) {
            
            var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(gridAktuelleAnmeldungen.FocusedRowHandle);
            if (row == null) return;

            var tarif = row.Contract;

            if (tarif == null) return;

            tblTeilnehmer tn = null;

            frmPeopleHelper frmPe = new frmPeopleHelper(row.Contract.RefToTeilnehmer.GroupIndex) { Text = "Ansprechpartner wählen" };

            if (frmPe.ShowDialog(this) == DialogResult.OK) {
                tn = frmPe.teilnehmerAuswahl;

                if (tn != null) {
                    tarif.Applicant = tn;
                    tarif.Save();
                    reloadDistinctTeilnehmer();
                    advBandedGridaktuelleKurse_RowClick(this, null);
                }
            }

        }


        /// <summary>
        /// With the Moodle attachment method the user may pick attachments for the course mails
        /// (the file selector keeps them until sent); every other method needs nothing here.
        /// </summary>
        private bool checkAttachmentRules(Guid kursGuid) {
            if (publicProperties.Instance().PropertiesClass.MethodeFürEmailAnhänge != CProperties.systemFürEmailAnhänge.moodleTemporäreEmailAnhängeverwendenalsAnhängeKursreferenten)
                return true;

            var auswahl = K3FileExchange.FileSelector.Instance();
            if (XtraMessageBox.Show(this, TLS_Anhaengehinzufuegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                auswahl.loadDocsFormStorage(kursGuid);
                auswahl.ShowDialog(this);
            } else {
                auswahl.dictPdfDocsKursPoolDefinedDocs.Clear();
                auswahl.dictPdfDocsAdHocAttachments.Clear();
            }
            return true;
        }

        /// <summary>
        /// Sends the booking confirmation for the selected registrations, or the waiting-list
        /// confirmation for selected waiting-list entries (not both at once).
        /// </summary>
        private void lblBestaetigung_Click(object sender, EventArgs e) {
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == UserProperties.Rechte.Kein) {
                XtraMessageBox.Show(this, TLS_DarfFunktionnichtnutzen);
                return;
            }
            if (string.IsNullOrEmpty(globText.Anmeldebestaetigungsformular)) {
                XtraMessageBox.Show(this, TLS_FehlerAnmeldebestaetigungsformular);
                return;
            }
            if (!EnsureSelectedCourse(out tblKursTimelineMainEntry kurs))
                return;

            var vertraege = new List<tblTarifeTeilnehmer>();
            var wartende = new List<tblNMKurseTeilnehmer>();
            foreach (int index in gridAktuelleAnmeldungen.GetSelectedRows()) {
                var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetRow(index);
                if (row == null || row.IsWebAnmeldungUnprocessed || row.Teamleiter) continue;
                var vertrag = row.Contract ?? dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife);
                if (vertrag != null && !row.storno)
                    vertraege.Add(vertrag);
                else if (row.WarteListe && row.IDNMTable > 0)
                    wartende.Add(XpoDefault.Session.GetObjectByKey<tblNMKurseTeilnehmer>(row.IDNMTable));
            }
            if (vertraege.Count > 0 && wartende.Count > 0) {
                XtraMessageBox.Show(this, TLS_Mischversandistnichterlaubt);
                return;
            }
            if (vertraege.Count == 0 && wartende.Count == 0) {
                XtraMessageBox.Show(this, TLS_KeinegebuchtenPersonengefunden);
                return;
            }

            checkAttachmentRules(kurs.GuidKursID);
            if (vertraege.Count > 0) {
                documentCreator.createDocumentsAndEMail(vertraege, splashScreenManager1, PropertiesClass, Rechnungsformular.Anmeldebestätigung, this, false);
                foreach (var vertrag in vertraege) {
                    vertrag.anmeldungGenerated = true;
                    vertrag.Save();
                }
            } else
                documentCreator.createDocumentsAndEMail(new List<tblTarifeTeilnehmer>(), splashScreenManager1, PropertiesClass, Rechnungsformular.Wartelistenbestätigung, this, false, wartende);

            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            reloadDistinctTeilnehmer();
        }

        /// <summary>
        /// The invoice document of the focused contract (course or tariff invoice).
        /// </summary>
        private void toolStripRechnungMitgliedschaft_Click(object sender, EventArgs e) {
            var historie = (BookingHistory)gridBookedMembership.GetFocusedRow();
            if (historie == null) return;
            rechnungsformularErzeugen(dbLookUp.getTarifByID(historie.AutoIDNMTeilnehmerTarife));
        }

        private void rechnungsformularErzeugen(tblTarifeTeilnehmer vertrag) {
            if (vertrag == null) {
                XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            if (vertrag.documentGenerated && XtraMessageBox.Show(this, TLS_Dokumentschonerzeugt, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            Rechnungsformular formular = vertrag.GuidIDFromCourse == null ? Rechnungsformular.Tarifrechnung : Rechnungsformular.KursRechnung;
            documentCreator.createDocumentsAndEMail(new List<tblTarifeTeilnehmer> { vertrag }, splashScreenManager1, PropertiesClass, formular, this, false);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            vertrag.documentGenerated = true;
            vertrag.Save();
        }

        /// <summary>
        /// Entries of the registrations menu that have no click handler of their own.
        /// </summary>
        private void AnmeldungenKontext_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            AnmeldungenKontext.Close();
            if (e.ClickedItem == stripDelFromList)
                deletePersonFromKurs();
            else if (e.ClickedItem == termineDesTeilnehmersToolStripMenuItem)
                showAppointmentHistorieOfSelectedParticipant();
            else if (e.ClickedItem == briefFormularNutzenToolStripMenuItem)
                eMailSchreiben();
            else if (e.ClickedItem == toolStripRechnungsformularAufrufen) {
                var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
                if (row != null && !row.IsWebAnmeldungUnprocessed)
                    rechnungsformularErzeugen(row.Contract ?? dbLookUp.getTarifByID(row.AutoIDNMTeilnehmerTarife));
            }
        }

        private void contextKursDetails_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (e.ClickedItem == stripKursDetailsPopup) {
                contextKursDetails.Close();
                showKursDetails();
            }
        }

        /// <summary>
        /// Letter or e-mail to the person of the focused registration.
        /// </summary>
        private void eMailSchreiben() {
            var row = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
            if (row == null || row.IsWebAnmeldungUnprocessed) return;
            tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(row.TNID);
            if (teilnehmer == null) return;
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == UserProperties.Rechte.Kein) {
                XtraMessageBox.Show(this, TLS_DarfFunktionnichtnutzen);
                return;
            }

            globText.ResetBookingValues(globaleWerteTextEditor.FormCaller.MailversandVomKontakt, true);
            globText.guidKurs = new Guid(row.GuidKursID);
            globText.MainTimelineRecord = getKursTimelineMainEntry(false);
            globText.nutzeCashRecord = false;
            globText.nutzeTarifRecord = true;
            globText.TarifRecord = row.Contract ?? dbLookUp.getTarifByIDAndTNID(globText.guidKurs, teilnehmer.TNID.ToString());
            globText.teilnehmerIDListe.Clear();
            globText.teilnehmerIDListe.Add(teilnehmer.TNID);
            globText.TeilnehmerRecord = teilnehmer;
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.Word.K3WordEdit>(this);
        }

        private void eMailSendenToolStripMenuItem_Click(object sender, EventArgs e) {
            eMailSchreiben();
        }

        /// <summary>
        /// Letter or e-mail to everyone in the course's list.
        /// </summary>
        private void eMailAnAlleSendenToolStripMenuItem_Click(object sender, EventArgs e) {
            gridAktuelleAnmeldungen.SelectAll();
            SendMailToSelectedCourseParticipants();
        }

    }
}
