/*
 * Handles the buttons and menus of the web registration booking control. Booking or skipping
 * removes the current entry from webanmeldungenList, passes it through DoVerarbeitet with
 * bookingAllowed set to tell the two apart, and then loads the next entry or disables the form.
 * Uploaded documents are decompressed, deserialized as a single MemoryStream, written below the
 * program's "documents" folder and opened with the associated program. The duplicate grid sets
 * ausgewaehlteDoublette, which the notes, qualification and saving steps read. Rejecting a
 * registration also lowers the participant count of the matching web course.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace MITETOR.Booking
{
	public partial class WebAnmeldungBuchenNewInterface : XtraUserControl
	{
		/// <summary>
		/// Sets useRabatt only when one of the two document checkboxes is ticked and NameDesKunden
		/// is non-empty and, lowercased, does not contain "ulm"; the user is then told to enter the
		/// discount card. The record is saved on every call, whether or not it was flagged as
		/// processed.
		/// </summary>
		private void btnBuchen_Click(object sender, EventArgs e)
		{
			if ((chkDokumentOderFamilienpass.Checked || chk2Document.Checked) && !string.IsNullOrEmpty(MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden) && !MITETOR.classes.publicProperties.Instance().PropertiesClass.NameDesKunden.ToLower().Contains("ulm"))
			{
				useRabatt = true;
				XtraMessageBox.Show(this, TLS_Rabattkarteeintragen);
			}
			else
			{
				useRabatt = false;
			}
			// Datensatz is flagged processed, with time and login user, only when the current
			// entry is the last one in webanmeldungenList. For example, with three entries the
			// first two bookings leave the flag as it was, and only the third sets it.
			if (webanmeldungenList.Count == 1)
			{
				Anmeldung.Datensatz.anmeldungVerarbeitet = true;
				Anmeldung.Datensatz.AnmeldungverarbeitetAm = DateTime.Now;
				Anmeldung.Datensatz.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User;
			}
			Anmeldung.Datensatz.Save();
			// The skip handler sets this flag to false at the same point, so when DoVerarbeitet
			// runs this flag is the only thing that tells a booking from a skip.
			bookingAllowed = true;
			DoVerarbeitet();
			// Stays true while the entry is removed, the list is rebound and the next entry is
			// loaded by loadForm, and is reset only at the end of the method.
			selectedIndexChange = true;
			webanmeldungenList.Remove(Anmeldung);
			lstWebAnmeldungsliste.DataSource = webanmeldungenList;
			// With no entry left, the data group and both buttons are disabled until a
			// registration is chosen from the main list again. The branches for one and for more
			// than one remaining entry do the same thing: they load the first entry and show the
			// instruction text.
			if (webanmeldungenList.Count == 0)
			{
				labelControl1.Text = "Bitte wählen Sie die nächste Anmeldung aus der Hauptliste!";
				layoutControlGroupDatenFeld.Enabled = false;
				btnBuchen.Enabled = false;
				btnAbbrechen.Enabled = false;
			}
			else if (webanmeldungenList.Count == 1)
			{
				loadForm(webanmeldungenList[0]);
				layoutControlGroupTeilnehmerDaten.Enabled = true;
				labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte bearbeiten Sie die Adressbuchdaten.</br>Wählen Sie bei Bedarf eine Doublette aus und klicken Sie auf:</br><b>Daten übernehmen | anlegen</b>";
			}
			else if (webanmeldungenList.Count > 1)
			{
				loadForm(webanmeldungenList[0]);
				layoutControlGroupTeilnehmerDaten.Enabled = true;
				labelControl1.Text = "<b>Anweisung:</b></br></br>Bitte bearbeiten Sie die Adressbuchdaten.</br>Wählen Sie bei Bedarf eine Doublette aus und klicken Sie auf:</br><b>Daten übernehmen | anlegen</b>";
			}
			selectedIndexChange = false;
		}

		/// <summary>
		/// Skips the booking of the loaded entry: it leaves the list unbooked and the next entry of
		/// the form is loaded.
		/// </summary>
		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			if (Anmeldung == null)
			{
				return;
			}
			// As with booking, the processed flag is set only for the last entry. Unlike booking,
			// the record is saved only in that case, so skipping an earlier entry writes nothing.
			if (webanmeldungenList.Count == 1)
			{
				Anmeldung.Datensatz.anmeldungVerarbeitet = true;
				Anmeldung.Datensatz.AnmeldungverarbeitetAm = DateTime.Now;
				Anmeldung.Datensatz.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User;
				Anmeldung.Datensatz.Save();
			}
			// False here, so DoVerarbeitet sees the entry as skipped, not booked.
			bookingAllowed = false;
			DoVerarbeitet();
			selectedIndexChange = true;
			webanmeldungenList.Remove(Anmeldung);
			lstWebAnmeldungsliste.DataSource = webanmeldungenList;
			// Reset right after rebinding and before loadForm, which is earlier than in the
			// booking handler.
			selectedIndexChange = false;
			if (webanmeldungenList.Count == 0)
			{
				// Cleared only when the list is empty. When another entry follows, loadForm takes
				// over the form state.
				webanmeldungssatzGeradeGeladen = false;
				labelControl1.Text = "Bitte wählen Sie die nächste Anmeldung aus der Hauptliste!";
				layoutControlGroupDatenFeld.Enabled = false;
				btnBuchen.Enabled = false;
				btnAbbrechen.Enabled = false;
				return;
			}
			loadForm(webanmeldungenList[0]);
			layoutControlGroupTeilnehmerDaten.Enabled = true;
			// Re-enables the commit button and the duplicate grid for the next entry.
			btnCommitPersons.Enabled = true;
			dGVDoublettenTeilnehmer.Enabled = true;
		}

		/// <summary>
		/// Opens the second uploaded document the same way as the first one.
		/// </summary>
		private void btn2DocumentBetrachten_Click(object sender, EventArgs e)
		{
			if (Anmeldung == null || Anmeldung.DateiZusatz == null)
			{
				return;
			}
			// GetDocumentPath returns null when the stored name would resolve outside the
			// documents folder; then nothing is written or started.
			string pfad = GetDocumentPath(Anmeldung.DateinameZusatz + Anmeldung.DateiformatZusatz);
			if (pfad == null)
			{
				return;
			}
			// The stored bytes are a compressed, serialized MemoryStream, so they are decompressed
			// first and then deserialized. The binder lets only MemoryStream through; any other
			// type throws a SerializationException, which is not caught here.
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter.Binder = new MemoryStreamOnlyBinder();
			using (System.IO.MemoryStream gepackt = new System.IO.MemoryStream(Anmeldung.DateiZusatz))
			using (System.IO.MemoryStream dokument = (System.IO.MemoryStream)formatter.Deserialize(new System.IO.MemoryStream(K3Daten.HelperClassStreamHelper.Decompress(gepackt))))
			{
				K3Daten.HelperClassStreamHelper.ConvertMemoryStreamToFileStream(dokument, pfad);
			}
			// Starting a file path opens it with the program associated to its extension. The path
			// is added to tempSavedFiles only once, so opening the same file again adds no
			// duplicate.
			System.Diagnostics.Process.Start(pfad);
			if (!K3Daten.globaleWerte.Instance().tempSavedFiles.Contains(pfad))
			{
				K3Daten.globaleWerte.Instance().tempSavedFiles.Add(pfad);
			}
		}

		/// <summary>
		/// Shows or hides the dock panel with the message of the registration.
		/// </summary>
		private void btnShowMitteilung_Click(object sender, EventArgs e)
		{
			if (dockPanel1.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
			{
				dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
			else
			{
				dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			}
		}

		/// <summary>
		/// Stores a note on the chosen duplicate; the star then shows whether open notes exist.
		/// </summary>
		private void btnShowNotizenDerDoublette_Click(object sender, EventArgs e)
		{
			if (ausgewaehlteDoublette == null)
			{
				XtraMessageBox.Show(this, TLS_EintragausListewaehlen);
				return;
			}
			// The ID is read before the dialog. Afterwards the notes cache is searched for undone
			// notes of this person with the duplicate-notes reason, and the star is active if at
			// least one is found.
			int tnid = ausgewaehlteDoublette.TNID;
			using (MITETOR.Modules.centralNotizenAdd notiz = new MITETOR.Modules.centralNotizenAdd(K3Daten.tblNotizen.notizGrund.WebanmeldungenTeilnehmerDubletten, tnid))
			{
				notiz.ShowDialog(this);
			}
			bool offeneNotizen = K3Daten.Data.CashLoaders.Instance().xpNotizen.Any(c => c.datensatzID == tnid && c.notizQuelle == K3Daten.tblNotizen.notizGrund.WebanmeldungenTeilnehmerDubletten && !c.notizErledigt);
			btnShowNotizenDerDoublette.Appearance.Image = offeneNotizen ? MITETOR.Properties.Resources.ActiveStar : MITETOR.Properties.Resources.InActiveStar;
		}

		/// <summary>
		/// The Historie column tells whether the duplicate has booked anything before.
		/// </summary>
		private void gridViewTeilnehmerDoubletten_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// The unbound column is matched by the FieldName "gridColumn4". Its value is true when
			// the row has at least one entry in TarifeTeilnehmer; a null row gives false.
			if (e.Column.FieldName == "gridColumn4" && e.IsGetData)
			{
				K3Daten.tblTeilnehmer teilnehmer = (K3Daten.tblTeilnehmer)e.Row;
				e.Value = teilnehmer != null && teilnehmer.TarifeTeilnehmer.Count > 0;
			}
		}

		/// <summary>
		/// Opens the history of the focused duplicate; nothing happens when no row is focused.
		/// </summary>
		private void historieUndNotizenAnschauenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			K3Daten.tblTeilnehmer teilnehmer = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetFocusedRow();
			if (teilnehmer == null)
			{
				return;
			}
			using (MITETOR.helperForms.HistoryViewer historie = new MITETOR.helperForms.HistoryViewer(teilnehmer.TNID))
			{
				historie.ShowDialog(this);
			}
		}

		/// <summary>
		/// This menu item acts on the focused duplicate row, while its twin below acts on
		/// anmelderDatenDatenbankSatz; both pass through the same null check.
		/// </summary>
		private void stammdatenLadenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			stammdatenAnzeigen((K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetFocusedRow());
		}

		/// <summary>
		/// Same action as above, but for anmelderDatenDatenbankSatz instead of the focused
		/// duplicate.
		/// </summary>
		private void stammdatenLadenToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			stammdatenAnzeigen(anmelderDatenDatenbankSatz);
		}

		/// <summary>
		/// Shows the person in the address book.
		/// </summary>
		private void stammdatenAnzeigen(K3Daten.tblTeilnehmer teilnehmer)
		{
			if (teilnehmer == null)
			{
				return;
			}
			BookingFormWebAnmeldungen.adressbuchOeffnen(teilnehmer.TNID, false);
		}

		/// <summary>
		/// Qualifies the focused duplicate, whereas the next handler qualifies
		/// anmelderDatenDatenbankSatz.
		/// </summary>
		private void adressqualifizierungToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			adressQualifizieren((K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetFocusedRow());
		}

		private void adressqualifizierungToolStripMenuItem_Click(object sender, EventArgs e)
		{
			adressQualifizieren(anmelderDatenDatenbankSatz);
		}

		/// <summary>
		/// Edits and saves newsletters and characteristics of a stored person.
		/// </summary>
		private void adressQualifizieren(K3Daten.tblTeilnehmer teilnehmer)
		{
			if (teilnehmer == null)
			{
				return;
			}
			using (MITETOR.helperForms.qualifyingProvider qualifizierung = new MITETOR.helperForms.qualifyingProvider())
			{
				qualifizierung.loadForm(teilnehmer);
				// The extra information is reloaded only after OK, and only if the edited person
				// is the duplicate currently selected, so the form shows the new values; editing
				// any other record leaves the form as it is.
				if (qualifizierung.ShowDialog(this) == DialogResult.OK && teilnehmer == ausgewaehlteDoublette)
				{
					loadAdditionalInformationFromDoublette(teilnehmer);
				}
			}
		}

		/// <summary>
		/// Offers the whole address book instead of the duplicates found by name.
		/// </summary>
		private void gesamtesAdressbuchAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Replaces the list of duplicates found by name with the complete internal participant
			// list. It also keeps the find panel visible and expands the group, so the user can
			// search the full list.
			dGVDoublettenTeilnehmer.DataSource = K3Daten.Data.centralTempDataStore.Instance().xpTeilnehmerIntern;
			gridViewTeilnehmerDoubletten.OptionsFind.AlwaysVisible = true;
			layoutControlGroupMoeglicheDoublette.Expanded = true;
			dGVDoublettenTeilnehmer.RefreshDataSource();
		}

		/// <summary>
		/// Shows the additional fields the registrant filled in on the web form.
		/// </summary>
		private void btnShowCustomDataExtensionItems_Click(object sender, EventArgs e)
		{
			if (Anmeldung == null || Anmeldung.Datensatz == null)
			{
				return;
			}
			// Builds one "Description: value" line per field. When there are no fields the text
			// stays empty and "-" is shown; the button's text serves as the caption.
			string text = string.Empty;
			foreach (K3Daten.CustomDataExtensions feld in Anmeldung.Datensatz.getClassStorage(Anmeldung.Datensatz.ClassStorage).CustomDataExtension)
			{
				text += feld.Description + ": " + feld.value + Environment.NewLine;
			}
			XtraMessageBox.Show(this, string.IsNullOrEmpty(text) ? "-" : text, btnShowCustomDataExtensionItems.Text);
		}

		/// <summary>
		/// Clears the entry fields. The birthday is set to DateTime.MinValue, not to null, and
		/// Parent must be set, because its caption is reset last.
		/// </summary>
		private void resetTextMask()
		{
			txtKurs.ResetText();
			txtNachname.ResetText();
			txtVorname.ResetText();
			dateBirthday.EditValue = DateTime.MinValue;
			dGVDoublettenTeilnehmer.DataSource = null;
			memoAdresseUndKontakt.ResetText();
			memoEdit1.ResetText();
			base.Parent.Text = "Webanmeldungen";
		}

		/// <summary>
		/// The first branch runs when the registration is already processed or duplicates exist,
		/// and, if duplicates exist, the user did not cancel. For example, with two duplicates and
		/// OK, a duplicate must be selected, otherwise a message is shown and nothing is saved; the
		/// selected one becomes zuVerarbeitendePerson. With no duplicates and an unprocessed
		/// registration, only DoVerarbeitet runs, and with fortfahren the selection is taken from
		/// zuVerarbeitendePerson.
		/// </summary>
		private void TNSpeichern(mitDoublettenAuswahl mitDoublette)
		{
			if ((Anmeldung.anmeldungVerarbeitet || doubles.Count != 0) && (doubles.Count <= 0 || XtraMessageBox.Show(this, "Es liegen Doublettendaten vor. Möchten Sie diese nutzen?", K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) != DialogResult.Cancel))
			{
				if (ausgewaehlteDoublette == null)
				{
					XtraMessageBox.Show(this, TLS_EintragausDoublettenliste);
					return;
				}
				zuVerarbeitendePerson = ausgewaehlteDoublette;
				Anmeldung.Datensatz.anmeldungVerarbeitet = true;
				Anmeldung.Datensatz.AnmeldungverarbeitetAm = DateTime.Now;
				Anmeldung.Datensatz.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User;
				Anmeldung.Datensatz.Save();
				DoVerarbeitet();
			}
			else
			{
				DoVerarbeitet();
				if (doubletteNutzen == mitDoublettenAuswahl.fortfahren)
				{
					ausgewaehlteDoublette = zuVerarbeitendePerson;
				}
			}
		}

		private void gridView1_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking a row makes it the selected duplicate, fills the address memo and
			// loads its extra information.
			K3Daten.tblTeilnehmer tblTeilnehmer = (K3Daten.tblTeilnehmer)gridViewTeilnehmerDoubletten.GetRow(gridViewTeilnehmerDoubletten.FocusedRowHandle);
			if (tblTeilnehmer == null)
			{
				return;
			}
			ausgewaehlteDoublette = tblTeilnehmer;
			writeAdressAndContact(tblTeilnehmer);
			loadAdditionalInformationFromDoublette(tblTeilnehmer);
			// A company entry cannot use the collective invoice, so it is unchecked and locked; a
			// person gets it checked and enabled. The global setting below overrides both cases
			// and always turns it off.
			if (tblTeilnehmer.isFirmenEintrag)
			{
				chkSammelrechnung.Checked = false;
				chkSammelrechnung.Enabled = false;
			}
			else
			{
				chkSammelrechnung.Checked = true;
				chkSammelrechnung.Enabled = true;
			}
			if (MITETOR.classes.publicProperties.Instance().PropertiesClass.deaktiviereSammelrechungInWebanmeldungenKomplett)
			{
				chkSammelrechnung.Checked = false;
				chkSammelrechnung.Enabled = false;
			}
			// Same test for undone duplicate notes as in the notes button, to set the star for the
			// newly selected person.
			if (K3Daten.Data.CashLoaders.Instance().xpNotizen.Where((K3Daten.tblNotizen c) => c.datensatzID == tblTeilnehmer.TNID && c.notizQuelle == K3Daten.tblNotizen.notizGrund.WebanmeldungenTeilnehmerDubletten && !c.notizErledigt).Count() > 0)
			{
				btnShowNotizenDerDoublette.Appearance.Image = MITETOR.Properties.Resources.ActiveStar;
			}
			else
			{
				btnShowNotizenDerDoublette.Appearance.Image = MITETOR.Properties.Resources.InActiveStar;
			}
		}

		/// <summary>
		/// Reloads the address collection so current data is shown, and uses only the first
		/// address. Contact details are read through XpoDefault.Session, not through the
		/// participant's own session.
		/// </summary>
		public void writeAdressAndContact(K3Daten.tblTeilnehmer t)
		{
			string text = string.Empty;
			t.TeilnehmerAdresse.Reload();
			if (t.TeilnehmerAdresse.Count > 0)
			{
				K3Daten.tblAdresse tblAdresse = t.TeilnehmerAdresse[0];
				text = text + tblAdresse.Strasse + " " + tblAdresse.Hausnummer + "\r\n";
				text = text + tblAdresse.PLZ + " " + tblAdresse.Ort + "\r\n";
			}
			else
			{
				text += "keine Strasse bekannt\r\n";
				text += "keine Adresse bekannt\r\n";
			}
			DevExpress.Xpo.XPQuery<K3Daten.tblContactDetails> xPQuery = new DevExpress.Xpo.XPQuery<K3Daten.tblContactDetails>(DevExpress.Xpo.XpoDefault.Session);
			System.Linq.IQueryable<K3Daten.tblContactDetails> queryable = xPQuery.Where((K3Daten.tblContactDetails c) => c.RefTotblTeilnehmerCD.TNID == t.TNID);
			// Phone, email and mobile are each matched by methodName against their list in
			// globaleWerte, and the first match is shown. If no detail rows exist at all, each
			// kind shows "keine Daten"; if rows exist but none matches a kind, that kind shows
			// "nicht bekannt".
			if (queryable.Count() > 0)
			{
				text += "Kontaktdetails:\r\n";
				System.Linq.IQueryable<K3Daten.tblContactDetails> passendeDetails = queryable.Where((K3Daten.tblContactDetails cc) => K3Daten.globaleWerte.Instance().vergleichsListenTelefon.Contains(cc.methodName));
				if (passendeDetails.Count() > 0)
				{
					text = text + "Telefon: " + passendeDetails.FirstOrDefault().itemContent + "\r\n ";
				}
				else
				{
					text += "Telefon: nicht bekannt \r\n";
				}
				passendeDetails = queryable.Where((K3Daten.tblContactDetails cc) => K3Daten.globaleWerte.Instance().vergleichsListeEmails.Contains(cc.methodName));
				if (passendeDetails.Count() > 0)
				{
					text = text + "eMail: " + passendeDetails.FirstOrDefault().itemContent + "\r\n ";
				}
				else
				{
					text += "eMail: nicht bekannt \r\n";
				}
				passendeDetails = queryable.Where((K3Daten.tblContactDetails cc) => K3Daten.globaleWerte.Instance().vergleichsListenMobilTelefon.Contains(cc.methodName));
				if (passendeDetails.Count() > 0)
				{
					text = text + "Mobil: " + passendeDetails.FirstOrDefault().itemContent + "\r\n ";
				}
				else
				{
					text += "Mobil: nicht bekannt \r\n";
				}
			}
			else
			{
				text += "Kontaktdetails:\r\n";
				text += "Telefon: keine Daten \r\n ";
				text += "eMail:   keine Daten \r\n";
				text += "Mobil:   keine Daten \r\n";
			}
			memoEdit1.Text = text;
		}

		/// <summary>
		/// Works on the focused row of gridAnmeldungen, not on Anmeldung. The processed marker
		/// stores the user name followed by " MANUELLE ABLEHNUNG", and bookingAllowed is false only
		/// for this DoVerarbeitet call and is set back to true right after.
		/// </summary>
		private void simpleButtonAblehnen_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show(this, TLS_Buchungablehnen, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				return;
			}
			K3Daten.tblAnmeldeformular tblAnmeldeformular = (K3Daten.tblAnmeldeformular)gridAnmeldungen.GetRow(gridAnmeldungen.FocusedRowHandle);
			if (tblAnmeldeformular != null)
			{
				tblAnmeldeformular.anmeldungVerarbeitet = true;
				tblAnmeldeformular.AnmeldungverarbeitetAm = DateTime.Now;
				tblAnmeldeformular.AnmeldungverarbeitetVon = Datenbank.Login.frm_login.Instance().User + " MANUELLE ABLEHNUNG";
				tblAnmeldeformular.Save();
				bookingAllowed = false;
				DoVerarbeitet();
				bookingAllowed = true;
				try
				{
					// A web session chosen by the organiser address of the timeline entry is used
					// only when several organiser addresses are set, more than one web connection
					// exists and web profiles are in use. In all other cases WebSession is used.
					if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.JaMehrereVeranstalterAdressen && MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Count > 1 && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen)
					{
						MITETOR.classes.webConnectionStore.webConnetionDictWithSession.TryGetValue(tblAnmeldeformular.mainTimelineEntry.VeranstalterAdresse, out var value);
						if (!K3Daten.languageChoise.useMultiLanguageSupport)
						{
							K3Daten.tblKursDetailsProc webKursByGuid = K3Daten.dbLookUp.getWebKursByGuid(tblAnmeldeformular.GuidKurs, value);
							// The course is reloaded before the decrement so the stored value is
							// the one lowered; for example, a stored 12 is saved as 11. With
							// multi-language support the course is updated through
							// updateMultiLingualWebKursGuids instead.
							value.Reload(webKursByGuid);
							webKursByGuid.TeilnehmerAnzahl--;
							webKursByGuid.Save();
						}
						else
						{
							K3Daten.dbLookUp.updateMultiLingualWebKursGuids(tblAnmeldeformular.GuidKurs, value, authPkw: false);
						}
					}
					else if (!K3Daten.languageChoise.useMultiLanguageSupport)
					{
						K3Daten.tblKursDetailsProc webKursByGuid = K3Daten.dbLookUp.getWebKursByGuid(tblAnmeldeformular.GuidKurs, WebSession);
						WebSession.Reload(webKursByGuid);
						webKursByGuid.TeilnehmerAnzahl--;
						webKursByGuid.Save();
					}
					else
					{
						K3Daten.dbLookUp.updateMultiLingualWebKursGuids(tblAnmeldeformular.GuidKurs, WebSession, authPkw: false);
					}
				}
				catch
				{
				}
			}
		}

		private void btnShowDoc_Click(object sender, EventArgs e)
		{
			if (Anmeldung == null || string.IsNullOrEmpty(Anmeldung.Dateiformat))
			{
				return;
			}
			// The check is a case-insensitive "contains pdf" on the format, so ".PDF" matches as
			// well. PDFs are written and opened without asking, while other formats are written
			// only after the user answers Yes.
			if (Anmeldung.Dateiformat.ToLower().Contains("pdf"))
			{
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				binaryFormatter.Binder = new MemoryStreamOnlyBinder();
				using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Anmeldung.Datei))
				{
					using (System.IO.MemoryStream dokumentStream = (System.IO.MemoryStream)binaryFormatter.Deserialize(new System.IO.MemoryStream(K3Daten.HelperClassStreamHelper.Decompress(memoryStream))))
					{
						string dateiPfad = GetDocumentPath(Anmeldung.Dateiname + Anmeldung.Dateiformat);
						if (dateiPfad == null)
						{
							return;
						}
						K3Daten.HelperClassStreamHelper.ConvertMemoryStreamToFileStream(dokumentStream, dateiPfad);
						System.Diagnostics.Process process = new System.Diagnostics.Process();
						process.StartInfo.FileName = dateiPfad;
						process.Start();
						if (!K3Daten.globaleWerte.Instance().tempSavedFiles.Contains(dateiPfad.ToString()))
						{
							K3Daten.globaleWerte.Instance().tempSavedFiles.Add(dateiPfad.ToString());
						}
						dokumentStream.Close();
						dokumentStream.Dispose();
					}
					memoryStream.Close();
					memoryStream.Dispose();
					return;
				}
			}
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter.Binder = new MemoryStreamOnlyBinder();
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Anmeldung.Datei))
			{
				using (System.IO.MemoryStream dokumentStream = (System.IO.MemoryStream)formatter.Deserialize(new System.IO.MemoryStream(K3Daten.HelperClassStreamHelper.Decompress(memoryStream))))
				{
					string dateiPfad = GetDocumentPath(Anmeldung.Dateiname + Anmeldung.Dateiformat);
					// For non-PDF files the file is written only after the user confirms, so
					// declining leaves no file on disk.
					if (dateiPfad == null || XtraMessageBox.Show(this, string.Format("Datei \"{0}\" mit dem zugeordneten Programm öffnen?", System.IO.Path.GetFileName(dateiPfad)), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
					{
						return;
					}
					K3Daten.HelperClassStreamHelper.ConvertMemoryStreamToFileStream(dokumentStream, dateiPfad);
					System.Diagnostics.Process process = new System.Diagnostics.Process();
					process.StartInfo.FileName = dateiPfad;
					process.Start();
					if (!K3Daten.globaleWerte.Instance().tempSavedFiles.Contains(dateiPfad.ToString()))
					{
						K3Daten.globaleWerte.Instance().tempSavedFiles.Add(dateiPfad.ToString());
					}
					dokumentStream.Close();
					dokumentStream.Dispose();
				}
				memoryStream.Close();
				memoryStream.Dispose();
			}
		}

		private static string GetDocumentPath(string fileName)
		{
			// Both paths are normalised with GetFullPath, which resolves ".." segments. The base
			// gets exactly one trailing separator, so a sibling folder such as "documentsX" does
			// not pass the prefix test. For example, "..\\a.pdf" resolves to the program folder
			// and returns null. A rooted fileName replaces the base in Combine and is accepted
			// only if it lies inside the base. The comparison ignores case.
			string baseDir = System.IO.Path.GetFullPath(System.IO.Path.Combine(K3Daten.streamHelper.AssemblyDirectory, "documents"));
			string fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, fileName));
			string basePrefix = baseDir.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			if (!fullPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			return fullPath;
		}

		/// <summary>
		/// Resolves only the full type name of MemoryStream, whatever assembly name is given. Any
		/// other type throws, which stops deserialization of the stored documents.
		/// </summary>
		private sealed class MemoryStreamOnlyBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(System.IO.MemoryStream).FullName)
				{
					return typeof(System.IO.MemoryStream);
				}
				throw new System.Runtime.Serialization.SerializationException(typeName);
			}
		}
	}
}
