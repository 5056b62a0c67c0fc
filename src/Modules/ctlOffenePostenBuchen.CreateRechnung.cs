/*
 * Builds a new invoice document for the open item focused in gridOP, or reopens the one it already
 * has, and then shows it in the finance word editor. createRechnung reloads the cash record and
 * stops for dunned items. For an item that already has a document, it either opens that document
 * or, depending on the user's choice, goes on to build a new one. A new document is built by
 * filling globText, the editor state object, with the records involved. K3WordEdit then loads a
 * template chosen by the form type, replaces placeholders and saves it. After that the record, an
 * optional PDF copy and any members of the same summary group are updated. createRechnungen
 * forwards to an overload with a fixed third argument.
 */
using DevExpress.Data.Filtering;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSplashScreen;
using MITETOR.classes;
using MITETOR.helperForms;
using MITETOR.userControls;
using MITETOR.Word;
using static MITETOR.Word.documentsProcessorInterchange;
using MITETOR.Word.ZUGFeRD;
using K3Daten;
using K3Daten.Data;
using K3Daten.PriceClasses;
using KursOrganizer;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Modules
{
  public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
  {
    /// <summary>
    /// checkBuchhaltung false treats an item already transferred to accounting like any other, so
    /// the user gets the reprint/new dialog instead of having the existing document opened
    /// directly.
    /// </summary>
    private void createRechnung(Rechnungsformular formular, bool checkBuchhaltung = true)
    {
      // Empties the tariff list kept by CashLoaders for the booking form at the start of every
      // build.
      CashLoaders.Instance().tarifeDerKundenVonBuchungsForm.Clear();
      globaleWerteTextEditor id = globaleWerteTextEditor.Instance();
      // Only the ID is taken from the grid row. The record itself is fetched through dbLookUp and
      // passed to procHelper.reloadCashtermin before any of its fields is checked.
      cashTermineWrapper row = (cashTermineWrapper) this.gridOP.GetRow(this.gridOP.FocusedRowHandle);
      InvoiceRePrintOrNew.printAuswahl printAuswahl = InvoiceRePrintOrNew.printAuswahl.New;
      // oldDocID stays 0 unless the user picks NewAndDeleteOldOne. A value above 0 deletes that
      // document, and only after the new one has been saved without interruption.
      int oldDocID = 0;
      tblCashTermine cash = dbLookUp.getCashTerminByID(row.AutoIDCashTermin);
      procHelper.reloadCashtermin(cash);
      // Any dunning level above 0 ends here with a message, whether or not a document exists.
      if (cash.Mahnstufe > 0)
      {
        XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_Mahnungsformularnutzen);
      }
      else
      {
        // docID above 0 means a document already exists. If it was transferred to accounting and
        // checkBuchhaltung is true, it is opened with no dialog. Otherwise, Cancel returns,
        // Reprint opens the existing document, and New or NewAndDeleteOldOne fall through to build
        // a new one.
        if (cash.docID > 0)
        {
          bool inBuchhaltung = false;
          bool noNewPrint = false;
          if (cash.inBuchhaltungUebertragen)
            inBuchhaltung = true;
          if (!checkBuchhaltung)
            inBuchhaltung = false;
          if (!inBuchhaltung)
          {
            using (InvoiceRePrintOrNew prepareToPrint = new InvoiceRePrintOrNew())
            {
              if (prepareToPrint.ShowDialog(this) == DialogResult.Cancel)
                return;
              if (prepareToPrint.Selection == InvoiceRePrintOrNew.printAuswahl.Reprint)
                noNewPrint = true;
              if (prepareToPrint.Selection == InvoiceRePrintOrNew.printAuswahl.New)
                printAuswahl = InvoiceRePrintOrNew.printAuswahl.New;
              // Leaves printAuswahl at New, so execution falls through to build a replacement.
              // The old document is deleted once the new one has been saved.
              if (prepareToPrint.Selection == InvoiceRePrintOrNew.printAuswahl.NewAndDeleteOldOne)
              {
                oldDocID = cash.docID;
              }
            }
          }
          // Both operands are plain bools, so the non-short-circuit | gives the same result as ||.
          if (inBuchhaltung | noNewPrint)
          {
            if (!this.splashScreenManager1.IsSplashFormVisible)
              this.splashScreenManager1.ShowWaitForm();
            this.splashScreenManager1.SetWaitFormDescription(ctlOffenePostenBuchen.TLS_Dokumentwirdgeladen);
            // Switches globText into load-by-ID mode. ladeDokumentenID is true with docIDZumLaden
            // set to the existing document, the cash and tariff records are cleared, and the
            // participant list holds only this item's participant. All of this is set before
            // K3WordEdit loads the form and the document.
            this.globText.CashRecord = null;
            this.globText.ladeDokumentenID = true;
            this.globText.CashTermineIDListe.Clear();
            this.globText.docIDZumLaden = cash.docID;
            this.globText.formCaller = globaleWerteTextEditor.FormCaller.History;
            this.globText.guidKurs = Guid.Empty;
            this.globText.interneKommunikationAbbruch = false;
            this.globText.MainTimelineRecord = null;
            this.globText.nutzeCashRecord = false;
            this.globText.nutzeTarifRecord = true;
            this.globText.TarifRecord = null;
            this.globText.teilnehmerIDListe.Clear();
            this.globText.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
            this.globText.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
            this.globText.InhouseOfferData = null;
            this.globText.BestellerRecordImAngebotsWesen = null;
            this.globText.AnsprechpartnerRecordImAngebotswesen = null;
            K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
            K3WordEdit.Instance().loadDocID(cash.docID);
            // Opens the finance editor page with the loaded document, closes the wait form and
            // ends without creating anything.
            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperFinanzen>(this);
            this.splashScreenManager1.CloseWaitForm();
            return;
          }
        }
        // Cancelled entries never get a new document. This check comes after the existing-document
        // branch, so a document they already have can still be reopened.
        if (row.entwertet)
        {
          XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_EintragentwertetKursannulierung);
          return;
        }
        if (printAuswahl != InvoiceRePrintOrNew.printAuswahl.New)
          return;
        // Credit notes get only a message here and no document.
        if (cash.IsGutschrift)
        {
          XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_Gutschriftseparaterstellen);
        }
        else
        {
          // The tariff assignment is loaded by key in the cash record's own session, and the
          // participant through dbLookUp. The course starts as the assignment's own course, which
          // may be null.
          tblTarifeTeilnehmer tarifTeilnehmer = cash.Session.GetObjectByKey<tblTarifeTeilnehmer>(cash.ReferenzTeilnehmerTarif.AutoIDNMTeilnehmerTarife);
          tblTeilnehmer teilnehmerByID = dbLookUp.getTeilnehmerByID(tarifTeilnehmer.RefToTeilnehmer.TNID);
          tblKursTimelineMainEntry kursTimelineMainEntry = tarifTeilnehmer.GuidIDFromCourse;
          // For non-seminar tariffs, the course is taken from a related assignment of the same
          // participant. That assignment must have a course and a VerrechnungsID that refers to
          // this assignment, and the first match replaces the course. With no match the
          // assignment's own course stays.
          if (tarifTeilnehmer.RefIDToTarif.tarifDefinition != tblMitgliedschaft.tarifArt.Seminar)
          {
            tblTarifeTeilnehmer toLook = dbLookUp.getTarifByID(tarifTeilnehmer.AutoIDNMTeilnehmerTarife.ToString(), XpoDefault.Session);
            XPQuery<tblTarifeTeilnehmer> xpQuery = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session);
            tblTarifeTeilnehmer tblTarifeTeilnehmer = xpQuery.Where(c => c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null && c.VerrechnungsID == toLook).FirstOrDefault();
            if (tblTarifeTeilnehmer != null && tblTarifeTeilnehmer.GuidIDFromCourse != null)
              kursTimelineMainEntry = tblTarifeTeilnehmer.GuidIDFromCourse;
          }
          // The empty catch lets invoice creation go on even if the wait form cannot be shown.
          try
          {
            if (!this.splashScreenManager1.IsSplashFormVisible)
              this.splashScreenManager1.ShowWaitForm();
          }
          catch
          {
          }
          this.splashScreenManager1.SetWaitFormDescription(ctlOffenePostenBuchen.TLS_Dokumentwirderzeugt);
          K3WordProcessor.Instance();
          // Fills globText for building from the cash record: nutzeCashRecord is true, the course
          // GUID is Guid.Empty when there is no course, and the timeline record comes from
          // UpdateTimelineComplete.
          this.globText.CashRecord = cash;
          this.globText.guidKurs = kursTimelineMainEntry == null ? Guid.Empty : kursTimelineMainEntry.GuidKursID;
          this.globText.nutzeCashRecord = true;
          this.globText.TarifRecord = tarifTeilnehmer;
          // If TarifRecord still reads null right after the assignment, the backing field
          // _TarifRecord is written directly with the same assignment.
          if (tarifTeilnehmer != null && (this.globText.TarifRecord == null))
            this.globText._TarifRecord = tarifTeilnehmer;
          this.globText.MainTimelineRecord = kursTimelineMainEntry == null ? null : kursTimelineMainEntry.UpdateTimelineComplete();
          this.globText.isGutschrift = false;
          this.splashScreenManager1.SetWaitFormDescription(ctlOffenePostenBuchen.TLS_Dokumentwirdgeladen);
          // Repeats several assignments from above and sets the remaining fields. ladeDokumentenID
          // false selects building a new document instead of loading one by ID, and the
          // offer-related records are cleared.
          this.globText.CashRecord = cash;
          this.globText.ladeDokumentenID = false;
          this.globText.InhouseOfferData = null;
          this.globText.BestellerRecordImAngebotsWesen = null;
          this.globText.AnsprechpartnerRecordImAngebotswesen = null;
          this.globText.formCaller = globaleWerteTextEditor.FormCaller.History;
          if (kursTimelineMainEntry != null)
            this.globText.guidKurs = kursTimelineMainEntry.GuidKursID;
          this.globText.interneKommunikationAbbruch = false;
          this.globText.MainTimelineRecord = kursTimelineMainEntry == null ? null : kursTimelineMainEntry.UpdateTimelineComplete();
          this.globText.nutzeTarifRecord = true;
          this.globText.TarifRecord = tarifTeilnehmer;
          if (tarifTeilnehmer != null && (this.globText.TarifRecord == null))
            this.globText._TarifRecord = tarifTeilnehmer;
          // The participant list and record are set through id, the instance returned by
          // globaleWerteTextEditor.Instance() at the start of the method.
          id.teilnehmerIDListe.Clear();
          id.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
          id.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
          K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
          // documentType starts as Rechnung and is replaced by VorlagenTypLaden for whichever
          // template is loaded. For example, a Tarif form with RechnungsvorlageTarifBuchung set
          // takes that template's type.
          bool vorlageGeladen = false;
          centralGeneratedDocuments.documentType documentType = centralGeneratedDocuments.documentType.Rechnung;
          // Without the multilingual interface, the template is loaded once in the default
          // language. The form type selects which configured template is used; Gutschrift maps to
          // RechnungsFormularNormal. An empty setting leaves vorlageGeladen false and ends with a message.
          if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.nein)
          {
            if (formular == Rechnungsformular.Rechnung && !string.IsNullOrEmpty(this.globText.RechnungsvorlageKursBuchung))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageKursBuchung);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageKursBuchung);
            }
            if (formular == Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(this.globText.RechnungsFormularNormal))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsFormularNormal);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsFormularNormal);
            }
            if (formular == Rechnungsformular.Tarif && !string.IsNullOrEmpty(this.globText.RechnungsvorlageTarifBuchung))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageTarifBuchung);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageTarifBuchung);
            }
            if (formular == Rechnungsformular.ESR && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlage))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlage);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlage);
            }
            if (formular == Rechnungsformular.TarifMitESR && !string.IsNullOrEmpty(this.globText.ESRREchnungsVorlageTarife))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.ESRREchnungsVorlageTarife);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRREchnungsVorlageTarife);
            }
            if (formular == Rechnungsformular.TarifMitESRSondervorlage && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlageTarifSondervorlage))
            {
              K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage);
              vorlageGeladen = true;
              documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage);
            }
            if (!vorlageGeladen)
            {
              XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_DokumenterstellenFehlerVorlage);
              return;
            }
            // Placeholders are replaced with both flags false, and then the invoice is saved with
            // the detected type. If interneKommunikationAbbruch was set along the way, the method
            // returns here.
            K3WordEdit.Instance().platzhalterErsetzen(false, false);
            K3WordEdit.Instance().saveRechnung(documentType);
            if (this.globText.interneKommunikationAbbruch)
              return;
          }
          else
          {
            RichEditControl richEditControl;
            languageChoise.languages languages;
            bool retried = false;
            // Loads the template a second time if the editor reports no text. The editor is fetched
            // again on every pass, and an exception while reading RtfText just starts another
            // pass; a second failure ends with the template message. A missing template leaves
            // through the !vorlageGeladen message instead.
            while (true)
            {
              richEditControl = K3WordEdit.Instance().TextEditor;
              // The customer language comes from the participant or from the tariff assignment,
              // depending on NutzeKundenSprachQuelle. It is passed to every template load on every
              // pass.
              languages = publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == CProperties.customerLanguageChooseFrom.Teilnehmer ? cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage : cash.ReferenzTeilnehmerTarif.CustomerLanguage;
              if (formular == Rechnungsformular.Rechnung && !string.IsNullOrEmpty(this.globText.RechnungsvorlageKursBuchung))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageKursBuchung, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageKursBuchung);
              }
              if (formular == Rechnungsformular.Gutschrift && !string.IsNullOrEmpty(this.globText.RechnungsFormularNormal))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsFormularNormal, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsFormularNormal);
              }
              if (formular == Rechnungsformular.Tarif && !string.IsNullOrEmpty(this.globText.RechnungsvorlageTarifBuchung))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.RechnungsvorlageTarifBuchung, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.RechnungsvorlageTarifBuchung);
              }
              if (formular == Rechnungsformular.ESR && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlage))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlage, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlage);
              }
              if (formular == Rechnungsformular.TarifMitESR && !string.IsNullOrEmpty(this.globText.ESRREchnungsVorlageTarife))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.ESRREchnungsVorlageTarife, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRREchnungsVorlageTarife);
              }
              if (formular == Rechnungsformular.TarifMitESRSondervorlage && !string.IsNullOrEmpty(this.globText.ESRRechnungsvorlageTarifSondervorlage))
              {
                K3WordEdit.Instance().VorlagenLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage, richEditControl, languages);
                vorlageGeladen = true;
                documentType = K3WordEdit.Instance().VorlagenTypLaden(this.globText.ESRRechnungsvorlageTarifSondervorlage);
              }
              if (!vorlageGeladen)
              {
                XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_DokumenterstellenFehlerVorlage);
                return;
              }
              try
              {
                string rtfText = richEditControl.RtfText;
                if (!string.IsNullOrEmpty(richEditControl.Text))
                  break;
              }
              catch
              {
                richEditControl = null;
              }
              if (retried)
              {
                XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_DokumenterstellenFehlerVorlage);
                if (this.splashScreenManager1.IsSplashFormVisible)
                  this.splashScreenManager1.CloseWaitForm();
                return;
              }
              retried = true;
            }
            // Language items are switched to the customer language while placeholders are
            // replaced, this time with the second flag true. They are set back to Deutsch after
            // the invoice is saved.
            languageChoise.setAllLanguageItems(languages);
            K3WordEdit.Instance().platzhalterErsetzen(false, true);
            K3WordEdit.Instance().saveRechnung(documentType);
            languageChoise.setAllLanguageItems(languageChoise.languages.Deutsch);
          }
          // After the multilingual branch, an interrupted save closes the wait form only when it
          // is still visible. The success path follows in the else.
          if (!vorlageGeladen)
          {
            XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_DokumenterstellenFehlerVorlage);
            this.splashScreenManager1.CloseWaitForm();
          }
          else if (this.globText.interneKommunikationAbbruch)
          {
            if (!this.splashScreenManager1.IsSplashFormVisible)
              return;
            this.splashScreenManager1.CloseWaitForm();
          }
          else
          {
            // The old document is deleted through XpoDefault.Session only here, after a save that
            // was not interrupted. The new document is then loaded, the participant's document
            // list refreshed and the editor shown, and the user is asked whether to print
            // directly.
            if (oldDocID > 0)
              XpoDefault.Session.Delete(dbLookUp.getDocumentByID(oldDocID));
            K3WordEdit.Instance().loadDocID(this.globText.docIDZumLaden);
            K3WordEdit.Instance().reloadDocList(row.TNID);
            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperFinanzen>(this);
            this.splashScreenManager1.CloseWaitForm();
            if (XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_DirektdruckenFrage, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
              K3WordEdit.Instance().printLoadedDocumentDirect();
            // The document now referenced by cash.docID gets the detected documentType, and the
            // cash record gets the creation time. Both are saved.
            centralGeneratedDocuments documentByID = dbLookUp.getDocumentByID(cash.docID);
            documentByID.DocumentType = documentType;
            cash.dokErstelltAm = DateTime.Now;
            cash.Save();
            documentByID.Save();
            // When PDF conversion is enabled, a ZUGFeRD attachment is added only if
            // getZugferdDocument returns an object. Otherwise savePdfCopy gets null. Any exception
            // shows a general error message and processing continues.
            if (this.PropertiesClass.NutzePDFWandlungBeiRechnungserstellung == CProperties.boolVal.ja)
            {
              try
              {
                ZUGFeRDDocument zugferdDocument = cash.getZugferdDocument();
                ZUGFeRDGenerator zugFeRdGenerator = new ZUGFeRDGenerator();
                PdfAttachment[] pdfAttachmentArray = null;
                if (zugferdDocument != null)
                  pdfAttachmentArray = new PdfAttachment[1]
                  {
                    zugFeRdGenerator.GetPdfAttachment(zugferdDocument)
                  };
                this.savePdfCopy(documentByID, pdfAttachmentArray);
              }
              catch
              {
                XtraMessageBox.Show(this, ctlOffenePostenBuchen.TLS_FehlerinVerarbeitungaufgetreten);
              }
            }
            // Reloads the cash record in XpoDefault.Session before its group number and dunning
            // level are used for the summary group.
            XpoDefault.Session.Reload(cash);
            // A group number above 0 links items into one summary invoice. Every item with the
            // same group and the same dunning level, this one included, gets docID set to the new
            // document. Members with a different participant also get their own document row.
            if (cash.GroupForSummaryInt > 0)
            {
              using (UnitOfWork newUnitOfWork = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
              {
                XPQuery<tblCashTermine> xpQuery = new XPQuery<tblCashTermine>(XpoDefault.Session);
                IQueryable<tblCashTermine> source = xpQuery.Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe);
                // The new document is looked up in the separate unit of work by centralStorageID.
                // Its fields are copied into each member's document.
                centralGeneratedDocuments originalDokument = newUnitOfWork.FindObject<centralGeneratedDocuments>(new BinaryOperator("centralStorageID", this.globText.docIDZumLaden));
                if (!this.splashScreenManager1.IsSplashFormVisible)
                  this.splashScreenManager1.ShowWaitForm();
                this.splashScreenManager1.SetWaitFormDescription(ctlOffenePostenBuchen.TLS_Rechnungenschreiben);
                foreach (tblCashTermine ct in source)
                {
                  procHelper.reloadCashtermin(ct);
                  ct.docID = this.globText.docIDZumLaden;
                  if (globaleWerte.Instance().nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, ct.repGuid, null);
                  ct.Save();
                  if (teilnehmerByID.TNID != ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
                  {
                    centralGeneratedDocuments generatedDocuments = new centralGeneratedDocuments(newUnitOfWork);
                    generatedDocuments.boundToCourse = originalDokument.boundToCourse;
                    generatedDocuments.boundToSingleCourseGuid = originalDokument.boundToSingleCourseGuid;
                    generatedDocuments.Creator = originalDokument.Creator;
                    generatedDocuments.doc = originalDokument.doc;
                    generatedDocuments.docDate = originalDokument.docDate;
                    generatedDocuments.docExt = originalDokument.docExt;
                    // Builds the copy's name without a doubled extension. For example, "R100.docx"
                    // plus " Kopie für N" becomes "R100 Kopie für N" after the replace, and then
                    // "R100 Kopie für N.docx".
                    generatedDocuments.DocName = originalDokument.DocName + " Kopie für " + ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName;
                    generatedDocuments.DocName = generatedDocuments.DocName.Replace(".docx", "");
                    generatedDocuments.DocName = generatedDocuments.DocName + ".docx";
                    generatedDocuments.isBoundToCourse = originalDokument.isBoundToCourse;
                    generatedDocuments.RefTotblTeilnehmerGD = newUnitOfWork.GetObjectByKey<tblTeilnehmer>(ct.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
                    generatedDocuments.topic = originalDokument.topic;
                    generatedDocuments.DocumentType = originalDokument.DocumentType;
                    generatedDocuments.Save();
                    // With replication on, the copy gets a fresh repGuid and a 'neu' entry and is
                    // saved a second time.
                    if (globaleWerte.Instance().nutzeReplikation)
                    {
                      generatedDocuments.repGuid = streamHelper.getGuid();
                      streamHelper.setReplikationsEintraege(replikationsStatus.propClass.centralGeneratedDocuments, replikationsStatus.repStatus.neu, generatedDocuments.repGuid, null);
                      generatedDocuments.Save();
                    }
                    if (cash.GroupForSummaryInt == ct.GroupForSummaryInt)
                    {
                      // Copies the ESR coding lines to the group member. processedSpecialESR is
                      // copied before it is set on this item after the loop, so members receive the
                      // value from before that.
                      ct.processedSpecialESR = cash.processedSpecialESR;
                      ct.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
                      ct.ESRCodierZeileLang = cash.ESRCodierZeileLang;
                      if (globaleWerte.Instance().nutzeReplikation)
                        streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, ct.repGuid, null);
                      ct.Save();
                    }
                    // Changes are committed once per differing member. The matching grid wrapper,
                    // found by AutoIDCashTermin, is then refreshed from the saved record.
                    newUnitOfWork.CommitChanges();
                    cashTermineWrapper cashTermineWrapper = CashLoaders.Instance().cashWrapperList.Where(c11 => ct.AutoIDCashTermin == c11.AutoIDCashTermin).SingleOrDefault();
                    CashLoaders.copyCashTerminToWrapper(cashTermineWrapper, ct);
                  }
                }
                if (this.splashScreenManager1.IsSplashFormVisible)
                  this.splashScreenManager1.CloseWaitForm();
              }
            }
            // Marks this item as processedSpecialESR only after the group loop. It then records a
            // replication update, saves, copies the values into the focused wrapper and redraws
            // that grid row.
            cash.processedSpecialESR = true;
            if (globaleWerte.Instance().nutzeReplikation)
              streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, cash.repGuid, null);
            cash.Save();
            CashLoaders.copyCashTerminToWrapper(row, cash);
            this.gridOP.RefreshRow(this.gridOP.FocusedRowHandle);
          }
        }
      }
    }

    private void createRechnungen(Rechnungsformular formular, tblCashTermine cash)
    {
      // Forwards to the three-parameter overload with true as the third argument.
      this.createRechnungen(formular, cash, true);
    }
  }
}
