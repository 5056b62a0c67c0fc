/*
 * Creates or reopens the invoice document for the open item focused in the grid. The method
 * reloads that item's cash record and stops for dunned, voided or credit-note entries. When a
 * document already exists, it either opens that document in the finance word editor or asks
 * through a dialog whether to build a new one. Building fills the shared text-editor globals,
 * loads the template for the requested form (in the customer's language when the multilingual
 * interface is on), replaces placeholders and saves. It then offers printing and a PDF copy, links
 * the other entries of the same summary group to the new document, and writes the state back to
 * the grid row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using MITETOR.Word;
using K3Daten.Data;
using K3Daten;
using MITETOR.userControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MITETOR.helperForms;
using DevExpress.Metro.Navigation;
using MITETOR.classes;
using DevExpress.Utils;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// formular selects which stored template path is used. checkBuchhaltung set to false sends
        /// an entry that is already in accounting through the reprint/new dialog instead of opening
        /// it directly. The method returns without creating anything when the dialog is cancelled,
        /// the entry is dunned, voided or a credit note, or no template matches.
        /// </summary>
        private void createQuittung(documentsProcessorInterchange.Rechnungsformular formular, bool checkBuchhaltung = true)
        {
            // Clears the tariff list cached by the cash loader singleton before a new document
            // run.
            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            K3Daten.globaleWerteTextEditor gw = K3Daten.globaleWerteTextEditor.Instance();
            // The wrapper of the focused row supplies the ID for the database lookup. It is
            // updated again at the end, and that update is what the grid shows.
            cashTermineWrapper apt = (cashTermineWrapper)gridOP.GetRow(gridOP.FocusedRowHandle);
            InvoiceRePrintOrNew.printAuswahl selection = InvoiceRePrintOrNew.printAuswahl.New;
            // The record is fetched by ID and then reloaded, so the checks below see the current
            // dunning level and document ID rather than cached values.
            tblCashTermine cash = K3Daten.dbLookUp.getCashTerminByID(apt.AutoIDCashTermin);          
            procHelper.reloadCashtermin(cash);
            // Any dunning level above zero shows a message and stops here, so invoices are only
            // built for undunned entries.
            if (cash.Mahnstufe > 0)
            {              
                XtraMessageBox.Show(this, TLS_Mahnungsformularnutzen);
                return;
            }

            //Wenn Rechnung schon vorhanden wird gefragt ob alten Löschen und neuen erstellen , ansehen oder direkt drucken
            int docID = cash.docID;
            // Set only by the dialog's NewAndDeleteOldOne choice.
            bool deleteOld = false;
            if (docID > 0)
            {
                // vorhandeneAnzeigen means the existing document opens without asking. It is true
                // only when the entry is already in accounting and checkBuchhaltung is true.
                // Example: a transferred entry called with checkBuchhaltung false gets the dialog.
                bool vorhandeneAnzeigen = false;
                bool reprint = false;
                if (cash.inBuchhaltungUebertragen)
                    vorhandeneAnzeigen = true;
                if (!checkBuchhaltung)
                    vorhandeneAnzeigen = false;

                if (!vorhandeneAnzeigen)
                {
                    // The using block disposes the dialog. Cancel leaves everything untouched.
                    using (InvoiceRePrintOrNew frmprnt = new InvoiceRePrintOrNew())
                    {
                        if (frmprnt.ShowDialog(this) == DialogResult.Cancel)
                            return;
                        if (frmprnt.Selection == InvoiceRePrintOrNew.printAuswahl.Reprint)
                            reprint = true;
                        if (frmprnt.Selection == InvoiceRePrintOrNew.printAuswahl.New)
                            selection = InvoiceRePrintOrNew.printAuswahl.New;
                        if (frmprnt.Selection == InvoiceRePrintOrNew.printAuswahl.NewAndDeleteOldOne)
                        {
                            // The old document is deleted once the new one has been saved
                            // below.
                            deleteOld = true;
                        }
                    }
                }
                // Both the accounting case and a reprint choice load the stored document by ID
                // instead of generating one, then navigate to the editor and return.
                if (vorhandeneAnzeigen || reprint)
                {
                    // The visibility check keeps the wait form from being shown twice.
                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);



                    //Vorhandene Dokument laden Anzeigen oder neues drucken
                    gw.CashRecord = null;
                    // ladeDokumentenID together with docIDZumLaden tells the editor to load an
                    // existing document. The remaining fields are reset so that no course, tariff
                    // or offer data from an earlier run stays bound.
                    globText.ladeDokumentenID = true;
                    globText.CashTermineIDListe.Clear();
                    globText.docIDZumLaden = cash.docID;
                    globText.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.bindungNurOffenePosten;
                    globText.guidKurs = Guid.Empty;
                    globText.interneKommunikationAbbruch = false;
                    globText.MainTimelineRecord = null;
                    globText.nutzeCashRecord = false;
                    globText.nutzeTarifRecord = true;
                    globText.TarifRecord = null;
                    globText.teilnehmerIDListe.Clear();
                    // The participant list holds exactly one participant, the one on the entry's
                    // tariff.
                    globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                    globText.InhouseOfferData = null;
                    globText.BestellerRecordImAngebotsWesen = null;
                    globText.AnsprechpartnerRecordImAngebotswesen = null;
                    // The editor configuration is read only after the globals above are set. Then
                    // the stored document is loaded and the finance editor wrapper is shown.
                    K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

                    K3WordEdit.Instance().loadDocID(cash.docID);
                    DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperFinanzen>(this);

                    splashScreenManager1.CloseWaitForm();

                    return;
                }
            }
            // Voided entries are refused before any generation work starts.
            if (apt.entwertet)
            {
                XtraMessageBox.Show(this, TLS_EintragentwertetKursannulierung);
                return;
            }
            if (selection != InvoiceRePrintOrNew.printAuswahl.New)
            {
                return;
            }
            // Credit notes are not produced here; a message is shown and nothing is created.
            if (cash.IsGutschrift)
            {
                XtraMessageBox.Show(this, TLS_Gutschriftseparaterstellen);
                return;
            }


            K3Daten.tblTarifeTeilnehmer tarif = cash.ReferenzTeilnehmerTarif;
            K3Daten.tblTeilnehmer teil = K3Daten.dbLookUp.getTeilnehmerByID(tarif.RefToTeilnehmer.TNID);
            // mainGuid starts as the course entry attached to the tariff itself.
            K3Daten.tblKursTimelineMainEntry mainGuid = tarif.GuidIDFromCourse;
            // For tariffs that are not permanent memberships, another tariff of the same
            // participant may carry the course. That tariff has a course entry and a
            // VerrechnungsID pointing at this tariff. If one is found, its course entry replaces
            // mainGuid.
            if (tarif.RefIDToTarif.tarifDefinition != K3Daten.tblMitgliedschaft.tarifArt.DauerMitgliedschaft)
            {
                // Loads the tariff again by its numeric ID through the default session, which is
                // the session the query below runs in.
                K3Daten.tblTarifeTeilnehmer toLook = K3Daten.dbLookUp.getTarifByID(tarif.AutoIDNMTeilnehmerTarife.ToString(), XpoDefault.Session);
                XPQuery<K3Daten.tblTarifeTeilnehmer> xps = new XPQuery<K3Daten.tblTarifeTeilnehmer>(XpoDefault.Session);
                // FirstOrDefault takes one match when several tariffs reference this one. No match
                // leaves mainGuid unchanged.
                K3Daten.tblTarifeTeilnehmer tt = xps.Where(c => c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null && c.VerrechnungsID == toLook).FirstOrDefault();
                if (tt != null && tt.GuidIDFromCourse != null)
                    mainGuid = tt.GuidIDFromCourse;
            }
            // Any exception from showing the wait form is swallowed, so generation continues
            // without it.
            try
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.ShowWaitForm();
            }
            catch
            {
            }
            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirderzeugt);

            // The return value is not used; the call only makes sure the processor instance exists
            // before the globals are filled.
            K3WordProcessor.Instance();
            // globText receives this entry's cash record, course and tariff. A null mainGuid maps
            // to Guid.Empty and no timeline record.
            globText.CashRecord = cash;
            globText.guidKurs = mainGuid == null ? Guid.Empty : mainGuid.GuidKursID;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = tarif;
            globText.MainTimelineRecord = mainGuid == null ? null : mainGuid.UpdateTimelineComplete();
            globText.isGutschrift = false;

            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);

            //Eigenschaften für Rechnungserstellung setzen            
            gw.CashRecord = cash;
            gw.ladeDokumentenID = false;
            gw.InhouseOfferData = null;
            gw.BestellerRecordImAngebotsWesen = null;
            gw.AnsprechpartnerRecordImAngebotswesen= null;
            gw.formCaller = K3Daten.globaleWerteTextEditor.FormCaller.bindungNurOffenePosten;
            // gw.guidKurs is only assigned when a course entry exists.
            if (mainGuid != null)
                gw.guidKurs = mainGuid.GuidKursID;
            gw.interneKommunikationAbbruch = false;
            // UpdateTimelineComplete is called again here, so gw and globText each hold the object
            // returned by their own call.
            gw.MainTimelineRecord = mainGuid == null ? null : mainGuid.UpdateTimelineComplete();

            gw.nutzeTarifRecord = true;
            gw.TarifRecord = tarif;
            gw.teilnehmerIDListe.Clear();
            gw.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            gw.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

            //Formular aus den globalen Variablen lesen
            bool nutzeVorlage = false;
            K3Daten.centralGeneratedDocuments.documentType doctype = K3Daten.centralGeneratedDocuments.documentType.GeneratedFromModel;
            // Without the multilingual interface, templates load in the default way. The else
            // branch loads them into the editor's RichEditControl in the customer's language.
            if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == KursOrganizer.CProperties.boolVal.falsch)
            {
                // Each form value maps to one template path, and a form whose path is empty leaves
                // nutzeVorlage false. Example: ESRRechnung with an empty ESRRechnungsvorlage ends
                // in the template error message below.
                if (formular == documentsProcessorInterchange.Rechnungsformular.rechungMitVorlage && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                }
                if (formular == documentsProcessorInterchange.Rechnungsformular.rechungOhneVorlage && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                }
                if (formular == documentsProcessorInterchange.Rechnungsformular.tarifeReport && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                }
                if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                }
                if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnungReport && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                }
                if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnungAlternative && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                    nutzeVorlage = true;
                    doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                }

                if (!nutzeVorlage)
                {
                    XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                    return;
                }
                // Placeholders are replaced before saving, so the saved document holds this
                // entry's values.
                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                K3WordEdit.Instance().saveRechnung(doctype);
                // If the abort flag is set by now, the run ends here without navigation, printing
                // or group linking.
                if (globText.interneKommunikationAbbruch)
                {
                    return;
                }
            }
            else
            {
                DevExpress.XtraRichEdit.RichEditControl result = null;
                K3Daten.languageChoise.languages chosenLanguage;

                // If the editor holds no text or reading the RTF throws, a message is shown and
                // no document is created, so the loop only ends on a loaded, non-empty
                // document.
                while (true)
                {
                    result = K3WordEdit.Instance().TextEditor;
                    // The language comes from the tariff when the setting marks the tariff as
                    // defining it; otherwise it comes from the participant.
                    chosenLanguage = publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == KursOrganizer.CProperties.customerLanguageChooseFrom.tarifDefinierend ?
                                cash.ReferenzTeilnehmerTarif.CustomerLanguage :
                                cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage;

                    if (formular == documentsProcessorInterchange.Rechnungsformular.rechungMitVorlage && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                    }
                    if (formular == documentsProcessorInterchange.Rechnungsformular.rechungOhneVorlage && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                    }
                    if (formular == documentsProcessorInterchange.Rechnungsformular.tarifeReport && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                    }
                    if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                    }
                    if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnungReport && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                    }
                    if (formular == documentsProcessorInterchange.Rechnungsformular.ESRRechnungAlternative && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {
                        K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, result, chosenLanguage);
                        nutzeVorlage = true;
                        doctype = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                    }

                    if (!nutzeVorlage)
                    {
                        XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                        return;
                    }
                    try
                    {
                        // Reading RtfText inside the try sends unreadable editor content to the
                        // catch.
                        string textEditor = result.RtfText;
                        if (System.String.IsNullOrEmpty(result.Text))
                        {
                            XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                            if (splashScreenManager1.IsSplashFormVisible)
                                splashScreenManager1.CloseWaitForm();
                            return;
                        }
                    }
                    catch
                    {
                        result = null;
                        XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                        if (splashScreenManager1.IsSplashFormVisible)
                            splashScreenManager1.CloseWaitForm();
                        return;
                    }
                    break;
                }

                // The chosen language is applied to all language items only while placeholders are
                // replaced and the document is saved. It is then reset to German, so later screens
                // do not keep the customer's language.
                K3Daten.languageChoise.setAllLanguageItems(chosenLanguage);
                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                K3WordEdit.Instance().saveRechnung(doctype);
                K3Daten.languageChoise.setAllLanguageItems(K3Daten.languageChoise.languages.Deutsch);
            }

            if (!nutzeVorlage)
            {
                XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                splashScreenManager1.CloseWaitForm();
                return;
            }

            // Checked here because the multilingual branch does not test the abort flag after
            // saving.
            if (globText.interneKommunikationAbbruch)
            {
                if (splashScreenManager1.IsSplashFormVisible)
                    splashScreenManager1.CloseWaitForm();
                return;
            }
            // docID was read before generation, so the delete targets the previous document, not
            // the one just saved.
            if (deleteOld)
                XpoDefault.Session.Delete(K3Daten.dbLookUp.getDocumentByID(docID));
            // globText.docIDZumLaden is used as the new document's ID here and again for the group
            // linking below. The document is loaded, the participant's document list is refreshed
            // and the finance editor is opened.
            K3WordEdit.Instance().loadDocID(globText.docIDZumLaden);      
            K3WordEdit.Instance().reloadDocList(apt.TNID);
            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperFinanzen>(this);
            splashScreenManager1.CloseWaitForm();
            // Direct printing is offered only after the editor shows the document. Answering No
            // leaves it open.
            if (XtraMessageBox.Show(this, TLS_DirektdruckenFrage, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
                K3WordEdit.Instance().printLoadedDocumentDirect();

            // The PDF export looks up the document through the cash record's docID. Any failure
            // shows a generic message, and the steps after it still run.
            if (PropertiesClass.NutzePDFWandlungBeiRechnungserstellung == KursOrganizer.CProperties.boolVal.richtig)
            {
                try
                {
                    int docID2 = cash.docID;
                    K3Daten.centralGeneratedDocuments doc = K3Daten.dbLookUp.getDocumentByID(docID2);
                    savePdfCopy(doc, null);
                }
                catch
                {
                    XtraMessageBox.Show(this, TLS_FehlerinVerarbeitungaufgetreten);
                }
            }

            // Reloading brings the record up to date with the database before its group and ESR
            // fields are read.
            XpoDefault.Session.Reload(cash);
            // A group number above zero means several cash entries share one summary invoice.
            if (cash.GroupForSummaryInt > 0)
            {
                using (UnitOfWork uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {
                    XPQuery<K3Daten.tblCashTermine> xpq = new XPQuery<K3Daten.tblCashTermine>(XpoDefault.Session);
                    // Selects every entry with the same group number and dunning level, which
                    // includes the current entry itself.
                    IQueryable<K3Daten.tblCashTermine> cashes = xpq.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe);
                    // newDoc is the saved document fetched inside the unit of work, so copies can
                    // be created in the same unit.
                    K3Daten.centralGeneratedDocuments newDoc = uow.FindObject<K3Daten.centralGeneratedDocuments>(DevExpress.Data.Filtering.CriteriaOperator.Parse("centralStorageID = ?", globText.docIDZumLaden));

                    if (!splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormDescription(TLS_Rechnungenschreiben);
                    // Every entry in the group is pointed at the new document ID. Entries of other
                    // participants also get their own copy.
                    foreach (var row in cashes)
                    {
                        K3Daten.procHelper.reloadCashtermin(row);
                        row.docID = globText.docIDZumLaden;
                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.aenderung, row.repGuid);
                        row.Save();

                        // Entries of the invoiced participant share the original document; entries
                        // of other participants get a copy. Example: group entries for
                        // participants A (invoiced) and B produce one copy named after the
                        // original with " Kopie für B" appended.
                        if (teil.TNID != row.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                        {
                            K3Daten.centralGeneratedDocuments nd = new K3Daten.centralGeneratedDocuments(uow);
                            nd.boundToCourse = newDoc.boundToCourse;
                            nd.boundToSingleCourseGuid = newDoc.boundToSingleCourseGuid;
                            nd.Creator = newDoc.Creator;
                            nd.doc = newDoc.doc;
                            nd.docDate = newDoc.docDate;
                            nd.docExt = newDoc.docExt;
                            nd.DocName = newDoc.DocName + " Kopie für " + row.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                            // Removing every ".docx" and appending one leaves a single extension
                            // at the end. Example: "Rechnung.docx Kopie für B" becomes "Rechnung
                            // Kopie für B.docx".
                            nd.DocName = nd.DocName.Replace(".docx", "");
                            nd.DocName = nd.DocName + ".docx";
                            nd.isBoundToCourse = newDoc.isBoundToCourse;
                            K3Daten.tblTeilnehmer tln = uow.GetObjectByKey<K3Daten.tblTeilnehmer>(row.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                            nd.RefTotblTeilnehmerGD = tln;
                            nd.topic = newDoc.topic;
                            nd.DocumentType = newDoc.DocumentType;
                            uow.Save(nd);
                            // With replication on, the copy gets a fresh replication GUID and a
                            // "new" entry. It is then saved again so the GUID is stored.
                            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                nd.repGuid = K3Daten.streamHelper.getGuid();
                                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.centralGeneratedDocuments, K3Daten.replikationsStatus.repStatus.neu, nd.repGuid);
                                uow.Save(nd);
                            }

                            // row was selected by cash's group number, so this holds for every
                            // row. It copies cash's ESR state onto the group member.
                            if (cash.GroupForSummaryInt == row.GroupForSummaryInt)
                            {
                                row.processedSpecialESR = cash.processedSpecialESR;
                                row.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                                row.ESRCodierZeileLang = cash.ESRCodierZeileLang;

                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.aenderung, row.repGuid);
                                row.Save();
                            }
                            // Each copy is committed on its own. The cached wrapper of that entry
                            // is then refreshed from the record.
                            uow.CommitChanges();
                            // SingleOrDefault returns null when the entry is not in the loaded
                            // wrapper list.
                            K3Daten.Data.cashTermineWrapper apo = K3Daten.Data.CashLoaders.Instance().cashWrapperList.Where(c => row.AutoIDCashTermin == c.AutoIDCashTermin).SingleOrDefault();
                            K3Daten.Data.CashLoaders.copyCashTerminToWrapper(apo, row);
                        }

                    }
                    if (splashScreenManager1.IsSplashFormVisible)
                        splashScreenManager1.CloseWaitForm();
                }
            }
            // The focused entry is marked as processed for ESR and saved, with a replication entry
            // when replication is on. It is then copied into its grid wrapper so the refreshed row
            // shows the new state.
            cash.processedSpecialESR = true;
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine, K3Daten.replikationsStatus.repStatus.aenderung, cash.repGuid);
            cash.Save();
            K3Daten.Data.CashLoaders.copyCashTerminToWrapper(apt, cash);
            gridOP.RefreshRow(gridOP.FocusedRowHandle);
        }
    }
}
