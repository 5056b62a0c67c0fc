using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using System.Data.SqlClient;

using K3Daten;

using K3Daten.Data;
using KursOrganizer;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Xpo;

using DevExpress.XtraPrinting;
using DevExpress.XtraLayout;
using DevExpress.Metro.Navigation;
using K3Daten.PriceClasses;

namespace MITETOR.Modules 
{
    /// <summary>
    /// User control zum buchen der offenen Posten
    /// </summary>
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, IUpdateBuchhaltungLexware 
    {
        /// <summary>
        /// Prints the reminders of the reminder tab: one focused reminder opens its document in the
        /// editor (createMahnung); several selected ones are printed together.
        /// </summary>
        private void navBarItemMahnungDrucken_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 2 || gridViewMahnungen.GetFocusedRow() == null)
            {
                XtraMessageBox.Show(this, TLS_Mahnungenauswaehlen);
                return;
            }

            int[] auswahl = gridViewMahnungen.GetSelectedRows();
            if (auswahl.Length <= 1)
            {
                // The reminder form createMahnung knows: its template (Mahnung1) serves every level.
                createMahnung(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.MahnungErsteMahnstufe);
                return;
            }

            CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
            System.Collections.Generic.List<cashTermineWrapper> mahnungen = new System.Collections.Generic.List<cashTermineWrapper>();
            foreach (int zeile in auswahl)
            {
                cashTermineWrapper mahnung = (cashTermineWrapper)gridViewMahnungen.GetRow(zeile);
                procHelper.reloadCashtermin(mahnung);
                mahnungen.Add(mahnung);
            }
            MITETOR.classes.documentCreator.createInvoiceDocumentsAndEMail(mahnungen, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.ErsteMahnung, MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Mahung,
                splashScreenManager1, PropertiesClass, MITETOR.classes.documentCreator.documentOutput.Print, this, this);
            gridControlMahnungen.RefreshDataSource();
        }

        private void createMahnung(MITETOR.Word.documentsProcessorInterchange.Rechnungsformular formular, bool checkBuchhaltung = true)
        {
            K3Daten.Data.CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();

            globaleWerteTextEditor globTextCash = globaleWerteTextEditor.Instance();
            cashTermineWrapper t = (cashTermineWrapper)gridViewMahnungen.GetRow(gridViewMahnungen.FocusedRowHandle);
            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl auswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
            int oldDocID = 0;
            tblCashTermine cash = dbLookUp.getCashTerminByID(t.AutoIDCashTermin);

            procHelper.reloadCashtermin(cash);


            if (cash.Mahnstufe == 0)
            {
                XtraMessageBox.Show(this, TLS_DiesistkeineMahnung);

                return;
            }

            if (cash.docID > 0)
            {
                bool gehAlsoNeu = false;
                bool gehAlsoReprint = false;
                if (cash.inBuchhaltungUebertragen) gehAlsoNeu = true;

                if (!checkBuchhaltung) gehAlsoNeu = false;

                if (!gehAlsoNeu)
                {
                    using (MITETOR.helperForms.InvoiceRePrintOrNew irpFrm = new MITETOR.helperForms.InvoiceRePrintOrNew())
                    {
                        if (irpFrm.ShowDialog(this) == DialogResult.Cancel) return;

                        if (irpFrm.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
                        {
                            gehAlsoReprint = true;
                        }

                        if (irpFrm.Selection == helperForms.InvoiceRePrintOrNew.printAuswahl.New)
                        {
                            auswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                        }


                        if (irpFrm.Selection == helperForms.InvoiceRePrintOrNew.printAuswahl.NewAndDeleteOldOne)
                        {
                            oldDocID = cash.docID;
                        }
                    }
                }

                if ((gehAlsoNeu || gehAlsoReprint))
                {
                    if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);

                    globTextCash.CashRecord = null;
                    globTextCash.ladeDokumentenID = true;
                    globTextCash.CashTermineIDListe.Clear();
                    globTextCash.docIDZumLaden = cash.docID;
                    globTextCash.formCaller = globaleWerteTextEditor.FormCaller.crmMain;
                    globTextCash.guidKurs = Guid.Empty;
                    globTextCash.interneKommunikationAbbruch = false;
                    globTextCash.MainTimelineRecord = null;
                    globTextCash.nutzeCashRecord = false;
                    globTextCash.nutzeTarifRecord = true;
                    globTextCash.TarifRecord = null;
                    globTextCash.teilnehmerIDListe.Clear();
                    globTextCash.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    globTextCash.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
                    globTextCash.InhouseOfferData = null;
                    globTextCash.BestellerRecordImAngebotsWesen = null;
                    globTextCash.AnsprechpartnerRecordImAngebotswesen = null;

                    MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
                    MITETOR.Word.K3WordEdit.Instance().loadDocID(cash.docID);

                    DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapperFinanzen>(this);

                    splashScreenManager1.CloseWaitForm();
                    
                    return;
                }
            }

            if (t.entwertet)
            {
                XtraMessageBox.Show(this, TLS_EintragentwertetKursannulierung);
                return;
            }

            if (auswahl != MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New) return;


            if (cash.IsGutschrift)
            {
                XtraMessageBox.Show(this,
                    TLS_Gutschriftseparaterstellen);
                return;
            }

            tblTarifeTeilnehmer tarRow = cash.ReferenzTeilnehmerTarif;
            tblTeilnehmer TNRow = dbLookUp.getTeilnehmerByID(tarRow.RefToTeilnehmer.TNID);

            tblKursTimelineMainEntry mainTimeLineRecord = tarRow.GuidIDFromCourse;

            try
            {
                if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            }
            catch
            { }

            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirderzeugt);

            MITETOR.Word.K3WordProcessor buchhaltungEditor = MITETOR.Word.K3WordProcessor.Instance();

            globText.CashRecord = cash;
            globText.guidKurs = mainTimeLineRecord == null ? Guid.Empty : mainTimeLineRecord.GuidKursID;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = tarRow;
            globText.MainTimelineRecord = mainTimeLineRecord == null ? null : mainTimeLineRecord.UpdateTimelineComplete();
            globText.isGutschrift = false;


            

            splashScreenManager1.SetWaitFormDescription(TLS_Dokumentwirdgeladen);

            globTextCash.CashRecord = cash;
            globTextCash.ladeDokumentenID = false;
            globTextCash.InhouseOfferData = null;
            globTextCash.BestellerRecordImAngebotsWesen = null;
            globTextCash.AnsprechpartnerRecordImAngebotswesen = null;
            globTextCash.formCaller = globaleWerteTextEditor.FormCaller.crmMain;
            if(mainTimeLineRecord != null) globTextCash.guidKurs = mainTimeLineRecord.GuidKursID;
            globTextCash.interneKommunikationAbbruch = false;
            globTextCash.MainTimelineRecord = mainTimeLineRecord == null ? null:  mainTimeLineRecord.UpdateTimelineComplete();
            globTextCash.nutzeTarifRecord = true;
            globTextCash.TarifRecord = tarRow;
            globTextCash.teilnehmerIDListe.Clear();
            globTextCash.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globTextCash.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            MITETOR.Word.K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();


            bool vorlageGewaehlt = false;
            centralGeneratedDocuments.documentType docType = default(centralGeneratedDocuments.documentType);
            

            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.Inaktiv)
            {
                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.NormaleKurszuweisung && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.NormaleAssistentRechnung && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ManuelleKurszuweisung && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnungAbTarif && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnungAbTarif_Sondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                }

                if (formular == Word.documentsProcessorInterchange.Rechnungsformular.MahnungErsteMahnstufe
                    && !string.IsNullOrEmpty(globText.Mahnung1))
                {
                    MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.Mahnung1);
                    vorlageGewaehlt = true;
                    docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.Mahnung1);
                }

                if (!vorlageGewaehlt)
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                    XtraMessageBox.Show(this,
                        TLS_DokumenterstellenFehlerVorlage);

                    return;
                }

                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                MITETOR.Word.K3WordEdit.Instance().saveRechnung(docType);

                if (globText.interneKommunikationAbbruch)
                {
                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                    return;
                }
            }
            else
            {
                DevExpress.XtraRichEdit.RichEditControl currentEditor;
                languageChoise.languages editiereSprache;

                while (true)
                {
                    currentEditor = MITETOR.Word.K3WordEdit.Instance().TextEditor;
                    editiereSprache = (MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == CProperties.customerLanguageChooseFrom.bestellerfirma
                        ? cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage
                        : cash.ReferenzTeilnehmerTarif.CustomerLanguage);


                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.NormaleKurszuweisung 
                        && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                    }

                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.NormaleAssistentRechnung 
                        && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                    }
                    
                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ManuelleKurszuweisung 
                        && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                    }

                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnung 
                        && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                    }

                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnungAbTarif 
                        && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                    }

                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.ESRAssistentRechnungAbTarif_Sondervorlage && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                    }

                    if (formular == Word.documentsProcessorInterchange.Rechnungsformular.MahnungErsteMahnstufe
                        && !string.IsNullOrEmpty(globText.Mahnung1))
                    {
                        MITETOR.Word.K3WordEdit.Instance().VorlagenLaden(globText.Mahnung1, currentEditor, editiereSprache);
                        vorlageGewaehlt = true;
                        docType = MITETOR.Word.K3WordEdit.Instance().VorlagenTypLaden(globText.Mahnung1);
                    }

                    if (!vorlageGewaehlt)
                    {
                        if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();

                        XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);

                        return;
                    }

                    try
                    {
                        string tmpCheckOpenKey = currentEditor.RtfText;

                        if (String.IsNullOrEmpty(currentEditor.Text))
                        {
                            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                            XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                            return;
                        }

                        break;
                    }
                    catch
                    {
                        if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                        XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                        return;
                    }
                }

                languageChoise.setAllLanguageItems(editiereSprache);


                MITETOR.Word.K3WordEdit.Instance().platzhalterErsetzen(false, true);
                MITETOR.Word.K3WordEdit.Instance().saveRechnung(docType);

                languageChoise.setAllLanguageItems(languageChoise.languages.AllLanguages);
            }


            if (!vorlageGewaehlt)
            {
                XtraMessageBox.Show(this,
                    TLS_DokumenterstellenFehlerVorlage);
                splashScreenManager1.CloseWaitForm();
                return;
            }

            if (globText.interneKommunikationAbbruch)
            {
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                return;
            }

            if (oldDocID > 0)
                Session.DefaultSession.Delete(dbLookUp.getDocumentByID(oldDocID));
            MITETOR.Word.K3WordEdit.Instance().loadDocID(globText.docIDZumLaden);
            MITETOR.Word.K3WordEdit.Instance().reloadDocList(t.TNID);
            
            DevExpress.Metro.Navigation.Navigation.GoTo<MITETOR.userControls.K3WordEditorWrapperFinanzen>(this);

            splashScreenManager1.CloseWaitForm();


            if (XtraMessageBox.Show(this, TLS_DirektdruckenFrage,
                K3Daten.TranslationStrings.TLS_MessageBoxTitleQ,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                MITETOR.Word.K3WordEdit.Instance().printLoadedDocumentDirect();

            if (PropertiesClass.NutzePDFWandlungBeiRechnungserstellung == CProperties.boolVal.Aktiv)
            {
                try
                {
                    int docIDTmp = cash.docID;

                    centralGeneratedDocuments tmpDoc = dbLookUp.getDocumentByID(docIDTmp);
                    ZUGFeRDDocument tmpZugFerd = cash.getZugferdDocument();

                    MITETOR.Word.ZUGFeRD.ZUGFeRDGenerator tmpGen = new MITETOR.Word.ZUGFeRD.ZUGFeRDGenerator();
                    DevExpress.XtraPrinting.PdfAttachment[] attachmentsTmp = null;

                    if (tmpZugFerd != null)
                    {
                        attachmentsTmp = new[] { tmpGen.GetPdfAttachment(tmpZugFerd) };
                    }

                    this.savePdfCopy(tmpDoc, attachmentsTmp);
                }
                catch
                {
                    XtraMessageBox.Show(this, TLS_FehlerinVerarbeitungaufgetreten);
                }
            }

            Session.DefaultSession.Reload(cash);

            if (cash.GroupForSummaryInt > 0)
            {
                using (UnitOfWork tmp = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {
                    IQueryable<tblCashTermine> q = (from c in new XPQuery<tblCashTermine>(DevExpress.Xpo.Session.DefaultSession) where c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe select c);
                    centralGeneratedDocuments oldDoc = (centralGeneratedDocuments)tmp.FindObject(typeof(centralGeneratedDocuments), new DevExpress.Data.Filtering.BinaryOperator
                     ("centralStorageID", globText.docIDZumLaden));

                    if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();

                    splashScreenManager1.SetWaitFormDescription(TLS_Rechnungenschreiben);

                    foreach (tblCashTermine ct in q)
                    {
                        procHelper.reloadCashtermin(ct);

                        ct.docID = globText.docIDZumLaden;

                        if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine,
                                K3Daten.replikationsStatus.repStatus.update, ct.repGuid);
                        }

                        ct.Save();

                        if (TNRow.TNID != ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                        {
                            centralGeneratedDocuments newDoc = new centralGeneratedDocuments(tmp);

                            newDoc.boundToCourse = oldDoc.boundToCourse;
                            newDoc.boundToSingleCourseGuid = oldDoc.boundToSingleCourseGuid;
                            newDoc.Creator = oldDoc.Creator;
                            newDoc.doc = oldDoc.doc;
                            newDoc.docDate = oldDoc.docDate;
                            newDoc.docExt = oldDoc.docExt;
                            newDoc.DocName = oldDoc.DocName + " Kopie für " + ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                            newDoc.DocName = newDoc.DocName.Replace(".docx", "");
                            newDoc.DocName = newDoc.DocName + ".docx";
                            newDoc.isBoundToCourse = oldDoc.isBoundToCourse;
                            tblTeilnehmer tmpTNtoAssociate = tmp.GetObjectByKey<tblTeilnehmer>
                                (ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                            newDoc.RefTotblTeilnehmerGD = tmpTNtoAssociate;
                            newDoc.topic = oldDoc.topic;
                            newDoc.DocumentType = oldDoc.DocumentType;

                            newDoc.Save();
                            if (globaleWerte.Instance().nutzeReplikation)
                            {
                                newDoc.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCentralDocumentsStorage,
                                    replikationsStatus.repStatus.insert, newDoc.repGuid);

                                newDoc.Save();
                            }

                            if (cash.GroupForSummaryInt == ct.GroupForSummaryInt)
                            {
                                ct.processedSpecialESR = cash.processedSpecialESR;
                                ct.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                                ct.ESRCodierZeileLang = cash.ESRCodierZeileLang;

                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine,
                                        K3Daten.replikationsStatus.repStatus.update, ct.repGuid);
                                }

                                ct.Save();
                            }

                            tmp.CommitChanges();

                            cashTermineWrapper tmpWrapper = CashLoaders.Instance().cashWrapperList
                                                        .Where(c11 => ct.AutoIDCashTermin == c11.AutoIDCashTermin)
                                                        .SingleOrDefault();


                            CashLoaders.copyCashTerminToWrapper(tmpWrapper, ct);
                        }
                    }

                    if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                }
            }

            cash.processedSpecialESR = true;

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.tblCashTermine,
                    K3Daten.replikationsStatus.repStatus.update, cash.repGuid);
            }

            ((XPBaseObject)cash).Save();

            CashLoaders.copyCashTerminToWrapper(t, cash);

            gridOP.RefreshRow(gridOP.FocusedRowHandle);
        }
    }
}
