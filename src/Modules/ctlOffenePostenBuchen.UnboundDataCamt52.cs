/*
 * Fills the computed columns of the open-items grid from each row's wrapper and the shared
 * participant cache, and opens note dialogs for rows in the open-items and cancelled-items grids.
 * It also imports a folder of CAMT bank XML files and turns them into flat converter objects in
 * static storage lists. Those lists go to an editor dialog, and the open-items list is refreshed
 * when the dialog closes. The import follows one of two paths: CAMT.054 notifications are read
 * with XmlSerializer into generated classes, and other files are read as CAMT.053 statements with
 * the Subsembly SEPA library.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MITETOR.classes;
using MITETOR.helperForms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using K3Daten;
using K3Daten.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Subsembly.Sepa;
using MITETOR.CAMTclasses53;

namespace MITETOR.Modules
{
	public partial class ctlOffenePostenBuchen : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateBuchhaltungLexware
	{
		#region gridOP

		// Unbound columns
		private void gridOP_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// The grid calls this once per unbound cell, for reads and writes. Each block below
			// handles one FieldName and only acts when the grid asks for data (IsGetData). If no
			// block sets e.Value, for example for an unknown field or a null row, the cell stays
			// at the grid's default empty value.
			if(e.Column.FieldName == "Creator" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if(row != null)
					e.Value = row.Datensatz.CreatorCashTermin;
			}
			if (e.Column.FieldName == "CreationDate" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					try
					{
						// A failure while reading the creation date is swallowed, so the cell
						// stays empty and the grid keeps drawing.
						e.Value = row.Datensatz.dateCreateCashTermine;
					}
					catch { }
				}
			}
			if (e.Column.FieldName == "daysOverPayment" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					// The overdue day count is only filled for unprocessed rows whose expected
					// payment date lies before today. For example, a date three days before today
					// gives (Today − date).Days = 3. Processed rows and rows that are not yet due
					// get no value.
					if (row.isProcessedCashTermine == false && (row.calculatedPaymentIncomeDate < DateTime.Today))
					{
						e.Value = (DateTime.Today - row.calculatedPaymentIncomeDate).Days;
					}
				}
			}
			if (e.Column.FieldName == "RabattCardUsed" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					
					int participantID = row.TNID;
					// RabattkartenInUse holds participant IDs. Membership of the row's TNID
					// decides the flag, so the cell is always an explicit true or false and never
					// empty.
					if (RabattkartenInUse.Contains(participantID))
					{
						e.Value = true;
					}
					else e.Value = false;
				}
			}

			if (e.Column.FieldName == "CommonEMail" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					// A BestellerTNID of zero or less means there is no orderer, and the cell is
					// left unset. A positive ID with no match in the cache gives an empty string.
					if (row.BestellerTNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.BestellerTNID).FirstOrDefault();
						// The mailingList override is keyed by the participant object itself, not
						// by its ID. A stored override address takes priority over the
						// participant's own e-mail.
						if (tn == null) e.Value = "";
                        else
                        {
                            // check if overwriting adress ist set in cashTelemchmer
                            if (centralTempDataStore.Instance().mailingList.ContainsKey(tn))
                                e.Value = centralTempDataStore.Instance().mailingList[tn];
                            else
                                e.Value = tn.getEMail;
                        }
                    }
                }
			}

			if (e.Column.FieldName == "SpecificEMail" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.BestellerTNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.BestellerTNID).FirstOrDefault();
						// Unlike the common address, this column has no fallback. A participant
						// without an entry in mailingListE_Invoice shows an empty string.
						if (tn == null) e.Value = "";
                        else
                        {
                            // check if overwriting adress ist set in cashTelemchmer
							if (centralTempDataStore.Instance().mailingListE_Invoice.ContainsKey(tn))
								e.Value = centralTempDataStore.Instance().mailingListE_Invoice[tn];
							else
								e.Value = "";
                        }
                    }
                }
			}



			if (e.Column.FieldName == "BestellerSecondContactDetailFromConfig2" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.BestellerTNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.BestellerTNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							// Orderer contact details are shown as stored, with no decryption
							// step, unlike the participant columns further down.
							e.Value = tn.getSecondCustomerContactDetails;
						}
					}
				}
			}

			if (e.Column.FieldName == "BestellerFirstContactDetailFromConfig2" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.BestellerTNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.BestellerTNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							e.Value = tn.getFirstCustomerContactDetails;
						}
					}
				}
			}

			if (e.Column.FieldName == "BestellerThirdContactDetailFromConfig2" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.BestellerTNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.BestellerTNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							e.Value = tn.getThirdCustomerContactDetails;
						}
					}
				}
			}

			if (e.Column.FieldName == "ParticipantFirstContactDetailFromConfig1" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					// The participant columns use the row's TNID rather than BestellerTNID. Each
					// one does a linear search of the cached participant list, once per cell.
					if (row.TNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.TNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
                        {
							e.Value = tn.getFirstCustomerContactDetails;
							// The stored value is shown first. It is replaced by its AES-decrypted
							// form only when the participant is flagged IsMystified and the
							// current user has the decrypt right (valDecryptRechte). In every
							// other case the raw stored text stays visible.
							if ((tn.IsMystified == true) && (valDecryptRechte == true))
								e.Value = Crypto.DecryptStringAES(tn.getFirstCustomerContactDetails, tblTeilnehmer.cryptPWD);
                        }
					}
				}
			}

			if (e.Column.FieldName == "ParticipantSecondContactDetailFromConfig1" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.TNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.TNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							e.Value = tn.getSecondCustomerContactDetails;
							// Same two-condition decryption rule as the first participant contact
							// detail.
							if ((tn.IsMystified == true) && (valDecryptRechte == true)) 
								e.Value = Crypto.DecryptStringAES(tn.getSecondCustomerContactDetails, tblTeilnehmer.cryptPWD);
                        }
					}
				}
			}

			if (e.Column.FieldName == "ParticipantThirdContactDetailFromConfig1" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.TNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.TNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							e.Value = tn.getThirdCustomerContactDetails;
							// Same two-condition decryption rule as the first participant contact
							// detail.
							if ((tn.IsMystified == true) && (valDecryptRechte == true)) 
								e.Value = Crypto.DecryptStringAES(tn.getThirdCustomerContactDetails, tblTeilnehmer.cryptPWD);
                        }
					}
				}
			}

			if (e.Column.FieldName == "ParticipantFourthContactDetailFromConfig1" && e.IsGetData == true)
			{
				cashTermineWrapper row = (cashTermineWrapper)e.Row;
				if (row != null)
				{
					if (row.TNID > 0)
					{
						// find tln
						tblTeilnehmer tn = centralTempDataStore.Instance().xpTeilnehmerIntern.Where(x => x.TNID == row.TNID).FirstOrDefault();
						if (tn == null) e.Value = "";
						else
						{
							e.Value = tn.getFourthCustomerContactDetails;
							// Same two-condition decryption rule as the first participant contact
							// detail.
							if ((tn.IsMystified == true) && (valDecryptRechte == true))
								e.Value = Crypto.DecryptStringAES(tn.getFourthCustomerContactDetails, tblTeilnehmer.cryptPWD);
						}
					}
				}
			}
		}

		#endregion gridOP

		#region gridEntwertet
		private void gridEntwertet_RowClick(object sender, RowClickEventArgs e)
		{
			
			// Clicking a cancelled row refreshes it. The record is reloaded from the default XPO
			// session so cached field values are replaced by database values. The wrapper is then
			// updated from the reloaded record, so the grid shows the current state.
			cashTermineWrapper row = (cashTermineWrapper)gridEntwertet.GetFocusedRow();
			if (row == null) return;
			DevExpress.Xpo.XpoDefault.Session.Reload(row.Datensatz);
			CashLoaders.updateCashTerminToWrapper(row, row.Datensatz);

		}


		private void repositoryItemImageComboBoxShowHintNotiz_DoubleClick(object sender, EventArgs e)
		{


			// Opens the notes dialog for the focused open-items row, passing its AutoIDCashTermin
			// as a one-element list.
			cashTermineWrapper row = (cashTermineWrapper)gridOP.GetFocusedRow();
			if (row == null) return;


			var liste = new List<int>();
			liste.Add(row.AutoIDCashTermin);

			using (centralNotizen xCentralNotizen = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, false, liste))
			{
				if (xCentralNotizen.ShowDialog(this) == DialogResult.OK)
				{
					// select row with auotIdCashTermin from result
					for (int i = 0; i < gridOP.RowCount; i++)
					{
						cashTermineWrapper currencrow = (cashTermineWrapper)gridOP.GetRow(i); // FocusedRowHandle
						// After OK, the grid rows are scanned for the record ID the dialog
						// returns, and the first match gets focus. If no row matches, the focus
						// stays where it was.
						if (currencrow.AutoIDCashTermin == xCentralNotizen.DatensatzRueckgabe)
						{
							gridOP.FocusedRowHandle = i;
							break;
						}

					}
				}
			}
		}

		private void repositoryItemImageComboBoxShowHintsEntwertet_DoubleClick(object sender, EventArgs e)
		{

			// Same notes flow as the open-items grid, but for the focused row of the
			// cancelled-items grid.
			cashTermineWrapper row = (cashTermineWrapper)gridEntwertet.GetFocusedRow();
			if (row == null) return;


			var liste = new List<int>();
			liste.Add(row.AutoIDCashTermin);

			using (centralNotizen xCentralNotizen = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, false, liste))
			{
				if (xCentralNotizen.ShowDialog(this) == DialogResult.OK)
				{
					// select row with auotIdCashTermin from result
					for (int i = 0; i < gridEntwertet.RowCount; i++)
					{
						cashTermineWrapper currencrow = (cashTermineWrapper)gridEntwertet.GetRow(i);  // FocusedRowHandle 
						if (currencrow.AutoIDCashTermin == xCentralNotizen.DatensatzRueckgabe)
						{
							gridEntwertet.FocusedRowHandle = i;
							break;
						}
					}
				}
			}
		}

		// Hinweisliste anzeigen
		private void gridEntwertet_RowCellClick(object sender, RowCellClickEventArgs e)
		{
			// The column is recognised by comparing its FieldName with a translated title string,
			// so the match depends on that translation's value.
			if (e.Column.FieldName == TranslationStrings.TLS_MessageBoxTitleH)
			{
				
				cashTermineWrapper row = (cashTermineWrapper)gridEntwertet.GetFocusedRow();
				if (row == null) return;
				// The dialog only opens when the row has at least one hint (Hinweis > 0). This
				// constructor takes the single record ID directly, together with two true flags,
				// instead of an ID list.
				if (row.Hinweis > 0)
				{
					var liste = new List<int>();
					liste.Add(row.AutoIDCashTermin);

					using (centralNotizen xCentralNotizen = new centralNotizen(centralNotizen.aufrufendeMaske.centralOffenePostenBuchen, true, row.AutoIDCashTermin, true))
					{
						if (xCentralNotizen.ShowDialog(this) == DialogResult.OK)
						{
							// select row with auotIdCashTermin from result
							for (int i = 0; i < gridEntwertet.RowCount; i++)
							{
								cashTermineWrapper currencrow = (cashTermineWrapper)gridEntwertet.GetRow(i);
								if (currencrow.AutoIDCashTermin == xCentralNotizen.DatensatzRueckgabe)
								{
									gridEntwertet.FocusedRowHandle = i;
									break;
								}

							}
						}
					}
				}
			}

		}
		#endregion gridEntwertet

		

		private void navBarItemCAMT52Einlesen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
		{

			// camtDocs collects every file parsed by Subsembly, whatever its version.
			// camt54Storage collects the XmlSerializer form of the CAMT.054 files. camt54Doc ends
			// up holding the last CAMT.054 document read.
			var camtDocs = new List<SepaDocument>();
			var camt53Storage = new List<Document>();
			Document camt53Doc = null;
			var camt54Storage = new List<MITETOR.CAMTclasses54.Document>();

			MITETOR.CAMTclasses54.Document camt54Doc = null;

			// use folderBrowserDialog
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			DialogResult result = dialog.ShowDialog(this);


			// ver starts as c52, and neither import branch below handles c52. If the dialog is
			// cancelled or the folder has no .xml files, the method ends without importing
			// anything.
			CamtVersion ver = CamtVersion.c52;

			if (result == DialogResult.OK)
			{
				// dir to list of files
				string[] files = Directory.GetFiles(dialog.SelectedPath, "*.xml");

				foreach (string file in files)
				{
					// A file goes down the CAMT.054 path when its path contains ".054", or for
					// every file when the configured customer name matches one specific value. ver
					// is overwritten for each file, so after the loop it reflects only the last
					// file processed.
					if (file.Contains(".054") || classes.publicProperties.Instance().PropertiesClass.NameDesKunden=="Quabetec")
					{
						ver = CamtVersion.c54;
						SepaDocument doc = SepaDocument.NewDocument(file);
						
						camtDocs.Add(doc);
						
						var serializer = new XmlSerializer(typeof(MITETOR.CAMTclasses54.Document));

						// The CAMT.054 file is opened a second time and deserialized into the
						// generated CAMTclasses54 types. The stream is closed once the document
						// has been added to storage.
						var fs = new FileStream(file, FileMode.Open);
						fs.Position = 0;
						camt54Doc = (MITETOR.CAMTclasses54.Document)serializer.Deserialize(fs);

						camt54Storage.Add(camt54Doc);
						fs.Close();
					}
					else
					{
						ver = CamtVersion.c53;
						SepaDocument doc = SepaDocument.NewDocument(file);
						camtDocs.Add(doc);
					}
				}

			}


			if (ver == CamtVersion.c54)
			{
				// add to classes storage
				MITETOR.CAMTclasses.camtToClassStorage.storage54.Clear();
				// storage54 is a static list. It is cleared first so that entries from an earlier
				// import do not mix with this one.
				foreach (MITETOR.CAMTclasses54.Document sd52 in camt54Storage)
				{
					// Each notification is read as having a single entry, and every transaction
					// detail under that entry becomes one converter object.
					foreach (MITETOR.CAMTclasses54.DocumentBkToCstmrDbtCdtNtfctnNtfctnNtryNtryDtlsTxDtls op in sd52.BkToCstmrDbtCdtNtfctn.Ntfctn.Ntry.NtryDtls.TxDtls)
					{
						// Each transaction is converted inside its own try block. A detail with a
						// missing required part is reported by message box with its reference, if
						// one can be read, and then skipped, while the rest of the loop continues.
						try
						{
							MITETOR.CAMTclasses.camt54ToClassConverter camtClass = new MITETOR.CAMTclasses.camt54ToClassConverter();

							camtClass.amount = Convert.ToDecimal(op.Amt.Value);
							camtClass.endToEnd = op.Refs.EndToEndId;
							camtClass.ValutaDateGeneral = sd52.BkToCstmrDbtCdtNtfctn.Ntfctn.Ntry.ValDt.Dt;
							camtClass.BookingDateGeneral = sd52.BkToCstmrDbtCdtNtfctn.Ntfctn.Ntry.BookgDt.Dt;
							if(op.RltdPties!=null && op.RltdPties.DbtrAcct != null) camtClass.ibanDebtor = op.RltdPties.DbtrAcct.Id.IBAN;
							camtClass.referenz = op.RmtInf.Strd.CdtrRefInf.Ref;
							// Going through ToShortDateString and DateTime.Parse drops the time of
							// day. For example, an acceptance time of 14:30 on some day becomes
							// midnight of that same day. The string round trip uses the current
							// culture.
							camtClass.valutaDate = DateTime.Parse(op.RltdDts.AccptncDtTm.ToShortDateString());
							if (op.RltdPties != null && op.RltdPties.Dbtr != null) camtClass.DebitorName = op.RltdPties.Dbtr.Nm;
							camtClass.state = op.CdtDbtInd;
							MITETOR.CAMTclasses.camtToClassStorage.storage54.Add(camtClass);
						}
						catch (Exception ausnahme)
						{
							DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(TLS_EintraghatFehlererzeugt, (op.RmtInf != null && op.RmtInf.Strd != null && op.RmtInf.Strd.CdtrRefInf != null) ? op.RmtInf.Strd.CdtrRefInf.Ref : string.Empty));
							
						}
					}
				}
				// The editor receives the last CAMT.054 document together with the full list.
				// After it closes, the open-items data source is reloaded so any bookings made in
				// the editor appear.
				using (MITETOR.helperForms.CAMT54Editor xCAMT53Editor = new MITETOR.helperForms.CAMT54Editor(camt54Doc, camt54Storage))
				{
					xCAMT53Editor.ShowDialog(this);
					handleDataSource(refreshDAta.OposList);
				}
			}
			else if(ver == CamtVersion.c53)
			{
				{
					// load document with Subsembly
					MITETOR.CAMTclasses.camtToClassStorage.storage53New.Clear();
					foreach (var sepaDoc in camtDocs)
					{
						// Every parsed document is cast to a bank-to-customer statement. An entry
						// with exactly one transaction detail takes its amount from the entry
						// itself, while entries with several details produce one object per
						// detail.
						SepaBankToCustomerStatement bankToCustomer = (SepaBankToCustomerStatement)sepaDoc.Message;
						SepaStatement statement = bankToCustomer.Statement;
						foreach (SepaStatementEntry ssEntry in statement.Entries)
						{
							if (ssEntry.TransactionDetails.Count == 1)
							{
								MITETOR.CAMTclasses.camt53ToClassConverterNew camtClass = new MITETOR.CAMTclasses.camt53ToClassConverterNew();
								camtClass.amount = ssEntry.Amount.Amount;
								// An empty creditor marks the entry as incoming money from a
								// debtor, so debtor IBAN, name and remittance text are filled in.
								// Otherwise only the creditor fields are set, and state is the
								// string "c".
								if (ssEntry.TransactionDetails[0].Creditor.IsEmpty)
								{
									camtClass.ibanDebtor = ssEntry.TransactionDetails[0].DebtorAccount.IBAN.IBAN;
									camtClass.DebitorName = ssEntry.TransactionDetails[0].Debtor.Name;
									camtClass.CreditorIBAN = string.Empty;
									camtClass.referenz = ssEntry.TransactionDetails[0].RemittanceInformation;
									camtClass.state = "Debit";
								}
								else
								{
									camtClass.CreditorName = ssEntry.TransactionDetails[0].Creditor.Name;
									camtClass.CreditorIBAN = ssEntry.TransactionDetails[0].CreditorAccount.IBAN.IBAN;
									camtClass.state = "c";
								}
								// The value date comes from the entry, with the time of day
								// dropped through the same string round trip as in the CAMT.054
								// path.
								camtClass.valutaDate = DateTime.Parse(ssEntry.ValueDate.ToShortDateString());
								camtClass.kind = ssEntry.AdditionalEntryInformation;
								MITETOR.CAMTclasses.camtToClassStorage.storage53New.Add(camtClass);
							}
							else
							{
								foreach (var details in ssEntry.TransactionDetails)
								{
									MITETOR.CAMTclasses.camt53ToClassConverterNew camtClass = new MITETOR.CAMTclasses.camt53ToClassConverterNew();
									camtClass.amount = details.TransactionAmount.Amount;
									// Per-detail version of the same split as the single-detail
									// case. Here the reference comes from
									// CreditorReferenceInformation instead of
									// RemittanceInformation, and the credit state is the string
									// "Credit".
									if (details.Creditor.IsEmpty)
									{
										camtClass.ibanDebtor = details.DebtorAccount.IBAN.IBAN;
										camtClass.DebitorName = details.Debtor.Name;
										camtClass.CreditorIBAN = string.Empty;
										camtClass.referenz = details.CreditorReferenceInformation;
										camtClass.state = "Debit";
									}
									else
									{
										camtClass.CreditorName = details.Creditor.Name;
										camtClass.CreditorIBAN = details.CreditorAccount.IBAN.IBAN;
										camtClass.state = "Credit";
									}
									camtClass.valutaDate = DateTime.Parse(ssEntry.ValueDate.ToShortDateString());
									camtClass.kind = ssEntry.AdditionalEntryInformation;
									string rechnungsNummer = camtClass.InvoiceNumberExtractedFromReferenz;
									MITETOR.CAMTclasses.camtToClassStorage.storage53New.Add(camtClass);
								}
							}

						}
					}
				}
				// Handles CAMT.053 documents held in the generated-class form, and skips
				// statements that have no entries.
				foreach (Document doc53 in camt53Storage.Where(x => x.BkToCstmrStmt.Stmt.Ntry != null))
				{
					foreach (DocumentBkToCstmrStmtStmtNtry op in doc53.BkToCstmrStmt.Stmt.Ntry)
					{
						// Each transaction detail of each entry becomes one converter object in
						// storage53New, next to the Subsembly results.
						foreach (DocumentBkToCstmrStmtStmtNtryNtryDtlsTxDtls tx in op.NtryDtls.TxDtls)
						{
							// from here these are old classes for 53
							MITETOR.CAMTclasses.camt53ToClassConverterNew camtClass = new MITETOR.CAMTclasses.camt53ToClassConverterNew();
							camtClass.amount = Convert.ToDecimal(tx.Amt);
							camtClass.endToEnd = tx.Refs.EndToEndId;
							// With no related parties, the debtor IBAN, debtor name and creditor
							// IBAN are set to empty strings. When parties are present, each of
							// these fields is filled only if its own sub-element exists.
							if (tx.RltdPties == null)
							{
								camtClass.ibanDebtor = string.Empty; ;
								camtClass.DebitorName = string.Empty; ;
								camtClass.CreditorIBAN = string.Empty;
							}
							else
							{
								camtClass.ibanDebtor = tx.RltdPties.DbtrAcct == null ? string.Empty : tx.RltdPties.DbtrAcct.Id.IBAN;
								camtClass.DebitorName = tx.RltdPties.Dbtr == null ? string.Empty : tx.RltdPties.Dbtr.Nm;

								camtClass.CreditorIBAN = tx.RltdPties.CdtrAcct == null ? string.Empty : tx.RltdPties.CdtrAcct.Id.IBAN;
							}

							// The reference comes from the structured creditor reference when one
							// exists, otherwise from the first unstructured remittance line. Each
							// attempt is wrapped in try/catch, so a missing element gives an empty
							// reference instead of aborting the import.
							if (tx.RmtInf == null)
							{
								try
								{
									camtClass.referenz = tx.RmtInf.Strd.CdtrRefInf.Ref;
								}
								catch
								{
									camtClass.referenz = string.Empty;
								}
							}
							else
							{
								if (tx.RmtInf.Strd != null)
								{
									try
									{
										camtClass.referenz = tx.RmtInf.Strd.CdtrRefInf.Ref;
									}
									catch
									{
										camtClass.referenz = string.Empty;
									}
								}
								else
								{
									try
									{
										camtClass.referenz = tx.RmtInf.Ustrd[0];
									}
									catch
									{
										camtClass.referenz = string.Empty;
									}
								}

							}
							if (tx.RmtInf.Strd != null)
							{
								// Every additional structured remittance line is appended with a
								// trailing ";". For example, lines "A" and "B" produce "A;B;",
								// which is appended to whatever RmtInf already holds.
								foreach (string info in tx.RmtInf.Strd.AddtlRmtInf)
								{
									camtClass.RmtInf = camtClass.RmtInf + info + ";";
								}
							}

							camtClass.valutaDate = DateTime.Parse(op.ValDt.Dt.ToShortDateString());
							camtClass.kind = op.AddtlNtryInf;
							// The credit/debit indicator is taken from the entry, not from the
							// transaction detail.
							camtClass.state = op.CdtDbtInd; // to get debit or credit
							MITETOR.CAMTclasses.camtToClassStorage.storage53New.Add(camtClass);
							
						}

					}
				}


				// The CAMT.053 editor receives camt53Doc and every Subsembly-parsed document.
				// After it closes, the open-items list is reloaded, as in the CAMT.054 path.
				using (MITETOR.helperForms.CAMT53Editor xCAMT53Editor = new MITETOR.helperForms.CAMT53Editor(camt53Doc, camtDocs))
				{
					xCAMT53Editor.ShowDialog(this);
					handleDataSource(refreshDAta.OposList);
				}
			}

		}
	}
}
