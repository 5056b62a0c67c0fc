/*
 * Books a person into the selected course from this booking control and changes the status of an
 * existing registration. addPersonToCourse takes the person from the participant grid, or from a
 * pending tariff when contract creation is suppressed. It checks predecessor courses and may hand
 * over to multi-course booking, then calls CHelperClasses.addPersonToCourse; on any result other
 * than J it reloads participants, updates course status and can raise the web course's participant
 * count. changePersonCourseStatus gets a status from a dialog and writes it to the person's
 * course-person rows. Role bookings write those rows directly, and form fields, BookingMethods
 * statics and globalWerte flags carry state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using MITETOR.classes;
using MITETOR.helperForms;
using K3Daten;
using KursOrganizer;
using static K3Daten.replikationsStatus;
using static K3Daten.BookingMethods;

namespace MITETOR.Booking {
	public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten {

		/// <summary>
		/// Sets the wait cursor back to default on some early exits only. The closed-course exit
		/// and the dialog refusals leave the cursor as it is.
		/// </summary>
		private void addPersonToCourse() {
			tblTeilnehmer teil;
			// When keineVertragsverwaltungErstellen is set, the person comes from the pending
			// tariff instead of the grid. The grid path stops if no row is focused.
			if (!keineVertragsverwaltungErstellen) {
				teil = gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle) as tblTeilnehmer;
				if (teil == null) {
					this.Cursor = Cursors.Default;
					return;
				}
			} else teil = tarifToSetFromBookingFormForAvoidCreatingContract.RefToTeilnehmer; //comes from call in BookingTool, when we select status again, to do some updates. No NewContract should be generated
			// A null main entry means no course is selected, so there is nothing to book into.
			tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
			if (main == null)
			{
				XtraMessageBox.Show(this, TLS_Kurswaehlen);
				this.Cursor = Cursors.Default;
				return;
			}


			if (main.IsNotBookableForOtherCustomers) {
				XtraMessageBox.Show(this, TLS_GeschlossenerKurs);
				return;
			}

			Parent.Text = "Buchungen vornehmen für: " + main.Kursnummer + " - " + main.DisplayedKursName;



			// Only a missing predecessor module or a missing exam asks the user, and "No" cancels
			// the booking. The not-all-passed warning state and noPredecessorCheck continue
			// without a prompt.
			predecessorCheckState check = MITETOR.classes.CHelperClasses.checkPredecessorCourses(main, teil);
			switch (check) {
				case predecessorCheckState.PreDecessorCheckNeeded_NotAllHavePassedWarning:
					break;
				case predecessorCheckState.PreDecessorCheckNeeded_OneOrMoreNotFound:
					if (XtraMessageBox.Show(this, TLS_VorgaengerModuleverlangt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
						return;
					break;
				case predecessorCheckState.noPredecessorCheck:
					break;
				case predecessorCheckState.PreDecessorCheckNeeded_Exam_Not_Found:
					if (XtraMessageBox.Show(this, TLS_Pruefungnichterfuellt, K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
						return;
					break;
			}

			// When skipMultiTest is off, the grouping dialog is prepared for this course. If
			// loadForm sets skip, or the user cancels or skips, the empty branch falls through to
			// the single booking below. Otherwise the selected courses are booked through the
			// multi-course path, and the method returns without booking the single course.
			if (!skipMultiTest) {
				frmCourseGroupingSelection frmSelection = new frmCourseGroupingSelection();
				frmSelection.loadForm(main.GuidKursID, 0);

				if (frmSelection.skip == false) {
					DialogResult result = frmSelection.ShowDialog(this);
					if (result == DialogResult.Cancel | frmSelection.skip) {
					}
					else {
						includedCourses courses = frmSelection.courses;
						//Setze xtraTabMultiKurs
						tabbedControlGroup1.SelectedTabPage = layoutControlGroupMehrereKurse;
						txtSelectedPersonMultiKurse.Text = teil.DisplayName;
						// The table gets its columns the first time and is otherwise emptied, so
						// courses from an earlier selection are not booked again.
						if (dtMultiKurs.Columns.Count == 0)
							dtMultiKurs = createdtMultiKurs(dtMultiKurs);
						else
							dtMultiKurs.Rows.Clear();
						foreach (MITETOR.helperForms.courseSelection row in courses.Data) {
							if (row.selected) {
								DataRow newRow = dtMultiKurs.NewRow();
								newRow["Kursname"] = row.Kursname;
								newRow["Kursnummer"] = row.Kursnummer;
								newRow["GuidID"] = row.guidKursID;
								newRow["DisplayKursName"] = row.Kursnummer + " - " + row.Kursname;
								dtMultiKurs.Rows.Add(newRow);
							}
						}
						// The list box mirrors the table's display names, and each row of the
						// table holds one course the user marked as selected.
						lstMultiKurse.Items.Clear();
						foreach (DataRow r in dtMultiKurs.Rows) {
							lstMultiKurse.Items.Add(r["DisplayKursName"].ToString());
						}
						// withoutConfirmation books every listed course at once. withConfirmation
						// first turns NoDialogs off so each booking shows its dialogs. Any other
						// mechanism only fills the tab and the list.
						if (frmSelection.Mechanism == frmCourseGroupingSelection.bookingMechanism.withoutConfirmation)
							btnBookMultiKurseOhneEinzelEingabe_Click(this, EventArgs.Empty);
						if (frmSelection.Mechanism == frmCourseGroupingSelection.bookingMechanism.withConfirmation) {
							NoDialogs = false;
							btnBookMultiKurseMitEinzelEingabe_Click(this, EventArgs.Empty);
						}
						return;
					}
				}

			}
			String tempString = main.ExtraKostenTabelle;
			// For groupable courses with a multi-course selection, and only when the customer name
			// matches the check below, a catering row priced at 2.50 is raised to 3 on the main
			// entry for this booking. tempString keeps the stored table so it can be put back
			// after the booking.
			if (!String.IsNullOrEmpty(PropertiesClass.NameDesKunden) && PropertiesClass.NameDesKunden.ToLower().Contains("solsafen") && main.KursIDReftblKursPool.isGroupable && dtMultiKurs.Rows.Count > 0) {
				System.Data.DataTable dtExtraKosten = main.getExtraKostenTabelleFromString();
				foreach (DataRow row in dtExtraKosten.Rows) {
					if (row["Beschreibung"].ToString().ToLower().Contains("verpflegung")) {
						// The stored gross value is matched with either decimal separator, because
						// the table text may hold "2.50" or "2,50".
						if (row["BruttoKosten"].ToString().Contains("2.50") || row["BruttoKosten"].ToString().Contains("2,50")) {
							// The net unit cost becomes 3 / 119 * 100, about 2.521, while the
							// gross and total costs are set to 3.
							row["KostenJeEinheit"] = (Convert.ToDecimal(3) / Convert.ToDecimal(119) * Convert.ToDecimal(100));
							row["BruttoKosten"] = 3;
							row["Gesamtkosten"] = 3;
						}
					}
				}
				main.ExtraKostenTabelle = tblKursTimelineMainEntry.getStringFromExtraKostenTabelle(dtExtraKosten);
			}
			// A waiting-list entry from a web booking with a predefined payment method selects the
			// configured payment item whose name appears in that text. If several names match, the
			// last one in the configuration wins. The flag is cleared again in both outcomes
			// below.
			if (waitingList != null && waitingList._listentry != null) {
				if (waitingList._listentry.IDWebBooking > 0 && !String.IsNullOrEmpty(waitingList._listentry.paymentMethodPreDefiend)) {
					foreach (paymentItem p in globalPaymentMethods.Instance().PaymentClient.ClientConfiguration) {
						if (waitingList._listentry.paymentMethodPreDefiend.Contains(p.NameDesZahlverfahrens)) {
							globalWerte.setPaymentStatusFromWebBooking = true;
							globalWerte.paymentStatusFromWebBooking = p.NameDesZahlverfahrens;
							globalWerte.paymentItemFromWebBooking = p;
						}
					}
				}
			}
			// The J result leaves straight after restoring the flags and the extra-cost table. The
			// participant list and course status are then not reloaded here.
			if (CHelperClasses.addPersonToCourse(xpSelectedTimeLine, teil, main, PropertiesClass, NoDialogs, false, IDFromWarteListe, IDGuidFromWarteListe, dtDistinctTeilnehmer, splashScreenManager1, this) == abschlussDerBuchung.J) {
				globalWerte.setPaymentStatusFromWebBooking = false;
				CHelperClasses.ForceMaximizeWindow = false;
				main.ExtraKostenTabelle = tempString;

				this.BringToFront();

				return;
			}
			else {
				CHelperClasses.ForceMaximizeWindow = false;


				// For a later-invoicing call, every row of this person and course that is still
				// marked for later invoicing is cleared and saved. Each saved row is logged for
				// replication when replication is on.
				if (tarifToSetFromBookingFormForAvoidCreatingContract != null) //nachträgliche Rechnungslegung
				{
					XPQuery<tblNMKurseTeilnehmer> tempKTs = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
					IQueryable<tblNMKurseTeilnehmer> querykt = from tks in tempKTs
															   where tks.RefIDtblKursTimeline.GuidKursID == main && tks.RefIDtblTeilnehmer.TNID == teil.TNID && tks.NachtraeglicheRechnungslegung == true
															   select tks;

					foreach (tblNMKurseTeilnehmer temp in querykt) {
						temp.NachtraeglicheRechnungslegung = false;
						temp.Save();
						if (globaleWerte.Instance().nutzeReplikation) {
							streamHelper.setReplikationsEintraege(propClass.tbl_NM_Kurs_Teilnehmer, repStatus.Update, temp.repGuid, null);
						}
					}
				}

				globalWerte.setPaymentStatusFromWebBooking = false;

				System.Guid tmpKursGuid;
				int NoParticipantsBeforeReload;
				int NoParticipantsAfterReload;
				List<tblKursTimeline> tempListTimelines;
				if (!splashScreenManager1.IsSplashFormVisible)
					splashScreenManager1.ShowWaitForm();


				splashScreenManager1.SetWaitFormDescription(TLS_UpdateKursdatenStatusupdatesVertraege);
				tmpKursGuid = main.GuidKursID;
				// The distinct participant count is taken before and after the reload. Only
				// growth, for example from 12 to 13, raises the web course counter below, and an
				// unchanged count leaves the web data alone.
				NoParticipantsBeforeReload = dtDistinctTeilnehmer.Count;
				reloadDistinctTeilnehmer();
				NoParticipantsAfterReload = dtDistinctTeilnehmer.Count;

				// The property decides whether the tariff history is mapped with the last price
				// shown.
				if (PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == CProperties.boolVal.J)
					dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teil.TNID, true);
				else
					dtTarifeTeilnehmer = procHelper.dtMapTarifHistory(teil.TNID, false, this.ToString());


				dGVBookedMembership.DataSource = dtTarifeTeilnehmer;
				// The selected timeline collection is copied into a list because changeKursStatus
				// takes a List of dates.
				tempListTimelines = new List<tblKursTimeline>((IEnumerable<tblKursTimeline>)xpSelectedTimeLine);
				CHelperClasses.changeKursStatus(main, tempListTimelines);
				refreshKursAnsicht();
				if (UseWebShop) {
					if (NoParticipantsBeforeReload < NoParticipantsAfterReload) {
						try {
							if (globalWerte.echteKursbuchung) {
								// The organizer's own web session is used only when multiple
								// organizer addresses are active, more than one web connection
								// exists and organizer web profiles are enabled. Otherwise the
								// shared webSession is used.
								if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == CProperties.mehrerVeranstalterAdressen.AktiviereMandantenVerAdr && MITETOR.classes.webConnectionStore.webConnetionDictWithSession.Count > 1 && MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLVeranstalterWebprofileNutzen) {
									MITETOR.classes.webConnectionStore.webConnetionDictWithSession.TryGetValue(main.VeranstalterAdresse, out Session tmpSession);
									if (!languageChoise.useMultiLanguageSupport) {
										var WebCourse = dbLookUp.getWebKursByGuid(tmpKursGuid.ToString(), tmpSession);
										// Reloading the web course before the increment bases the
										// count on the stored value rather than on a cached
										// object.
										tmpSession.Reload(WebCourse);
										WebCourse.TeilnehmerAnzahl++;
										WebCourse.Save();
									}
									else {
										// With multi-language support, the web course is updated
										// through updateMultiLingualWebKursGuids instead of by
										// incrementing the count directly.
										dbLookUp.updateMultiLingualWebKursGuids(tmpKursGuid.ToString(), tmpSession);
									}
								}
								else {
									if (!languageChoise.useMultiLanguageSupport) {
										var WebCourse = dbLookUp.getWebKursByGuid(tmpKursGuid.ToString(), webSession);
										webSession.Reload(WebCourse);
										WebCourse.TeilnehmerAnzahl++;
										WebCourse.Save();
									}
									else {
										dbLookUp.updateMultiLingualWebKursGuids(tmpKursGuid.ToString(), webSession);
									}
								}
							}
						}
						catch (Exception)
						{
						}
					}
				}
				splashScreenManager1.CloseWaitForm();
				this.Cursor = Cursors.Default;
				// Restores the extra-cost table saved before the catering adjustment, so the
				// raised price applies only to this booking. The J path restores it before it
				// returns.
				main.ExtraKostenTabelle = tempString;
				// The grid is rebound to the reloaded participant list so it shows the new
				// booking.
				dGVAktuelleAnmeldungen.DataSource = dtDistinctTeilnehmer;
			}
		}

		/// <summary>
		/// Returns true only after the status rows were rewritten and the views refreshed. It
		/// returns false when the person or course is missing, the shown course differs from main,
		/// the dialog is cancelled, or a participant booking ends with J.
		/// </summary>
		private bool changePersonCourseStatus(int TNID) {
			tblTeilnehmer teilnehmer = dbLookUp.getTeilnehmerByID(TNID);
			if (teilnehmer == null) {
				XtraMessageBox.Show(this, TLS_Personnichtaufzufinden);
				return false;
			}
			tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
			if (main == null)
				return false;
			bool status_Teilnehmer = false;
			bool status_Warteliste = false;
			bool status_Unentschlossen = false;
			// The status change applies only when txtSelectedCourse holds at least two characters
			// and its Tag carries the GUID of this main entry.
			if (teilnehmer != null && main != null && this.txtSelectedCourse.Text.Length >= 2 && this.txtSelectedCourse.Tag.ToString() == main.GuidKursID.ToString()) {
				status_Teilnehmer = true;
				status_Unentschlossen = false;
				status_Warteliste = false;


				var checkState = validateFreiePlaetze(main);


				var state = MITETOR.classes.CHelperClasses.checkForParents(teilnehmer, PropertiesClass, getKursTimelineMainEntry(false), this);


				// When the course has no free places, the dialog is opened with
				// enableStatus(false).
				var checkFreePlaetze = validateFreiePlaetze(main);
				var tmpfrm = new frmCheckForTeilnehmerStatus();
				tmpfrm.main = main;
				if (checkFreePlaetze)
					tmpfrm.enableStatus(true);
				else
					tmpfrm.enableStatus(false);
				if (tmpfrm.ShowDialog(this) == DialogResult.OK) {
					tmpfrm.main = null;
					// Choices 0, 1 and 2 pick participant, undecided or waiting list and set
					// _noDates. Choice 5 is a participant with later invoicing: dates are kept,
					// later invoicing is set and no payment stream is booked. Any other value
					// keeps the participant default set above.
					switch (tmpfrm.getStatus) {
						case 0:
							status_Teilnehmer = true;
							status_Unentschlossen = false;
							status_Warteliste = false;
							BookingMethods._noDates = true;
							break;
						case 1:
							status_Teilnehmer = false;
							status_Unentschlossen = true;
							status_Warteliste = false;
							BookingMethods._noDates = true;
							break;
						case 2:
							status_Teilnehmer = false;
							status_Unentschlossen = false;
							status_Warteliste = true;
							BookingMethods._noDates = true;
							break;
						case 5:
							status_Teilnehmer = true;
							status_Unentschlossen = false;
							status_Warteliste = false;
							BookingMethods._noDates = false;
							BookingMethods.BuchungMitSpätererRechnungslegung = true;

							BookingMethods.zahlungsstromBuchen = false;

							break;
					}
				}
				else
					return false;
				if (status_Teilnehmer) {
					// When contract writing was suppressed, the user is told and a line with TNID
					// and course number is appended to a text file on the desktop. The flag is
					// then cleared, so this participant booking runs with contract writing active.
					if (keineVertragsverwaltungErstellen) {
						XtraMessageBox.Show(this, "Protected Mode on ContractWriting was activated - Click OK to deactivate");
						string localPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
						string localFilePath = String.Format("{0}\\{1}", localPath, "k3Vertragsverwaltung.txt");
						System.IO.File.AppendAllText(localFilePath, "teil: " + teilnehmer.TNID.ToString() + " + kurs  " + main.Kursnummer + "\r\n");
						keineVertragsverwaltungErstellen = false;
					}
					// A participant booking runs the full booking with dialogs, as in
					// addPersonToCourse. A J result returns false and skips the row rewrite below.
					if (CHelperClasses.addPersonToCourse(xpSelectedTimeLine, teilnehmer, getKursTimelineMainEntry(false), PropertiesClass, false, true, IDFromWarteListe, IDGuidFromWarteListe, dtDistinctTeilnehmer, splashScreenManager1, this) == abschlussDerBuchung.J) {
						return false;
					}
				}
				else {
				}
				if (!splashScreenManager1.IsSplashFormVisible)
					splashScreenManager1.ShowWaitForm();


				splashScreenManager1.SetWaitFormDescription(TLS_UpdateKursdatenStatusupdatesVertraege);


				// All rows of the course are read and each is reloaded first. Only rows whose
				// person matches TNID get the new status.
				XPQuery<tblNMKurseTeilnehmer> tempKTs = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session);
				IQueryable<tblNMKurseTeilnehmer> querykt = from tks in tempKTs
														   where tks.GuidIDKurs == main.GuidKursID
														   select tks;
				foreach (tblNMKurseTeilnehmer temp in querykt) {
					K3Daten.HelperClassStreamHelper.reloadTeilnehmerTermin(temp);
					if (temp.RefIDtblTeilnehmer.TNID.ToString() == TNID.ToString()) {
						temp.WarteListe = status_Warteliste;
						temp.Unentschlossen = status_Unentschlossen;
						temp.Teilnehmer = status_Teilnehmer;
						temp.BookingDate = System.DateTime.Today;
						if (status_Teilnehmer) {
							// Participants take the billing ID from BookingMethods, falling back
							// to lastContract when it is null. Any other status clears both
							// billing references.
							temp.VerrechnungsID = BookingMethods.VerrechnungsID;
							if (temp.VerrechnungsID == null)
								temp.VerrechnungsID = BookingMethods.lastContract;
							temp.VerrechnungstarifTeilnahme = BookingMethods.BuchungsIDMitgliedschaft;
						}
						else {
							temp.VerrechnungsID = null;
							temp.VerrechnungstarifTeilnahme = null;
						}
						temp.Save();
						if (globaleWerte.Instance().nutzeReplikation) {
							streamHelper.setReplikationsEintraege(propClass.tbl_NM_Kurs_Teilnehmer, repStatus.Update, temp.repGuid, null);
						}
						// Participant is only ever switched to true here, while Interested is
						// overwritten on each matching row.
						if (teilnehmer.Participant == false) {
							teilnehmer.Participant = status_Teilnehmer;
						}
						teilnehmer.Interested = status_Unentschlossen;
						teilnehmer.Save();
						if (globaleWerte.Instance().nutzeReplikation) {
							streamHelper.setReplikationsEintraege(propClass.tbl_Teilnehmer, repStatus.Update, teilnehmer.repGuid, null);
						}
					}
				}
				// Loading is disabled so the collection holds just this main entry. Only this
				// course's web listing is rewritten, and only when a web session exists.
				XPCollection<tblKursTimelineMainEntry> tmpMain = new XPCollection<tblKursTimelineMainEntry>();
				tmpMain.LoadingEnabled = false;
				tmpMain.Add(main);
				if (webSession != null)
					webHelpers.EintragKursListeWebEinfachCoursesOnly(tmpMain, webSession.DataLayer, splashScreenManager1, this, true, true);

				// After the web update, the course list, row selection, participant list and
				// course status are refreshed in this order.
				fullUpdateCourseListWithoutParticipantRequery();
				advBandedGridaktuelleKurse_RowClick(this, null);
				reloadDistinctTeilnehmer();
				List<tblKursTimeline> tempListTimelines = new List<tblKursTimeline>((IEnumerable<tblKursTimeline>)xpSelectedTimeLine);
				CHelperClasses.changeKursStatus(main, tempListTimelines);
				this.refreshKursAnsicht();
				if (splashScreenManager1.IsSplashFormVisible)
					splashScreenManager1.CloseWaitForm();

				return true;
			}
			return false;
		}

		private string buchungstext(string Buchungstext, tblTarifeTeilnehmer tarifReferenz) {
			// Builds "Kursname: <text> - Zeitraum: <from> - <to>", with both tariff dates in short
			// date format.
			return "Kursname: " + Buchungstext + " - Zeitraum: " + tarifReferenz.FromDate.ToShortDateString() + " - " + tarifReferenz.ToDate.ToShortDateString();
		}

		/// <summary>
		/// Switches to the participants module in new-person mode. The caller and new-person
		/// globals are set only around ActivateDocument and are reset straight after it.
		/// </summary>
		private void addNewTeilnehmer() {
			if (!splashScreenManager1.IsSplashFormVisible)
				splashScreenManager1.ShowWaitForm();


			splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
			// Clearing the last address-book person keeps an earlier selection from carrying over
			// into the new record.
			globalWerte.lastTeilnehmerAdressbuch = null;
			globalWerte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Buchung;
			letzteMaske = Booking.callDifferentMasken.Stammdaten;
			globalWerte.ParticipantsNeuerTeilnehmer = true;
			((MITETOR.ParticipantsExtensions.Participants)MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument.Control).dataStatus = MITETOR.ParticipantsExtensions.Participants.DataStatus.newMode;
			((MITETOR.ParticipantsExtensions.Participants)MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument.Control).newParticipant();
			MITETOR.Booking.Navigation.HelperUtils.MainForm.windowsUIView1.ActivateDocument(MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument);
			globalWerte.ParticipantsNeuerTeilnehmer = false;
			globalWerte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Nein;
			splashScreenManager1.CloseWaitForm();
			MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.BeginUpdate();
			MITETOR.Booking.Navigation.HelperUtils.MainForm.bookingDocument.Caption = "Buchungen";
			MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.EndUpdate();
		}

		/// <summary>
		/// Resets the booking document caption inside a BeginUpdate/EndUpdate pair on the page
		/// group.
		/// </summary>
		private void setGroupCaption() {
			MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.BeginUpdate();
			MITETOR.Booking.Navigation.HelperUtils.MainForm.bookingDocument.Caption = "Buchungen";
			MITETOR.Booking.Navigation.HelperUtils.MainForm.pageGroup1.EndUpdate();
		}

		/// <summary>
		/// Opens the focused person in the participants module. ParticipantsTNID and the caller
		/// flag are set only while the document is activated and are cleared afterwards.
		/// </summary>
		private void showPersonDetails() {
			tblTeilnehmer Teilnehmer = gridViewTeilnehmerListe.GetRow(gridViewTeilnehmerListe.FocusedRowHandle) as tblTeilnehmer;
			if (Teilnehmer == null)
				return;

			if (!splashScreenManager1.IsSplashFormVisible)
				splashScreenManager1.ShowWaitForm();


			splashScreenManager1.SetWaitFormDescription(TLS_Stammdatenmodulwirdgeladen);
			globalWerte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Buchung;
			letzteMaske = Booking.callDifferentMasken.Stammdaten;
			globalWerte.ParticipantsTNID = Teilnehmer.TNID;
			((MITETOR.ParticipantsExtensions.Participants)MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument.Control).refreshGridAndSelectTeilnehmer(Teilnehmer, true);
			MITETOR.Booking.Navigation.HelperUtils.MainForm.windowsUIView1.ActivateDocument(MITETOR.Booking.Navigation.HelperUtils.MainForm.participantsDocument);


			globalWerte.ParticipantsTNID = 0;
			globalWerte.ParticipantsNeuerTeilnehmer = false;
			globalWerte.ParticipantsCaller = globaleWerte.ParticipamtsCallerEnum.Nein;
			splashScreenManager1.CloseWaitForm();
			setGroupCaption();
		}

		/// <summary>
		/// Requires a focused person and a selected course, and ensureSelectedCourse must succeed
		/// before booking starts.
		/// </summary>
		private void btnBookCourse_Click(object sender, EventArgs e) {
			if (gridViewTeilnehmerListe.GetFocusedRow() == null) {
				XtraMessageBox.Show(this, TLS_Teilnehmerwaehlen);
				return;
			}
			if (getKursTimelineMainEntry(false) == null) {
				XtraMessageBox.Show(this, TLS_Kurswaehlen);
				return;
			}
			if (!ensureSelectedCourse())
				return;
			// The invoice recipient: the person, or the parent, superior or insurer the user picks.
			CHelperClasses.checkForParents((tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow(), PropertiesClass, getKursTimelineMainEntry(false), this);
			// The wait cursor covers the whole booking, including its dialogs.
			this.Cursor = Cursors.WaitCursor;
			addPersonToCourse();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Turns the focused interested person or waiting-list entry of the course into a
		/// participant, as long as the course has room.
		/// </summary>
		private void alsTeilnehmerBuchenToolStripMenuItem_Click(object sender, EventArgs e) {
			// Leaders, assistants, unprocessed web registrations and existing participants are
			// turned away with a message.
			var zeile = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
			tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
			if (zeile == null || main == null)
				return;
			if (zeile.Leiter || zeile.Assi) {
				XtraMessageBox.Show(this, TLS_FuntionstehtnichtzurVerfuegung);
				return;
			}
			if (zeile.IsWebAnmeldungUnprocessed) {
				XtraMessageBox.Show(this, TLS_Webanmeldungenverarbeiten);
				return;
			}
			if (zeile.Teil) {
				XtraMessageBox.Show(this, TLS_FuerbestehendeTeilnehmernichtzurVerfuegung);
				return;
			}
			if (validateFreiePlaetze(main)) {
				// The rebooking flag stays set only for the duration of the status change.
				_BoolUmbuchenInteressentTeilnehmer = true;
				changePersonCourseStatus(zeile.TNID);
				_BoolUmbuchenInteressentTeilnehmer = false;
			}
		}

		private void repTeilnehmer_CheckedChanged(object sender, EventArgs e) {
			aendereStatusDerAnmeldung();
		}

		private void repUnentschlossen_CheckedChanged(object sender, EventArgs e) {
			aendereStatusDerAnmeldung();
		}

		/// <summary>
		/// A status tick in the registration list opens the status dialog for that person; the
		/// grid shows the stored status again afterwards.
		/// </summary>
		private void aendereStatusDerAnmeldung() {
			// CloseEditor commits the ticked checkbox before the row is read. When the status
			// change returns false, the reload puts the stored status back into the grid.
			gridAktuelleAnmeldungen.CloseEditor();
			var zeile = (DataRepresentationParticipantslist)gridAktuelleAnmeldungen.GetFocusedRow();
			if (zeile == null || zeile.IsWebAnmeldungUnprocessed || zeile.Leiter || zeile.Assi)
				return;
			if (!changePersonCourseStatus(zeile.TNID))
				reloadDistinctTeilnehmer();
		}

		/// <summary>
		/// Books the focused person as make-up participant (Nachholer) for the course dates from
		/// the selected date on.
		/// </summary>
		private void nachholerBuchenToolStripMenuItem_Click1(object sender, EventArgs e) {
			// With the date tracker visible, dates from the tracker's start date on are booked;
			// otherwise dates from today on.
			DateTime ab = layoutControlGroupDateTracker.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? startDate.Date : DateTime.Today;
			bucheKurstermineMitRolle(TLS_AlsNachholerinKursbuchen, ab, termin => termin.Nachholer = true);
		}

		/// <summary>
		/// Books the focused person as course leader / speaker on every course date.
		/// </summary>
		private void unassignedKursleiterBuchenToolStripMenuItem_Click(object sender, EventArgs e) {
			// DateTime.MinValue lets every course date through the date filter.
			bucheKurstermineMitRolle(TLS_KursleiterReferentbuchen, DateTime.MinValue, termin => termin.Teamleiter = true);
		}

		/// <summary>
		/// Asks (frage takes person and course) and books the focused person into the focused
		/// course with the role setzeRolle marks; a person already booked is asked once more.
		/// </summary>
		private void bucheKurstermineMitRolle(string frage, DateTime ab, Action<tblNMKurseTeilnehmer> setzeRolle) {
			var teilnehmer = (tblTeilnehmer)gridViewTeilnehmerListe.GetFocusedRow();
			tblKursTimelineMainEntry main = getKursTimelineMainEntry(false);
			if (teilnehmer == null || main == null) {
				XtraMessageBox.Show(this, TLS_PersonoderKurswaehlen);
				return;
			}
			if (XtraMessageBox.Show(this, string.Format(frage, teilnehmer.DisplayName, main.Kursnummer + " - " + main.DisplayedKursName + " "), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			// Only rows that are not cancelled count as an existing booking, and the user can
			// still go ahead.
			if (dtDistinctTeilnehmer.Any(x => x.TNID == teilnehmer.TNID && !x.storno)
				&& XtraMessageBox.Show(this, TLS_Personbereitsgebucht, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			bucheKurstermine(teilnehmer, main, ab, setzeRolle);
		}

		/// <summary>
		/// Writes one course-person row per course date from ab on that the person is not yet
		/// booked on; setzeRolle marks the role. No contract is written.
		/// </summary>
		private void bucheKurstermine(tblTeilnehmer teilnehmer, tblKursTimelineMainEntry main, DateTime ab, Action<tblNMKurseTeilnehmer> setzeRolle) {
			int tnid = teilnehmer.TNID;
			Guid kursGuid = main.GuidKursID;
			// The IDs of dates this person already has in this course, in any role, are collected
			// first. A repeated call therefore adds only the missing dates.
			var gebucht = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
				.Where(c => c.GuidIDKurs == kursGuid && c.RefIDtblTeilnehmer.TNID == tnid)
				.Select(c => c.RefIDtblKursTimeline.AutoIDKursDates)
				.ToList();
			// The filtered dates are copied to a list before new rows are saved.
			foreach (tblKursTimeline termin in main.KursTimeLine.Where(t => t.StartTime.Date >= ab.Date && !gebucht.Contains(t.AutoIDKursDates)).ToList()) {
				tblNMKurseTeilnehmer eintrag = new tblNMKurseTeilnehmer(XpoDefault.Session);
				eintrag.GuidIDKurs = kursGuid;
				eintrag.RefIDtblKursTimeline = termin;
				eintrag.RefIDtblTeilnehmer = teilnehmer;
				eintrag.BookingDate = DateTime.Today;
				eintrag.PriceInformation = termin.PriceInformation;
				// Each row gets its own repGuid, which is then used for the replication entry.
				eintrag.repGuid = streamHelper.getGuid();
				setzeRolle(eintrag);
				eintrag.Save();
				if (globaleWerte.Instance().nutzeReplikation)
					streamHelper.setReplikationsEintraege(propClass.tblNMKurseTeilnehmer, repStatus.created, eintrag.repGuid);
			}
			// Reloads the participant list and the course view so the new role rows appear.
			reloadDistinctTeilnehmer();
			refreshKursAnsicht();
		}
	}
}
