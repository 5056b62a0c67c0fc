/*
 * Creates or reopens the invoice or credit-note document for an open-item cash entry, and paints
 * the grouped credit-note grid so users can see each group's status. createGutschriften checks the
 * entry's dunning level and cancellation. It then either reopens an existing document by its ID,
 * or fills the shared editor state from the entry, loads the template for the requested form,
 * replaces placeholders and saves the result. For grouped entries it writes the saved document ID
 * into every entry with the same GroupForGutschrift and makes a copy of the document for each
 * other participant. At the end the entry is marked processedSpecialESR, which the group-row
 * drawing handler reads to choose its colours.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Xpo;
using MITETOR;
using MITETOR.helperForms;
using MITETOR.Properties;
using MITETOR.Word;
using static MITETOR.Word.documentsProcessorInterchange;
using K3Daten;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraRichEdit;
using System.ComponentModel;

namespace MITETOR.Modules
{
    public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
    {
    
        /// <summary>
        /// The parameter _edit may be null, and a new RichEditDocumentServer is then created. The
        /// print flag is only used when an existing document is reopened; the new-document path
        /// never prints.
        /// </summary>
        private void createGutschriften(Rechnungsformular formular, tblCashTermine cash, bool print, RichEditDocumentServer _edit)
        {

            globaleWerteTextEditor globaleWerte = globaleWerteTextEditor.Instance();

            MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl auswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;

            // Refreshes the entry before its dunning level, docID and transfer flags are read.
            procHelper.reloadCashtermin(cash);

            // Any dunning level above zero stops the method with a message pointing to the dunning
            // form, and nothing is changed.
            if (cash.Mahnstufe > 0)
            {
                XtraMessageBox.Show(this, TLS_Mahnungsformularnutzen);  return;
            }


            //Laden nur wenn ein docID vorhanden war!
            int docID = cash.docID;
            // For an entry that already has a document: once it has been transferred to
            // accounting, the existing document is always reopened without asking; otherwise the
            // user chooses. Cancel aborts, Reprint reopens, and any other choice falls through and
            // creates a new document.
            if (cash.docID > 0)
            {
                bool ausgeben = false;
                bool reprint = false;

                if (cash.inBuchhaltungUebertragen) ausgeben = true;
                else
                {
                    using (MITETOR.helperForms.InvoiceRePrintOrNew invNew = new helperForms.InvoiceRePrintOrNew())
                    {
                        invNew.Text = "Auswahl für RE-Nr. " + cash.GroupForGutschrift.ToString();

                        if (invNew.ShowDialog(this) == DialogResult.Cancel) return;

                        if (invNew.Selection == MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint) reprint = true;
                        else auswahl = MITETOR.helperForms.InvoiceRePrintOrNew.printAuswahl.New;
                    }

                }

                if (ausgeben || reprint)
                {

                        // Prepares the shared editor state to load by document ID instead of from
                        // a cash record. ladeDokumentenID is switched on, nutzeCashRecord off, the
                        // lists are cleared and only this entry's participant is added.
                        globaleWerte.CashRecord = null;
                        globaleWerte.ladeDokumentenID = true;
                        globaleWerte.CashTermineIDListe.Clear();
                        globaleWerte.docIDZumLaden = cash.docID;
                        globaleWerte.formCaller = globaleWerteTextEditor.FormCaller.FormOffenePosten;
                        globaleWerte.guidKurs = Guid.Empty;
                        globaleWerte.interneKommunikationAbbruch = false;
                        globaleWerte.MainTimelineRecord = null;
                        globaleWerte.nutzeCashRecord = false;
                        globaleWerte.nutzeTarifRecord = true;
                        globaleWerte.TarifRecord = null;

                        globaleWerte.teilnehmerIDListe.Clear();
                        globaleWerte.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                        globaleWerte.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

                        // The form is configured for the open-items caller before loadDocID runs,
                        // and direct printing acts on the document just loaded. The method returns
                        // here without changing the entry.
                        K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();

                        K3WordEdit.Instance().loadDocID(cash.docID);
                        if(print) K3WordEdit.Instance().printLoadedDocumentDirect();

                        return;
                   
                }

            }

            //Einträge dürfen nicht gekündigt sein!
            if (cash.entwertet)
            {
                // Cancelled (entwertet) entries stop here with a message, even when the user chose
                // a new document above.
                XtraMessageBox.Show(this,TLS_EintragentwertetKursannulierung);
                return;
            }


            // The timeline course defaults to the course stored on the entry's own tariff.
            tblTarifeTeilnehmer tarifToCreate = cash.ReferenzTeilnehmerTarif;
            var tnToCreate = dbLookUp.getTeilnehmerByID(tarifToCreate.RefToTeilnehmer.TNID);

            var courseToTimeline = tarifToCreate.GuidIDFromCourse;
            // For any tariff kind other than Mitgliedschaft, the course is taken instead from a
            // participant tariff of the same participant that has a course and whose
            // VerrechnungsID is the looked-up tariff. If no such row exists, the default stays.
            if(tarifToCreate.RefIDToTarif.tarifDefinition != tblMitgliedschaft.tarifArt.Mitgliedschaft)
            {
                var lookupTarif = dbLookUp.getTarifByID(tarifToCreate.AutoIDNMTeilnehmerTarife.ToString(), XpoDefault.Session);

                var tarif = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session).Where(x => x.RefToTeilnehmer.TNID == lookupTarif.RefToTeilnehmer.TNID && x.GuidIDFromCourse != null && x.VerrechnungsID == lookupTarif).FirstOrDefault();
                if(tarif != null && tarif.GuidIDFromCourse != null)
                    courseToTimeline = tarif.GuidIDFromCourse;
            }

            // Two shared state objects are filled: globText, which also supplies the template
            // paths below, and globaleWerte. Both get the cash record, tariff and timeline.
            // globText.isGutschrift is set false here whatever the formular value is.
            globText.CashRecord = cash;
            globText.guidKurs = courseToTimeline != null ? courseToTimeline.GuidKursID : Guid.Empty;
            globText.nutzeCashRecord = true;
            globText.TarifRecord = tarifToCreate;
            globText.MainTimelineRecord = courseToTimeline != null ? courseToTimeline.UpdateTimelineComplete() : null;
            globText.isGutschrift = false;

            globaleWerte.CashRecord = cash;
            globaleWerte.ladeDokumentenID = false;
            globaleWerte.formCaller = globaleWerteTextEditor.FormCaller.FormOffenePosten;
            // Without a course, globaleWerte.guidKurs is left unchanged and keeps its earlier
            // value, while globText.guidKurs becomes Guid.Empty.
            if(courseToTimeline != null) globaleWerte.guidKurs = courseToTimeline.GuidKursID;
            globaleWerte.interneKommunikationAbbruch = false;
            globaleWerte.MainTimelineRecord = courseToTimeline != null ? courseToTimeline.UpdateTimelineComplete() : null;
            globaleWerte.nutzeTarifRecord = true;
            globaleWerte.TarifRecord = tarifToCreate;

            globaleWerte.teilnehmerIDListe.Clear();
            globaleWerte.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            globaleWerte.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;

            // Offer-related references are cleared before each document is created.
            globaleWerte.InhouseOfferData = null;
            globaleWerte.BestellerRecordImAngebotsWesen = null;
            globaleWerte.AnsprechpartnerRecordImAngebotswesen = null;

            centralGeneratedDocuments.documentType docType;

            // The loop body runs once: every path either returns or reaches the break after the
            // template has passed its checks.
            while (true)
            {
                if (_edit == null) _edit = new RichEditDocumentServer();

                // Angebot is only the default document type; a loaded template replaces it with
                // the type read from that template.
                docType = centralGeneratedDocuments.documentType.Angebot;

                bool vorlagenOk = false;
                // Each form kind maps to one template path in globText. A match loads that
                // template into _edit and records its document type. The branches test different
                // enum values, so at most one of them loads. If the matching path is empty,
                // nothing is loaded.
                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_Kursbuchungen && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_normal && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_Tarifbuchungen && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_ESR_Normal && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_ESR_Tarife && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Rechnung_with_own_ESR && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
                }

                if (formular == MITETOR.Word.documentsProcessorInterchange.Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(globText.GutschriftsFormularNormal))
                {
                    K3WordEdit.Instance().VorlagenLaden(globText.GutschriftsFormularNormal, _edit);
                    vorlagenOk = true;
                    docType = K3WordEdit.Instance().VorlagenTypLaden(globText.GutschriftsFormularNormal);
                }


                // No template is configured for the requested form, so a message is shown and the
                // method stops before anything is saved.
                if (vorlagenOk == false)
                {
                    XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                    return;
                }

                // Reading RtfText and Text inside the try turns any failure while reading the
                // loaded template into the message below.
                try
                {
                    string bla = _edit.RtfText;

                    if (string.IsNullOrEmpty(_edit.Text))
                    {
                        XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                        return;
                    }
                }

                catch
                {
                    // A template that throws when read discards the whole server and stops
                    // creation with a message. An empty template stops creation the same way.
                    _edit = null;
                    XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
                    return;
                }

                break;
            }

            // Placeholders in _edit are replaced, then the result is saved as an invoice with the
            // document type taken from the chosen template.
            K3WordEdit.Instance().platzhalterErsetzen(false, _edit);
            K3WordEdit.Instance().saveRechnung(_edit, docType);
            

            // If the shared abort flag is set after saving, the entry is neither propagated to its
            // group nor marked as processed.
            if(globText.interneKommunikationAbbruch)
            {
                return; //keine Rechnungsstellung
            }

            // Reloads the entry from the default session before its group keys and ESR fields are
            // read below.
            XpoDefault.Session.Reload(cash);

            var checker = cash.GroupForSummaryInt;

            // Only grouped entries (GroupForSummaryInt and GroupForGutschrift above zero)
            // propagate the document to the rest of their group.
            if(cash.GroupForSummaryInt > 0 && cash.GroupForGutschrift > 0)
            {
                // Every entry sharing cash.GroupForGutschrift gets the saved document's ID from
                // globText.docIDZumLaden. The stored document with that ID is fetched in the unit
                // of work and serves as the source for the copies.
                using(UnitOfWork uow = K3Daten.globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
                {
                    var tbls = new XPQuery<tblCashTermine>(XpoDefault.Session).Where(x => x.GroupForGutschrift == cash.GroupForGutschrift);
                    var docupdated = uow.FindObject<K3Daten.centralGeneratedDocuments>(new BinaryOperator("centralStorageID", globText.docIDZumLaden));

                    foreach (var item in tbls)
                    {
                        // Each entry is refreshed, given the document ID, flagged for replication
                        // when replication is on, saved and committed before a copy is considered.
                        procHelper.reloadCashtermin(item);
                        item.docID = globText.docIDZumLaden;

                        if(K3Daten.globaleWerte.Instance().nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Update, item.repGuid);
                        }
                        item.Save();
                        uow.CommitChanges();

                        // An entry belonging to another participant gets its own copy of the
                        // document. The copy is bound to that participant and shares content,
                        // date, type and topic with the original.
                        if(tnToCreate.TNID != item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                        {

                            var newTeilnehmerDocument = new centralGeneratedDocuments(uow);
                            newTeilnehmerDocument.boundToCourse = docupdated.boundToCourse;
                            newTeilnehmerDocument.boundToSingleCourseGuid = docupdated.boundToSingleCourseGuid;
                            newTeilnehmerDocument.Creator = docupdated.Creator;
                            newTeilnehmerDocument.doc = docupdated.doc;
                            newTeilnehmerDocument.docDate = docupdated.docDate;
                            newTeilnehmerDocument.docExt = docupdated.docExt;
                            // The name gets a suffix, then every .docx is removed and one is
                            // appended, so the name ends in .docx exactly once. For example, RE
                            // 17.docx with display name Team A becomes RE 17 Kopie für Team
                            // A.docx.
                            newTeilnehmerDocument.DocName = docupdated.DocName + " Kopie für " + item.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                            newTeilnehmerDocument.DocName = newTeilnehmerDocument.DocName.Replace(".docx", "");
                            newTeilnehmerDocument.DocName = newTeilnehmerDocument.DocName + ".docx";
                            newTeilnehmerDocument.isBoundToCourse = docupdated.isBoundToCourse;
                            var xyz = uow.GetObjectByKey<tblTeilnehmer>(item.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);

                            newTeilnehmerDocument.RefTotblTeilnehmerGD = xyz;
                            newTeilnehmerDocument.topic = docupdated.topic;
                            newTeilnehmerDocument.DocumentType = docupdated.DocumentType;
                            newTeilnehmerDocument.Save();

                            // With replication on, the copy gets a fresh repGuid and a new-entry
                            // replication record, then is saved a second time.
                            if(K3Daten.globaleWerte.Instance().nutzeReplikation)
                            {
                                newTeilnehmerDocument.repGuid = streamHelper.getGuid();
                                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblTeilnehmer, replikationsStatus.repStatus.Neu, newTeilnehmerDocument.repGuid);
                                newTeilnehmerDocument.Save();
                            }

                            // Only entries of other participants take over the ESR flag and both
                            // ESR code lines from cash; entries of cash's own participant keep
                            // their own values.
                            if (cash.GroupForGutschrift == item.GroupForGutschrift)
                            {
                                item.processedSpecialESR = cash.processedSpecialESR;
                                item.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                                item.ESRCodierZeileLang = cash.ESRCodierZeileLang;
                                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                                {
                                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Update, item.repGuid);
                                }
                                item.Save();
                            }
                            uow.CommitChanges();
                        }
                      
                    }
                }
            }

            // Marks the source entry as processed; the group-row drawing shows this as a pale
            // gradient with a note that a document exists.
            cash.processedSpecialESR = true;

            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.Update, cash.repGuid);
            }
            cash.Save();

        }

        /// <summary>
        /// Custom-paints the group rows of the GroupForGutschrift grouping; rows of other groupings
        /// keep the default painting. The row's status comes from the first data row of the group.
        /// </summary>
        private void gridViewGutschriften_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info.Column.FieldName != "GroupForGutschrift") return;

            var itemToCreate = (K3Daten.Data.cashTermineWrapper)gridViewGutschriften.GetRow(view.GetDataRowHandleByGroupRowHandle(e.RowHandle));

            

            var currentTermin = itemToCreate.Datensatz;
            if (currentTermin == null) return;

            Rectangle r = info.DataBounds;
            Rectangle buttonRect = info.ButtonBounds;
            Rectangle rect = e.Bounds;

            // The text starts four pixels to the right of the expand button.
            rect.X = buttonRect.Right + 4;
            Brush gradBrush = null;
            var zusatz=string.Empty;

            // Colours: pale (LemonChiffon to Tan) when processed, orange when not. Entries that
            // are both paid and SEPA-processed get green instead and have their note appended, so
            // both notes can appear together.
            if (currentTermin.processedSpecialESR)
            {
                gradBrush = e.Cache.GetGradientBrush(r, Color.LemonChiffon, Color.Tan, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                zusatz = " (Dok erzeugt - oder nicht nötig)";
            }
            else
            {
                gradBrush = e.Cache.GetGradientBrush(r, Color.SandyBrown, Color.OrangeRed, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            }

            if(currentTermin.isProcessedCashTermine && currentTermin.isSEPAProcessed)
            {
                gradBrush = e.Cache.GetGradientBrush(r, Color.GreenYellow, Color.Green, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                zusatz = zusatz + " - bezahlt oder SEPA Datei erzeugt";
            }

            Brush groupTextBrush = Brushes.LemonChiffon;
            Brush textBrush = Brushes.Black;
            Brush brush2 = Brushes.White;

            // The focused row is painted solid dark blue with white text, which overrides every
            // status colour.
            if (e.RowHandle == view.FocusedRowHandle)
            {
                gradBrush = brush2 = Brushes.DarkBlue;
                textBrush = Brushes.White;
            }

            e.Cache.FillRectangle(gradBrush, r);
            // Draws the expand or collapse arrow itself, because the default drawing is
            // suppressed.
            e.Cache.DrawImageUnscaled(view.GetRowExpanded(e.RowHandle) ? Resources.navigate_down24 : Resources.navigate_right24, buttonRect);
            string text = string.Empty;

            var custLookUp = currentTermin.Besteller;
            // Example text: BelegNr.: 42 - followed by the customer's display name and (Dok
            // erzeugt - oder nicht nötig). Without a Besteller, the number and name are left out.
            if (custLookUp != null) text = "BelegNr.: " + currentTermin.GroupForGutschrift.ToString() + " - " + custLookUp.DisplayName + zusatz;
            else text = "keine spezielle Belegnummer" + zusatz;

            // The text is drawn twice: first shifted by one pixel in brush2 as a shadow, then in
            // textBrush. Setting e.Handled stops the grid from painting the row itself.
            e.Appearance.DrawString(e.Cache, text, new Rectangle(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), brush2);
            e.Appearance.DrawString(e.Cache, text, rect, textBrush);
            e.Handled = true;
        }

        private void barButtonItemGutschriftErstellen_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void barCheckItemFamilyView_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }
    }
}
