/*
 * Handlers for correcting open items. Each grid row is a cashTermineWrapper that mirrors a
 * tblCashTermine record held in Datensatz. Most handlers reload the record, change it, and
 * register a replication entry when globaleWerte.Instance().nutzeReplikation is on. They then save
 * the record, copy it back into the wrapper with CashLoaders.updateCashTerminToWrapper and refresh
 * the grid row. Entries of one invoice share GroupForSummaryInt and are looked up in the shared
 * CashLoaders.Instance().cashWrapperList, so edits to one entry can spread to its invoice, its
 * reminders or its payer's bank data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Metro.Navigation;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using K3Daten;
using K3Daten.Data;
using K3Daten.PriceClasses;
using KursOrganizer;

namespace MITETOR.Modules
{
	public partial class ctlOffenePostenBuchen : XtraUserControl, IUpdateBuchhaltungLexware
	{
		/// <summary>
		/// Lets the user edit the payment method of the focused entry on the invoice or credit tab,
		/// through the changeZahlartOffenePosten dialog. Afterwards it can carry the new payment
		/// data over to reminders of the entry, and store a new or changed bank account on the
		/// payer.
		/// </summary>
		private void zahlartAendern()
		{
			cashTermineWrapper cashTermineWrapper = null;
			if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupRechnungen)
			{
				cashTermineWrapper = gridOP.GetRow(gridOP.FocusedRowHandle) as cashTermineWrapper;
			}

			if (tabbedControlGroupAlleListen.SelectedTabPage == layoutControlGroupGutschriften)
			{
				cashTermineWrapper = gridViewGutschriften.GetRow(gridViewGutschriften.FocusedRowHandle) as cashTermineWrapper;
			}

			// The record is fetched fresh by ID rather than taken from the wrapper, so the lock
			// checks below see the stored flags.
			tblCashTermine cashTerminByID = dbLookUp.getCashTerminByID(cashTermineWrapper.AutoIDCashTermin);
			// A SEPA-processed entry is locked unless either of the two user rights below is set
			// to erlaubt. isProcessedCashTermine still locks the entry whatever the rights are.
			bool sepaGesperrt = false;
			if (cashTerminByID.isSEPAProcessed)
			{
				sepaGesperrt = true;
			}

			if (UserPropertiesFile.SEPAZahlartNachtraeglichAendern == UserProperties.RechteInvers.erlaubt)
			{
				sepaGesperrt = false;
			}

			if (UserPropertiesFile.ZahlartTrotzBuchhaltungsprotokollUeberschreiben == UserProperties.RechteInvers.erlaubt)
			{
				sepaGesperrt = false;
			}

			if (cashTerminByID.isProcessedCashTermine || sepaGesperrt)
			{
				XtraMessageBox.Show(this, TLS_AbgeschlosseneZahlungenveraendernFehler);
				return;
			}

			// Reloading before the dialog means the wrapper and the form both start from the
			// stored state, not from edits cached in the session.
			XpoDefault.Session.Reload(cashTerminByID);
			CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTerminByID);
			tblTeilnehmer tblTeilnehmer = cashTerminByID.ReferenzTeilnehmerTarif.Besteller;
			tblTeilnehmer eigenerBesteller = cashTerminByID.Besteller;
			// Whenever the entry's own Besteller differs from the tariff's Besteller, the entry's
			// own one is used for the dialog, the address lookup and any new bank account.
			if (tblTeilnehmer.TNID != eigenerBesteller.TNID)
			{
				tblTeilnehmer = eigenerBesteller;
			}

			// ko passes the payer's first bank account to the dialog, or null when there is none.
			if (tblTeilnehmer.TeilnehmerBank.Count > 0)
			{
				ko = tblTeilnehmer.TeilnehmerBank[0];
			}
			else
			{
				ko = null;
			}

			string text = "Änderung für: " + tblTeilnehmer.DisplayName + " Kursnummer: " + cashTerminByID.ReferenzTeilnehmerTarif.Kursnummer + " Datum: " + cashTerminByID.Ausfuehrungstermin.ToShortDateString();
			using (MITETOR.helperForms.changeZahlartOffenePosten changeZahlartOffenePosten = new MITETOR.helperForms.changeZahlartOffenePosten())
			{
				// When the payer has no address, LaenderCode is not set here and the dialog keeps
				// its own value.
				tblTeilnehmer.TeilnehmerAdresse.Load();
				if (tblTeilnehmer.TeilnehmerAdresse.Count > 0)
				{
					tblAdresse tblAdresse = tblTeilnehmer.TeilnehmerAdresse[0];
					try
					{
						// Any exception while reading or trimming the country mark, for example a
						// null value, falls back to "D".
						changeZahlartOffenePosten.LaenderCode = tblAdresse.Landeskennzeichen.Trim();
					}
					catch
					{
						changeZahlartOffenePosten.LaenderCode = "D";
					}
				}

				changeZahlartOffenePosten.loadForm(cashTerminByID, ko, text, tblTeilnehmer);
				if (changeZahlartOffenePosten.ShowDialog(this) == DialogResult.OK)
				{
					// The dialog saved through the record, so it is reloaded and copied back
					// before its values are used for the reminders.
					cashTerminByID.Reload();
					CashLoaders.copyCashTerminToWrapper(cashTermineWrapper, cashTerminByID);
					// Reminders of this entry are the rows of the same invoice with Mahnstufe
					// above 0 whose UrsprungsIDMahnung points to this entry's ID. The query is
					// deferred and is run once by Count() and again by the loop.
					IEnumerable<cashTermineWrapper> mahnungen = from cm in CashLoaders.Instance().cashWrapperList
						where cm.GroupForSummaryInt == cashTerminByID.GroupForSummaryInt && cm.Mahnstufe > 0 && cm.UrsprungsIDMahnung == cashTerminByID.AutoIDCashTermin
						select cm;
					if (mahnungen.Count() > 0 && XtraMessageBox.Show(this, TLS_ZahlungsverfahrenaufMahnunguebertragen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						foreach (cashTermineWrapper item in mahnungen)
						{
							// Each field is set on both the wrapper and its record, so the grid
							// shows the values that are saved. Only the record is persisted.
							item.Zahungsmethode = cashTerminByID.Zahlart;
							item.Konto = cashTerminByID.Konto;
							item.KontoInhaber = cashTerminByID.KontoInhaber;
							item.KontonummerKontoabgleich = cashTerminByID.KontonummerBankabgleich;
							item.Barzahlung = cashTerminByID.Barzahlung;
							item.BIC = cashTerminByID.BICKunde;
							item.Blz = cashTerminByID.Blz;
							item.IBAN = cashTerminByID.IBANKunde;
							item.Datensatz.Zahlart = cashTerminByID.Zahlart;
							item.Datensatz.Konto = cashTerminByID.Konto;
							item.Datensatz.KontoInhaber = cashTerminByID.KontoInhaber;
							item.Datensatz.KontonummerBankabgleich = cashTerminByID.KontonummerBankabgleich;
							item.Datensatz.Barzahlung = cashTerminByID.Barzahlung;
							item.Datensatz.BICKunde = cashTerminByID.BICKunde;
							item.Datensatz.Blz = cashTerminByID.Blz;
							item.Datensatz.IBANKunde = cashTerminByID.IBANKunde;
							if (globaleWerte.Instance().nutzeReplikation)
							{
								streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.sync, item.Datensatz.repGuid);
							}

							item.Datensatz.Save();
						}
					}

					cashTermineWrapper = cashREList.Where((cashTermineWrapper c1) => cashTerminByID.AutoIDCashTermin == cashTermineWrapper.AutoIDCashTermin).FirstOrDefault();
					gridOP.RefreshRow(gridOP.FocusedRowHandle);
					// ktoNew means the dialog holds an account the payer does not have yet. If the
					// user agrees, it is stored as a new tblKonto with a fresh SEPA mandate
					// reference created today.
					if (changeZahlartOffenePosten.ktoNew && changeZahlartOffenePosten.changedKto != null && XtraMessageBox.Show(this, TLS_BankverbindungzuKontakthinterlegen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						tblKonto neuesKonto = new tblKonto
						{
							Bank = changeZahlartOffenePosten.changedKto.Bank,
							Blz = changeZahlartOffenePosten.changedKto.Blz,
							Konto = changeZahlartOffenePosten.changedKto.Konto,
							KontoInhaber = changeZahlartOffenePosten.changedKto.KontoInhaber,
							RefTotblTeilnehmerKTO = tblTeilnehmer,
							SEPAMandatsReferenz = HelperClassStreamHelper.CreateSEPAMandatsReferenz(tblTeilnehmer),
							SEPAMandatsReferenzCreatedOn = DateTime.Today
						};
						if (globaleWerte.Instance().nutzeReplikation)
						{
							// A new account needs its own repGuid before the insert entry is
							// registered, since that entry refers to it.
							neuesKonto.repGuid = streamHelper.getGuid();
							streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.insert, neuesKonto.repGuid);
						}

						neuesKonto.Save();
					}

					// KtoChanged means an existing account of the payer was edited in the dialog.
					// The edited object itself is saved, with a sync replication entry.
					if (changeZahlartOffenePosten.KtoChanged && changeZahlartOffenePosten.changedKto != null && XtraMessageBox.Show(this, TLS_VeraenderteBankdatenuebernehmen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						if (globaleWerte.Instance().nutzeReplikation)
						{
							streamHelper.setReplikationsEintraege(replikationsStatus.propClass.TeilnehmerBank, replikationsStatus.repStatus.sync, changeZahlartOffenePosten.changedKto.repGuid);
						}

						changeZahlartOffenePosten.changedKto.Save();
					}
				}
			}
		}

		private void zahlartÄndernToolStripMenuItem_Click(object sender, EventArgs e)
		{
			zahlartAendern();
		}

		/// <summary>
		/// Gives the invoice of the focused entry a new recipient (Besteller), chosen from the payers
		/// of the address book, on all its entries. An invoice handed to accounting stays as it is; one
		/// whose document exists already is changed only after asking.
		/// </summary>
		private void navBarItemRechnungsEmpfaengerAendern_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			if (tabbedControlGroupAlleListen.SelectedTabPage != layoutControlGroupRechnungen || gridOP.GetFocusedRow() == null)
			{
				XtraMessageBox.Show(this, TLS_FunktionnurfuerRechnungenzurVerfuegung);
				return;
			}

			// The focused entry is reloaded first so that the accounting and document checks below
			// use stored values.
			cashTermineWrapper eintrag = (cashTermineWrapper)gridOP.GetFocusedRow();
			procHelper.reloadCashtermin(eintrag);
			// The invoice is the focused entry plus, when it has a group number above 0, every
			// entry of that group that is not a reminder, not a credit and not cancelled. For
			// example, with group 120 holding two instalments and one reminder, the two
			// instalments are changed and the reminder is left alone.
			List<cashTermineWrapper> rechnung = CashLoaders.Instance().cashWrapperList
				.Where(c => c == eintrag || (eintrag.GroupForSummaryInt > 0 && c.GroupForSummaryInt == eintrag.GroupForSummaryInt && c.Mahnstufe == 0 && !c.IsGutschrift && !c.entwertet))
				.ToList();
			// One entry of the invoice in accounting is enough to block the change for the whole
			// invoice.
			if (rechnung.Any(c => c.inBuchhaltungUebertragen))
			{
				XtraMessageBox.Show(this, TLS_RechnungbereitsandieBuchhaltunguebergeben);
				return;
			}
			if (eintrag.docID > 0 && XtraMessageBox.Show(this, TLS_Datenwirklichaendern, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
				return;

			tblTeilnehmer empfaenger;
			using (MITETOR.helperForms.frmPeopleHelper auswahl = new MITETOR.helperForms.frmPeopleHelper(true))
			{
				auswahl.Text = TLS_Bestellerauswaehlen;
				if (auswahl.ShowDialog(this) != DialogResult.OK || auswahl.teilnehmerAuswahl == null)
					return;
				empfaenger = auswahl.teilnehmerAuswahl;
			}

			foreach (cashTermineWrapper zeile in rechnung)
			{
				procHelper.reloadCashtermin(zeile);
				// The recipient is fetched again in the record's own session by its TNID, so the
				// reference belongs to the same session as the record that is saved.
				zeile.Datensatz.Besteller = zeile.Datensatz.Session.GetObjectByKey<tblTeilnehmer>(empfaenger.TNID);
				if (globaleWerte.Instance().nutzeReplikation)
					streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblCashTermine, replikationsStatus.repStatus.update, zeile.Datensatz.repGuid, null);
				zeile.Datensatz.Save();
				CashLoaders.updateCashTerminToWrapper(zeile, zeile.Datensatz);
			}
			// RefreshData redraws all rows, since several rows of the invoice may have changed.
			gridOP.RefreshData();
		}

		/// <summary>
		/// Copies the SEPA state, payment flags and paid date of the focused invoice entry onto
		/// every record that GetAllInvoiceData returns for its invoice.
		/// </summary>
		private void sEPADatenÜbertragungAufGesamteRechnungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
			// Reload and wrapper update come first, so the values spread below are the stored ones
			// and not stale grid values.
			XpoDefault.Session.Reload(cashTermineWrapper.Datensatz);
			CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
			List<tblCashTermine> allInvoiceData = cashTermineWrapper.Datensatz.GetAllInvoiceData();
			foreach (tblCashTermine item in allInvoiceData)
			{
				// IBAN, SEPA procedure, SEPA state, end-to-end reference and payment method are
				// copied only when the source has an IBAN. The processed flags and bezahltAm below
				// are always copied.
				if (!string.IsNullOrEmpty(cashTermineWrapper.IBAN))
				{
					item.IBANKunde = cashTermineWrapper.IBAN;
					item.usedSEPACore = cashTermineWrapper.usedSepaCoreVerfahren;
					item.SEPAStateAbbuchungAbfolge = cashTermineWrapper.SEPAStateAbbuchungAbfolge;
					item.SEPAUsedEndToEndReference = cashTermineWrapper.EndToEndReference;
					item.Zahlart = cashTermineWrapper.Zahungsmethode;
				}

				item.isSEPAProcessed = cashTermineWrapper.isSEPAProcessed;
				item.isProcessedCashTermine = cashTermineWrapper.isProcessedCashTermine;
				item.bezahltAm = cashTermineWrapper.bezahltAm;
				item.Save();
				// The matching wrapper in the shared list is updated too, so other views built on
				// that list show the new state.
				cashTermineWrapper listenEintrag = CashLoaders.Instance().cashWrapperList.Where((cashTermineWrapper c) => c.AutoIDCashTermin == item.AutoIDCashTermin).FirstOrDefault();
				if (listenEintrag != null)
				{
					CashLoaders.updateCashTerminToWrapper(listenEintrag, item);
				}

				int rowHandle = gridOP.LocateByValue("AutoIDCashTermin", item.AutoIDCashTermin);
				// LocateByValue returns int.MinValue when no row of gridOP has that ID, for
				// example when a filter hides it. Only rows found are refreshed.
				if (rowHandle != int.MinValue)
				{
					gridOP.RefreshRow(rowHandle);
				}
			}
		}

		private void navBarItemSEPAStateCheck_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			DoSepaStateCheck();
		}

		/// <summary>
		/// Looks for direct-debit invoices whose live entries do not share one SEPA state. It
		/// filters gridOP down to all entries of those invoices, so they can be inspected.
		/// </summary>
		private void DoSepaStateCheck()
		{
			// Only entries with a group number above 1 and a payment method containing
			// "Lastschrift" pick the invoices to check. The members of each invoice are then taken
			// without the payment-method condition.
			IEnumerable<IGrouping<int, cashTermineWrapper>> rechnungen = from x in CashLoaders.Instance().cashWrapperList
				where !x.entwertet && x.GroupForSummaryInt > 1 && !string.IsNullOrEmpty(x.Zahungsmethode) && x.Zahungsmethode.Contains("Lastschrift")
				group x by x.GroupForSummaryInt;
			List<int> abweichendeIDs = new List<int>();
			foreach (IGrouping<int, cashTermineWrapper> item in rechnungen)
			{
				string text = string.Empty;
				IEnumerable<cashTermineWrapper> rechnungsPosten = from x in CashLoaders.Instance().cashWrapperList
					where x.GroupForSummaryInt == item.Key
					where !x.entwertet
					select x;
				if (rechnungsPosten.Count() <= 0)
				{
					continue;
				}

				foreach (cashTermineWrapper posten in rechnungsPosten)
				{
					// The first entry's state becomes the reference text, and each later entry is
					// compared with it.
					if (string.IsNullOrEmpty(text))
					{
						text = posten.SEPAStateAbbuchungAbfolge.ToString();
					}

					if (text != posten.SEPAStateAbbuchungAbfolge.ToString())
					{
						// On the first mismatch, all live entries of the invoice are added, each
						// ID once through the grouping, and the rest of the invoice is skipped.
						// For example, an invoice with states A, A, B adds all three IDs.
						abweichendeIDs.AddRange(rechnungsPosten.GroupBy((cashTermineWrapper x) => x.AutoIDCashTermin).Select((IGrouping<int, cashTermineWrapper> x) => x.Key)
							.ToList());
						break;
					}
				}
			}

			if (abweichendeIDs.Count > 0)
			{
				// The InOperator criterion replaces any active filter on gridOP. When no invoice
				// differs, the filter is left as it was.
				gridOP.ActiveFilterCriteria = new InOperator("AutoIDCashTermin", abweichendeIDs);
			}
		}

		/// <summary>
		/// Runs the same check for invoices found among eintraege, and returns false after
		/// filtering the grid when any of them differs. The members of each invoice still come from
		/// the whole shared list, so entries outside eintraege count too.
		/// </summary>
		private bool DoSepaStateCheck(List<cashTermineWrapper> eintraege)
		{
			IEnumerable<IGrouping<int, cashTermineWrapper>> rechnungen = from x in eintraege
				where !x.entwertet && x.GroupForSummaryInt > 1 && !string.IsNullOrEmpty(x.Zahungsmethode) && x.Zahungsmethode.Contains("Lastschrift")
				group x by x.GroupForSummaryInt;
			List<int> abweichendeIDs = new List<int>();
			string text;
			foreach (IGrouping<int, cashTermineWrapper> item in rechnungen)
			{
				text = string.Empty;
				IEnumerable<cashTermineWrapper> rechnungsPosten = from x in CashLoaders.Instance().cashWrapperList
					where x.GroupForSummaryInt == item.Key
					where !x.entwertet
					select x;
				if (rechnungsPosten.Count() <= 0)
				{
					continue;
				}

				foreach (cashTermineWrapper posten in rechnungsPosten)
				{
					if (string.IsNullOrEmpty(text))
					{
						text = posten.SEPAStateAbbuchungAbfolge.ToString();
					}

					if (text != posten.SEPAStateAbbuchungAbfolge.ToString())
					{
						abweichendeIDs.AddRange(rechnungsPosten.GroupBy((cashTermineWrapper x) => x.AutoIDCashTermin).Select((IGrouping<int, cashTermineWrapper> x) => x.Key)
							.ToList());
						break;
					}
				}
			}

			if (abweichendeIDs.Count > 0)
			{
				gridOP.ActiveFilterCriteria = new InOperator("AutoIDCashTermin", abweichendeIDs);
				return false;
			}

			return true;
		}

		private void repositoryItemMemoEditInternalNote_EditValueChanged(object sender, EventArgs e)
		{
		}

		private void repositoryItemMemoEditInternalNote_Validating(object sender, CancelEventArgs e)
		{
		}

		/// <summary>
		/// Stores the edited note of the focused cancelled entry on the wrapper and the record, and
		/// saves it at once. Nothing happens when no row is focused.
		/// </summary>
		private void repositoryItemMemoEditBelegNotizEntwertet_Validating(object sender, CancelEventArgs e)
		{
			cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridEntwertet.GetFocusedRow();
			if (cashTermineWrapper == null)
			{
				return;
			}

			MemoEdit memoEdit = (MemoEdit)sender;
			cashTermineWrapper.NoteForInvoice = memoEdit.Text;
			cashTermineWrapper.Datensatz.NoteForInvoice = memoEdit.Text;
			cashTermineWrapper.Datensatz.Save();
		}

		/// <summary>
		/// Like the handler above, but for the focused row of the open-items grid.
		/// </summary>
		private void repositoryItemMemoEditBelegNotizOP_Validating(object sender, CancelEventArgs e)
		{
			cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
			if (cashTermineWrapper == null)
			{
				return;
			}

			MemoEdit memoEdit = (MemoEdit)sender;
			cashTermineWrapper.NoteForInvoice = memoEdit.Text;
			cashTermineWrapper.Datensatz.NoteForInvoice = memoEdit.Text;
			cashTermineWrapper.Datensatz.Save();
		}

		/// <summary>
		/// Marks the selected credit rows as produced, after a confirmation. Each row gets a
		/// placeholder document so it has a document ID like a generated credit note.
		/// </summary>
		private void alsErzeugtMarkierenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int[] selectedRows = gridViewGutschriften.GetSelectedRows();
			if (XtraMessageBox.Show(this, TLS_VirtuelleGutschrift, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				for (int i = 0; i < selectedRows.Length; i++)
				{
					cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridViewGutschriften.GetRow(selectedRows[i]);
					using (RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer())
					{
						richEditDocumentServer.CreateNewDocument(false);
						richEditDocumentServer.Document.Text = "Virtuelle Gutschrift";
						string text = Path.Combine(streamHelper.AssemblyDirectory, "documents");
						// The file name is built from last name and credit group, so two rows with
						// the same pair write to the same file.
						text = Path.Combine(text, "VirtualGutschrift" + cashTermineWrapper.Nachname + cashTermineWrapper.GroupForGutschrift + ".docx");
						richEditDocumentServer.SaveDocument(text, DocumentFormat.OpenXml);
						// saveText registers the file as a virtual gross credit for the
						// participant of the entry's tariff. Its central storage ID becomes the
						// entry's docID on both wrapper and record.
						centralGeneratedDocuments centralGeneratedDocuments = HelperClassStreamHelper.saveText(text, DateTime.Now, centralGeneratedDocuments.documentType.virtGutschriftBrutto, cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.RefToTeilnehmer);
						cashTermineWrapper.docID = centralGeneratedDocuments.centralStorageID;
						cashTermineWrapper.Datensatz.docID = centralGeneratedDocuments.centralStorageID;
					}

					cashTermineWrapper.processedSpecialESR = true;
					cashTermineWrapper.docErstelltAm = DateTime.Today;
					cashTermineWrapper.Datensatz.processedSpecialESR = true;
					cashTermineWrapper.Datensatz.dokErstelltAm = DateTime.Today;
					// The record's docID was set inside the using block and is persisted here
					// together with the processed flag and the creation date.
					cashTermineWrapper.Datensatz.Save();
				}
			}
		}

		/// <summary>
		/// For each selected row whose extra-cost table has rows but no ErloesKonto column, adds
		/// that column and fills it with one fixed account value on every row, then writes the
		/// table back.
		/// </summary>
		private void navBarItemExtraCostErlöskontoNachtragen_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			int[] selectedRows = gridOP.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetRow(selectedRows[i]);
				if (cashTermineWrapper == null)
				{
					continue;
				}

				DataTable extraKostenTabelleFromString = cashTermineWrapper.Datensatz.getExtraKostenTabelleFromString();
				if (extraKostenTabelleFromString.Rows.Count <= 0)
				{
					continue;
				}

				bool spalteErgaenzt = false;
				if (!extraKostenTabelleFromString.Columns.Contains("ErloesKonto"))
				{
					extraKostenTabelleFromString.Columns.Add("ErloesKonto");
					spalteErgaenzt = true;
				}

				// Tables that already have the column are left untouched, even when their values
				// are empty.
				if (!spalteErgaenzt)
				{
					continue;
				}

				foreach (DataRow row in extraKostenTabelleFromString.Rows)
				{
					row["ErloesKonto"] = "8301";
				}

				cashTermineWrapper.Datensatz.ExtraKostenTabelle = HelperClassStreamHelper.getStringFromExtraKostenTabelle(extraKostenTabelleFromString);
				cashTermineWrapper.Datensatz.Save();
				CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
			}
		}

		/// <summary>
		/// Gives the focused entry a new invoice number (GroupForSummaryInt). This needs the DATEV
		/// right and is refused once the entry has been processed, sent by SEPA, receipted,
		/// specially marked or passed to accounting.
		/// </summary>
		private void navBarItemRENrNeuBerechnen_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			if (!Datenbank.Login.frm_login.Instance().DatevRechte)
			{
				XtraMessageBox.Show(this, TLS_NichtentsprechendeRechte);
				return;
			}

			cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
			if (cashTermineWrapper != null)
			{
				if (cashTermineWrapper.isProcessedCashTermine || cashTermineWrapper.isSEPAProcessed || cashTermineWrapper.isReceiptCreated || cashTermineWrapper.processedSpecialESR || cashTermineWrapper.inBuchhaltungUebertragen)
				{
					XtraMessageBox.Show(this, "Funktion steht nicht zur Verfügung");
					return;
				}

				// The number check gets the two-digit year of the tariff's FromDate. For example,
				// a year ending in 24 passes 24.
				cashTermineWrapper.Datensatz.GroupForSummaryInt = HelperClassStreamHelper.CashNummernCheck(cashTermineWrapper.Datensatz.Session, Convert.ToInt32(cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.FromDate.ToString("yy")), 0);
				cashTermineWrapper.Datensatz.Save();
				cashTermineWrapper.GroupForSummaryInt = cashTermineWrapper.Datensatz.GroupForSummaryInt;
				gridOP.RefreshRow(gridOP.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Lets the user pick a different price category for the tariff of the focused entry from
		/// the price model of its course. Entries without a course are ignored.
		/// </summary>
		private void navBarItemChangePreiskategorie_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridOP.GetFocusedRow();
			if (cashTermineWrapper == null || cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse == null)
			{
				return;
			}

			tblKursTimelineMainEntry guidIDFromCourse = cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.GuidIDFromCourse;
			// fillPriceModell fills BookingMethods.priceData, which is used as the data source of
			// the dialog's list below.
			BookingMethods.fillPriceModell(guidIDFromCourse.KursIDReftblKursPool, guidIDFromCourse);
			using (MITETOR.helperForms.PreiskategorieNachbessern preiskategorieNachbessern = new MITETOR.helperForms.PreiskategorieNachbessern())
			{
				preiskategorieNachbessern.cboPriceModell.Properties.DataSource = BookingMethods.priceData;
				preiskategorieNachbessern.cboPriceModell.EditValue = cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.PriceCategory;
				if (preiskategorieNachbessern.ShowDialog(this) == DialogResult.OK)
				{
					cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.PriceCategory = preiskategorieNachbessern.cboPriceModell.EditValue.ToString();
					// The category belongs to the tariff, so the tariff is saved and the cash
					// record itself is left unchanged.
					cashTermineWrapper.Datensatz.ReferenzTeilnehmerTarif.Save();
					CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
					gridOP.RefreshRow(gridOP.FocusedRowHandle);
				}
			}
		}

		private void freigabeBuchhaltungZahlungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BuchhaltungZahlungZurücksetzen();
		}

		/// <summary>
		/// Moves the execution date of entries to one fixed date. Only entries not yet passed to
		/// accounting or to the cash book qualify, and only when their date is before a fixed
		/// cutoff and their course number is six characters starting with "22". The record and the
		/// wrapper get the same value.
		/// </summary>
		private void navBarItemTerminOrgaQuabetec22_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			foreach (cashTermineWrapper item in CashLoaders.Instance().cashWrapperList)
			{
				if (!item.inBuchhaltungUebertragenKasse && !item.inBuchhaltungUebertragen && !(item.Ausfuerungstermin >= DateTime.Parse("01.01.2022")) && !string.IsNullOrEmpty(item.Kursnummer) && item.Kursnummer.StartsWith("22") && item.Kursnummer.Length == 6)
				{
					item.Datensatz.Ausfuehrungstermin = DateTime.Parse("02.01.2022");
					item.Datensatz.Save();
					item.Ausfuerungstermin = DateTime.Parse("02.01.2022");
				}
			}
		}

		private void freigabeBuchhaltungZahlungenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			BuchhaltungZahlungZurücksetzenKasseGutschriften();
		}

		/// <summary>
		/// Clears the accounting-transfer flag on the selected rows of the cancelled grid. This
		/// needs tab page index 3 to be selected and a confirmation.
		/// </summary>
		private void freigabeBuchhaltungEntwertetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (tabbedControlGroupAlleListen.SelectedTabPageIndex != 3)
			{
				XtraMessageBox.Show(this, TLS_GutschriftenListewaehlen);
				return;
			}

			if (XtraMessageBox.Show(this, TLS_SelektierteDatensaetzenochmalfreigeben, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}

			int[] selectedRows = gridEntwertet.GetSelectedRows();
			for (int i = 0; i < selectedRows.Length; i++)
			{
				cashTermineWrapper cashTermineWrapper = (cashTermineWrapper)gridEntwertet.GetRow(selectedRows[i]);
				// Each row is reloaded first, so the flag test below uses the stored value. Rows
				// not flagged are only reloaded and stay otherwise unchanged.
				XpoDefault.Session.Reload(cashTermineWrapper.Datensatz);
				CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
				if (cashTermineWrapper.Datensatz.inBuchhaltungUebertragen)
				{
					cashTermineWrapper.Datensatz.inBuchhaltungUebertragen = false;
					if (globaleWerte.Instance().nutzeReplikation)
					{
						streamHelper.setReplikationsEintraege(replikationsStatus.propClass.CashTermine, replikationsStatus.repStatus.sync, cashTermineWrapper.Datensatz.repGuid);
					}

					cashTermineWrapper.Datensatz.Save();
					CashLoaders.updateCashTerminToWrapper(cashTermineWrapper, cashTermineWrapper.Datensatz);
					gridEntwertet.RefreshRow(selectedRows[i]);
				}
			}
		}
	}
}
