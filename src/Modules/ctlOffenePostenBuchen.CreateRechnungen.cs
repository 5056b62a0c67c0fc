/*
 * Builds or reopens the invoice document for one open-item cash entry. createRechnungen refreshes
 * the entry, then does one of two things. It either reloads the entry's stored document for a
 * reprint, or fills the shared text-editor settings, loads the template for the requested invoice
 * form, replaces its placeholders and saves a new invoice, printing it if asked. In multilingual
 * mode the template is loaded in the customer's language, and language items are set only while
 * placeholders are replaced and the invoice is saved. Afterwards all entries with the same invoice
 * number and dunning level are pointed at the saved document, and entries of other participants
 * get a renamed copy of it.
 */
namespace MITETOR.Modules
{
    using DevExpress.Data.Filtering;
    using DevExpress.Metro.Navigation;
    using DevExpress.Xpo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraRichEdit;
    using MITETOR;
    using MITETOR.classes;
    using MITETOR.Word;
    using static MITETOR.Word.documentsProcessorInterchange;
    using K3Daten;
    using static K3Daten.centralGeneratedDocuments;
    using static K3Daten.languageChoise;
    using KursOrganizer;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
    {
        /// <summary>
        /// Only entries with a Mahnstufe of zero or below get an invoice; higher levels end with a
        /// message pointing to the dunning form. print decides whether the reopened or newly saved
        /// document is sent straight to the printer.
        /// </summary>
        private void createRechnungen(Rechnungsformular formular, tblCashTermine cash, bool print)
		{
			globaleWerteTextEditor text = globaleWerteTextEditor.Instance();
			helperForms.InvoiceRePrintOrNew.printAuswahl Auswahl = helperForms.InvoiceRePrintOrNew.printAuswahl.New;
			// Refreshes the entry before its Mahnstufe, docID and accounting-transfer flag are
			// tested below.
			procHelper.reloadCashtermin(cash);
			if (cash.Mahnstufe <= 0)
			{
				// A docID above zero means a document already exists. If the entry is already in
				// accounting, the document is only reopened, never rebuilt. Otherwise the user
				// chooses between a reprint and a new document.
				if (cash.docID > 0)
				{
					bool changed = false;
					bool reprint = false;
					if (cash.inBuchhaltungUebertragen)
						changed = true;
					else
					{
						using (helperForms.InvoiceRePrintOrNew form = new helperForms.InvoiceRePrintOrNew())
						{
							form.Text = $"Auswahl für RE-Nr. {cash.GroupForSummaryInt}";
							// Cancel leaves without changing anything.
							if (form.ShowDialog(this) == DialogResult.Cancel)
								return;
							// Any choice other than Reprint leaves reprint false, so control falls
							// through and a new document is built.
							if (form.Selection == helperForms.InvoiceRePrintOrNew.printAuswahl.Reprint)
								reprint = true;
							else
								Auswahl = helperForms.InvoiceRePrintOrNew.printAuswahl.New;
						}
					}
					if (changed || reprint)
					{
						// Puts the editor settings into load-by-ID mode: ladeDokumentenID with
						// docIDZumLaden names the stored document. The cash, tariff and timeline
						// references are cleared, and only the participant is kept.
						text.CashRecord = null;
						text.ladeDokumentenID = true;
						text.CashTermineIDListe.Clear();
						text.docIDZumLaden = cash.docID;
						text.formCaller = globaleWerteTextEditor.FormCaller.KontaktHistory;
						text.guidKurs = Guid.Empty;
						text.interneKommunikationAbbruch = false;
						text.MainTimelineRecord = null;
						text.nutzeCashRecord = false;
						text.nutzeTarifRecord = true;
						text.TarifRecord = null;
						text.teilnehmerIDListe.Clear();
						text.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
						text.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
						K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
						K3WordEdit.Instance().loadDocID(cash.docID);
						if (print)
							K3WordEdit.Instance().printLoadedDocumentDirect();
						// The reopen path ends here, so dokErstelltAm, the invoice-number step and
						// processedSpecialESR below stay untouched.
						return;
					}
				}
				// Voided entries get a message and credit notes return silently, so neither
				// produces an invoice.
				if (cash.entwertet)
				{
					XtraMessageBox.Show(this, TLS_EintragentwertetKursannulierung);
					return;
				}
				if (cash.IsGutschrift)
				{
					return;
				}
				tblTarifeTeilnehmer teilnehmerTarifRecord = cash.ReferenzTeilnehmerTarif;
				// The participant is looked up by TNID. Its TNID is later compared with each
				// grouped entry's participant to decide which entries need a copy.
				tblTeilnehmer TeilnehmerRecord = dbLookUp.getTeilnehmerByID(teilnehmerTarifRecord.RefToTeilnehmer.TNID);
				tblKursTimelineMainEntry MainTimelineRecord = teilnehmerTarifRecord.GuidIDFromCourse;
				K3WordProcessor myProcessor = K3WordProcessor.Instance();
				// The same entry, tariff and timeline data are written to both globText and the
				// text settings. guidKurs falls back to Guid.Empty when the tariff has no course.
				this.globText.CashRecord = cash;
				if (teilnehmerTarifRecord.GuidIDFromCourse == null)
					this.globText.guidKurs = Guid.Empty;
				else
					this.globText.guidKurs = teilnehmerTarifRecord.GuidIDFromCourse.GuidKursID;
				this.globText.nutzeCashRecord = true;
				this.globText.TarifRecord = teilnehmerTarifRecord;
				// UpdateTimelineComplete is called only when a timeline record exists; a null
				// timeline stays null.
				this.globText.MainTimelineRecord = MainTimelineRecord == null ? null : MainTimelineRecord.UpdateTimelineComplete();
				this.globText.isGutschrift = false;
				text.InhouseOfferData = null;
				text.BestellerRecordImAngebotsWesen = null;
				text.AnsprechpartnerRecordImAngebotswesen = null;
				text.CashRecord = cash;
				text.ladeDokumentenID = false;
				text.formCaller = globaleWerteTextEditor.FormCaller.KontaktHistory;
				if (MainTimelineRecord != null)
					text.guidKurs = MainTimelineRecord.GuidKursID;
				text.interneKommunikationAbbruch = false;
				text.MainTimelineRecord = MainTimelineRecord == null ? null : MainTimelineRecord.UpdateTimelineComplete();
				text.nutzeTarifRecord = true;
				text.TarifRecord = teilnehmerTarifRecord;
				text.teilnehmerIDListe.Clear();
				text.teilnehmerIDListe.Add(cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
				text.TeilnehmerRecord = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer;
				text.InhouseOfferData = null;
				text.BestellerRecordImAngebotsWesen = null;
				text.AnsprechpartnerRecordImAngebotswesen = null;
				// The editor form is prepared after all settings are in place and before any
				// template is loaded.
				K3WordEdit.Instance().loadFormForKonfigurationFromOffenePosten();
				bool okay = false;
				K3Daten.centralGeneratedDocuments.documentType vorlagenTyp = documentType.none;
				// Single-language path. Only the check matching the requested form can pass, and
				// only if its template path is non-empty. A form with no configured template
				// leaves okay false and ends with the template message.
				if (publicProperties.Instance().PropertiesClass.nutzeMultilingualInterface == CProperties.boolVal.falseValue)
				{
					if (formular == Rechnungsformular.rechnungKurs && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
					}
					if (formular == Rechnungsformular.RechnungsformularNormal && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
					}
					if (formular == Rechnungsformular.rechnungTarif && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
					}
					if (formular == Rechnungsformular.esrRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
					}
					if (formular == Rechnungsformular.esrRechnungTarif && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
					}
					if (formular == Rechnungsformular.rechnungsformularFuerDozent && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
					{
						K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
						okay = true;
						vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
					}
					if (!okay)
					{
						XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
						return;
					}
					// Placeholders are replaced before saving. vorlagenTyp, read from the same
					// template, tells saveRechnung which document type to store.
					K3WordEdit.Instance().platzhalterErsetzen(false, true);
					K3WordEdit.Instance().saveRechnung(vorlagenTyp);
					// If the editor flagged an abort during replacement or saving, the entry is
					// neither stamped nor saved, and every later step is skipped.
					if (globText.interneKommunikationAbbruch)
					{
						return;
					}
					// This branch stores the time of day as well, while the multilingual branch
					// stores DateTime.Today.
					cash.dokErstelltAm = DateTime.Now;
					cash.Save();
					if (print)
					{
						// Printing reloads the saved document by the entry's docID before sending
						// it to the printer.
						K3WordEdit.Instance().loadDocID(cash.docID);
						K3WordEdit.Instance().printLoadedDocumentDirect();
					}
				}
				else
				{
					RichEditControl ctrl;
					languages sprache;
					// An empty document, or an exception while reading RtfText, ends with the
					// template message, and no invoice is made.
					while (true)
					{
						// The loop body runs once: every path either returns or reaches break.
						ctrl = K3WordEdit.Instance().TextEditor;
						// The customer language comes from the participant or from the tariff
						// booking, depending on NutzeKundenSprachQuelle.
						if (publicProperties.Instance().PropertiesClass.NutzeKundenSprachQuelle == CProperties.customerLanguageChooseFrom.fromTeilnehmer)
							sprache = cash.ReferenzTeilnehmerTarif.RefToTeilnehmer.CustomerLanguage;
						else
							sprache = cash.ReferenzTeilnehmerTarif.CustomerLanguage;
						if (formular == Rechnungsformular.rechnungKurs && !string.IsNullOrEmpty(globText.RechnungsvorlageKursBuchung))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageKursBuchung, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageKursBuchung);
						}
						if (formular == Rechnungsformular.RechnungsformularNormal && !string.IsNullOrEmpty(globText.RechnungsFormularNormal))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.RechnungsFormularNormal, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsFormularNormal);
						}
						if (formular == Rechnungsformular.rechnungTarif && !string.IsNullOrEmpty(globText.RechnungsvorlageTarifBuchung))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.RechnungsvorlageTarifBuchung, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.RechnungsvorlageTarifBuchung);
						}
						if (formular == Rechnungsformular.esrRechnung && !string.IsNullOrEmpty(globText.ESRRechnungsvorlage))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlage, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlage);
						}
						if (formular == Rechnungsformular.esrRechnungTarif && !string.IsNullOrEmpty(globText.ESRREchnungsVorlageTarife))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.ESRREchnungsVorlageTarife, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRREchnungsVorlageTarife);
						}
						if (formular == Rechnungsformular.rechnungsformularFuerDozent && !string.IsNullOrEmpty(globText.ESRRechnungsvorlageTarifSondervorlage))
						{
							K3WordEdit.Instance().VorlagenLaden(globText.ESRRechnungsvorlageTarifSondervorlage, ctrl, sprache);
							okay = true;
							vorlagenTyp = K3WordEdit.Instance().VorlagenTypLaden(globText.ESRRechnungsvorlageTarifSondervorlage);
						}
						if (!okay)
						{
							XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
							return;
						}
						try
						{
							string test = (ctrl?.RtfText);
							if (string.IsNullOrEmpty(ctrl.Text))
							{
								XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
								return;
							}
						}
						catch
						{
							XtraMessageBox.Show(this, TLS_DokumenterstellenFehlerVorlage);
							return;
						}
						break;
					}
					// Language items are set to the customer language only around placeholder
					// replacement and saving. They are then reset to unknown, so later documents
					// don't carry it over.
					setAllLanguageItems(sprache);
					K3WordEdit.Instance().platzhalterErsetzen(false, true);
					K3WordEdit.Instance().saveRechnung(vorlagenTyp);
					setAllLanguageItems(languages.unknown);
					if (globText.interneKommunikationAbbruch)
					{
						return;
					}
					// Only the date is stored here, with no time of day.
					cash.dokErstelltAm = DateTime.Today;
					cash.Save();
					if (print)
					{
						K3WordEdit.Instance().loadDocID(cash.docID);
						K3WordEdit.Instance().printLoadedDocumentDirect();
					}
				}
				// nun  abgleich RE-Nr
				if (cash.GroupForSummaryInt > 0)
				{
					// Runs only for invoice numbers above zero. The query reads through the
					// default session, while document records go through this unit of work. It
					// matches every entry with the same invoice number and dunning level, the
					// current entry included.
					using (UnitOfWork uow = globaleWerte.Instance().dbConnect.GetNewUnitOfWork())
					{
						XPQuery<tblCashTermine> xpQ = new XPQuery<tblCashTermine>(XpoDefault.Session);
						var query = from c in xpQ
									where c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe
									select c;

						// globText.docIDZumLaden serves as the saved document's ID. The stored
						// document record found by it gets the template type, and each grouped
						// entry's docID is set to it below.
						centralGeneratedDocuments cgd = uow.FindObject<centralGeneratedDocuments>(new BinaryOperator("centralStorageID", globText.docIDZumLaden));
						if (cgd != null)
						{
							cgd.DocumentType = vorlagenTyp;
							cgd.Save();
							uow.CommitChanges();
						}

						foreach (tblCashTermine termin in query)
						{
							procHelper.reloadCashtermin(termin);
							termin.docID = globText.docIDZumLaden;
							// With replication on, a replication entry with status delete is
							// recorded for the entry's repGuid before it is saved.
							if (globaleWerte.Instance().nutzeReplikation)
							{
								streamHelper.setReplikationsEintraege(
									replikationsStatus.propClass.t_cashTermine,
									replikationsStatus.repStatus.delete,
									termin.repGuid);
							}
							termin.Save();
							uow.CommitChanges();
							// Entries of other participants that share this invoice number get
							// their own copy of the document, bound to that participant.
							if (TeilnehmerRecord.TNID != termin.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID)
							{
								centralGeneratedDocuments neuesDok = new centralGeneratedDocuments(uow);
								neuesDok.boundToCourse = cgd.boundToCourse;
								neuesDok.boundToSingleCourseGuid = cgd.boundToSingleCourseGuid;
								neuesDok.Creator = cgd.Creator;
								neuesDok.doc = cgd.doc;
								neuesDok.docDate = cgd.docDate;
								neuesDok.docExt = cgd.docExt;
								// Example: DocName "RE 12.docx" and display name N give "RE
								// 12.docx Kopie für N". Replace strips every ".docx", giving "RE
								// 12 Kopie für N", and then one ".docx" is appended.
								neuesDok.DocName = $"{cgd.DocName} Kopie für {termin.ReferenzTeilnehmerTarif.RefToTeilnehmer.DisplayName}";
								neuesDok.DocName = neuesDok.DocName.Replace(".docx", "");
								neuesDok.DocName = $"{neuesDok.DocName}.docx";
								neuesDok.isBoundToCourse = cgd.isBoundToCourse;
								tblTeilnehmer newTN = uow.GetObjectByKey<tblTeilnehmer>(termin.ReferenzTeilnehmerTarif.RefToTeilnehmer.TNID);
								neuesDok.RefTotblTeilnehmerGD = newTN;
								neuesDok.topic = cgd.topic;
								neuesDok.DocumentType = cgd.DocumentType;
								neuesDok.Save();
								if (globaleWerte.Instance().nutzeReplikation)
								{
									// With replication on, the copy gets a fresh repGuid and a
									// replication entry marked newRecord, and is saved again to
									// keep that guid.
									neuesDok.repGuid = streamHelper.getGuid();
									streamHelper.setReplikationsEintraege(
													replikationsStatus.propClass.t_dokumente,
													replikationsStatus.repStatus.newRecord,
													neuesDok.repGuid);
									neuesDok.Save();
								}
								// The ESR flag and both coding lines are copied from the current
								// entry. The current entry's own flag is set to true only
								// afterwards, so the copies take its earlier value.
								if (cash.GroupForSummaryInt == termin.GroupForSummaryInt)
								{
									termin.processedSpecialESR = cash.processedSpecialESR;
									termin.ESRCodierZeileKurz = cash.ESRCodierZeileKurz;
									termin.ESRCodierZeileLang = cash.ESRCodierZeileLang;
									if (globaleWerte.Instance().nutzeReplikation)
									{
										streamHelper.setReplikationsEintraege(
														replikationsStatus.propClass.t_cashTermine,
														replikationsStatus.repStatus.delete,
														termin.repGuid);
									}
									termin.Save();
								}
								uow.CommitChanges();
							}
						}
					}
				}
				// The current entry is marked processed last, after the invoice-number step, and a
				// replication entry is recorded for it before it is saved.
				cash.processedSpecialESR = true;
				if (globaleWerte.Instance().nutzeReplikation)
				{
					streamHelper.setReplikationsEintraege(
									replikationsStatus.propClass.t_cashTermine,
									replikationsStatus.repStatus.delete,
									cash.repGuid);
				}
				cash.Save();
			}
			else
			{
				// Entries at a dunning level above zero end here; no document is built.
				XtraMessageBox.Show(this, TLS_Mahnungsformularnutzen);
			}
		}
    }
}
