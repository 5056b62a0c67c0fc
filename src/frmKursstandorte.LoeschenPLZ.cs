/*
 * Handles the delete, lookup and editing actions of the course-location form, which manages
 * locations, their rooms and their contacts. Most handlers share the form's state:
 * selectedStandort is the current location, leDetails.EditValue identifies the current room, uow
 * is the unit of work that changes are committed through, and dataStatus and dataStatusDetail tell
 * new entry apart from editing. Deletions follow one order: look up the record in uow, write a
 * replication entry when nutzeReplikation is set, Delete, CommitChanges, then reload the grid or
 * list. Other handlers set the postal-code mask per country and fill the city list, load a room's
 * fields and time table, push a flat fee into future course dates, and copy an area colour onto
 * rooms and timeline entries.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.Xpo.DB;
using K3Daten;
using MITETOR;
using MITETOR.helperForms;
using KursOrganizer;
using MITETOR.Modules;
using K3ReportManager;
using MITETOR.Word;


namespace MITETOR {
	public partial class frmKursstandorte : DevExpress.XtraEditors.XtraForm {


		/// <summary>
		/// Deletes the selected location only after the user confirms, and only when it has no
		/// rooms left. A location with any room gets an explanatory message instead and is kept.
		/// </summary>
		private void deleteStandort() {
			try {
				// Rooms must be deleted first. The message text is formatted with the product
				// name.
				if (selectedStandort.xpStandortDetails.Count > 0) {
					DevExpress.XtraEditors.XtraMessageBox.Show(
						this,
						string.Format(TLS_LoeschenvonKursorten, globaleWerte.Instance().Produktname)
					);
				} else if (DevExpress.XtraEditors.XtraMessageBox.Show(
					this,
					TLS_Standortloeschen,
					TranslationStrings.TLS_MessageBoxTitleQ,
					MessageBoxButtons.YesNo
				) == DialogResult.Yes
				) {
					if (selectedStandort != null) {
						try {
							int id = selectedStandort.KursStandortID;
							// The record is fetched again by its ID through uow, so the Delete and
							// the CommitChanges below act on the same unit of work.
							tblKursstandorte det = dbLookUp.getKursOrtByID(id,uow);
							if (globaleWerte.Instance().nutzeReplikation) {
								// The deletion is recorded for replication with the record's
								// repGuid before Delete is called, while the object is still
								// loaded.
								streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursstandorte, replikationsStatus.repStatus.loeschen, det.repGuid);
							}
							det.Delete();
							uow.CommitChanges();
						} catch (Exception e) {
							// The exception text is followed by the translated error suffix.
							DevExpress.XtraEditors.XtraMessageBox.Show(this, e.Message + TLS_DatensatzloeschenFehler);
						}
						// The list is reloaded whether the delete succeeded or failed.
						loadStandort(0);
					}
				}
			} catch { }
        }

        /// <summary>
        /// Changing the country code clears the postal code and sets a regex mask and maximum
        /// length for that country. For example, "D" and "F" allow exactly five digits, and "CH",
        /// "LI", "FL" and "A" allow exactly four.
        /// </summary>
        private void cboLandeskennzeichen_SelectedIndexChanged(object sender, EventArgs e) {
            // The old code is cleared first, because it may not fit the new mask.
            txtPLZ.Text = "";
            switch (cboLandeskennzeichen.Text) {
                case "D":
                    txtPLZ.Properties.MaxLength = 5;
                    txtPLZ.Properties.Mask.EditMask = @"\d\d\d\d\d";
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    break;
                case "CH":
                    txtPLZ.Properties.MaxLength = 4;
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txtPLZ.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                case "LI":
                case "FL":
                    txtPLZ.Properties.MaxLength = 4;
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txtPLZ.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                case "F":
                    txtPLZ.Properties.MaxLength = 5;
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txtPLZ.Properties.Mask.EditMask = @"\d\d\d\d\d";
                    break;
                case "A":
                    txtPLZ.Properties.MaxLength = 4;
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txtPLZ.Properties.Mask.EditMask = @"\d\d\d\d";
                    break;
                // Any other country code accepts four to six digits.
                default:
                    txtPLZ.Properties.MaxLength = 6;
                    txtPLZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    txtPLZ.Properties.Mask.EditMask = "[0-9]{4,6}";
                    break;
            }
        }

        /// <summary>
        /// Looks up the city for the typed postal code once enough digits are present, and fills
        /// txtOrt's drop-down with every match.
        /// </summary>
        private void txtPLZ_KeyUp(object sender, KeyEventArgs e) {

            // Mask placeholders "_" and spaces are stripped, so the length counts only typed
            // characters. For example, "80__" counts as 2 and "8001" as 4.
            string tmpRaw = txtPLZ.Text.Replace("_", "");
            tmpRaw = tmpRaw.Replace(" ", "");
            // The switch reads SelectedItem here, while the mask handler reads Text.
            switch (cboLandeskennzeichen.SelectedItem.ToString()) {
                case "D": //Deutschland
                    string tmp = txtPLZ.Text.Replace("_", "");
                    tmp = tmp.Replace(" ", "");
                    // For "D" the lookup starts at five digits, while "CH", "A" and "LI"/"FL"
                    // start at four.
                    if (tmp.Length > 4) {
                        txtOrt.Properties.Items.Clear();
                        var sunshineQ = new XPQuery<tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        // The query compares the unstripped txtPLZ.Text with postalCode.
                        var query = from c in sunshineQ
                                    where c.postalCode == txtPLZ.Text && c.countryCode == "D"
                                    select c;
                        if (query.Count() > 0) {
                            // Every matching city is added to the list, and txtOrt.Text is
                            // overwritten each time, so it ends up showing the last match.
                            foreach (var tmpRes in query) {
                                txtOrt.Text = tmpRes.city;
                                txtOrt.Properties.Items.Add(tmpRes.city);
                            }
                            
                        } else {
                            // When there is no match, a message formatted with the product name is
                            // shown.
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_PostleitzahlfindenFehler,globaleWerte.Instance().Produktname));
                        }
                    }
                    break;

                case "CH": //Schweiz
                    if (tmpRaw.Length > 3) {
                        txtOrt.Properties.Items.Clear();
                        var sunshineQ = new XPQuery<tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var query = from c in sunshineQ
                                    where c.postalCode == txtPLZ.Text && c.countryCode == "CH"
                                    select c;
                        if (query.Count() > 0) {
                            foreach (var tmpRes in query) {
                                txtOrt.Text = tmpRes.city;
                                txtOrt.Properties.Items.Add(tmpRes.city);
                            }

                        } else {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_PostleitzahlfindenFehler, globaleWerte.Instance().Produktname));
                        }
                    }

                    break;

                // For France no lookup is done, and the city list is left as it was.
                case "F": //Frankreich
                    break;

                case "A": // Oesterreich
                    if (tmpRaw.Length > 3) {
                        txtOrt.Properties.Items.Clear();
                        var sunshineQ = new XPQuery<tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var query = from c in sunshineQ
                                    where c.postalCode == txtPLZ.Text && c.countryCode == "A"
                                    select c;
                        if (query.Count() > 0) {
                            foreach (var tmpRes in query) {
                                txtOrt.Text = tmpRes.city;
                                txtOrt.Properties.Items.Add(tmpRes.city);
                            }

                        } else {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_PostleitzahlfindenFehler, globaleWerte.Instance().Produktname));
                        }
                    }
                    break;

                case "LI":
                case "FL": // Liechtenstein
                    if (tmpRaw.Length > 3) {
                        txtOrt.Properties.Items.Clear();
                        var sunshineQ = new XPQuery<tblPostalCodes>(DevExpress.Xpo.XpoDefault.Session);
                        var query = from c in sunshineQ
                                    where c.postalCode == txtPLZ.Text && (c.countryCode == "LI" || c.countryCode == "FL")
                                    select c;
                        if (query.Count() > 0) {
                            foreach (var tmpRes in query) {
                                txtOrt.Text = tmpRes.city;
                                txtOrt.Properties.Items.Add(tmpRes.city);
                            }

                        } else {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_PostleitzahlfindenFehler, globaleWerte.Instance().Produktname));
                        }
                    }
                    break;

                // For unknown country codes the city list and the city text are cleared.
                default:
                    txtOrt.Properties.Items.Clear();
                    txtOrt.Text = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Loads the room chosen in leDetails into the detail fields and the time-table grid.
        /// </summary>
        private void leDetails_EditValueChanged(object sender, EventArgs e) {
			// If a new room is still being entered, the user must agree to end that entry. "No"
			// keeps the pending entry and loads nothing, while "Yes" switches to edit mode.
			if (dataStatusDetail == DataStatus.newMode) {
				if (DevExpress.XtraEditors.XtraMessageBox.Show(
					this,
					TLS_Dateneingabebeenden,
					TranslationStrings.TLS_MessageBoxTitleQ,
					MessageBoxButtons.YesNo
				) == DialogResult.No
				) {
					return;
				} else {
					dataStatusDetail = DataStatus.editMode;
				}
			}
            foreach (tblKursortDetails ort in selectedStandort.xpStandortDetails) {
                // IDs are compared as strings against the lookup's EditValue.
                if (ort.IDtblStandortDetails.ToString() == leDetails.EditValue.ToString()) {
                    try {
						// An empty Nutzungszeiten gets a default sheet, chosen by the
						// BasisOeffnungszeitenDerLocation setting. It is either the default
						// opening times or an always-open sheet.
						if (ort.Nutzungszeiten.ToString().Length < 1) {
							if (PropertiesClass.BasisOeffnungszeitenDerLocation == KursOrganizer.CProperties.BasisOeffnungzeitenLocation.DefaultOpeningtimes) {
								dtSelectedZeiten = newTimeSheet().Copy();
							} else {
								dtSelectedZeiten = newTimeSheetAlwaysOpen().Copy();
							}
							
						} else {
							dtSelectedZeiten = getTimeSheetFromString(ort.Nutzungszeiten);
						}                        
                    } catch {
                        dtSelectedZeiten = newTimeSheet().Copy();
                    }
                    foreach (DataRow dr in dtSelectedZeiten.Rows) {
                        // Column 1 of each row is parsed from its string form and converted to
                        // UTC.
                        dr[1] = Convert.ToDateTime(dr[1].ToString()).ToUniversalTime();
                    }
                    // The grid is bound to the room's weekly time table from getWeekTimeTable.
                    timeTableList = ort.getWeekTimeTable();
                    dGVZeiten.DataSource = timeTableList.Data;
                    txtMietpreis.Text = ort.Mietpreis.ToString();
                    txtStandortDetailName.Text = ort.Raum;
                    memoEdit1.Text = ort.Merkmal3;
                    picResource.Image = ort.RaumIcon;
                    chkAktivRaum.Checked = ort.Aktiv;
                    txtTeilnehmerLimit.Text = ort.TeilnehmerLimit.ToString();
                    // RaumFarbe is stored as an ARGB integer and turned back into a Color here.
                    colorEdit1.Color = Color.FromArgb(Convert.ToInt32(ort.RaumFarbe));
                    spinReihenfolge.EditValue = ort.Reihenfolge;
                    txtKundenumlageJeEintritt.EditValue = ort.admissionFeePerUsage;
                    chkAdditionalWebInformation.Checked = ort.additionalWebInformation;
                    memoAdditionelText.Text = ort.additionalWebText;
                    txtKurzNotiz.Text = ort.KurzNotiz;
                    txtURLRoom.Text = ort.URLRaum;
                }
            }
        }

        private void btnReloadAnsprechpartnerList_Click(object sender, EventArgs e) {
            loadAnsprechpartner();
        }

        /// <summary>
        /// Deletes the contact in the focused row of the contact grid and reloads the list. Nothing
        /// happens when no row is focused.
        /// </summary>
        private void löschenToolStripMenuItem_Click(object sender, EventArgs e) {
			
			DataRow dr = gridAnsprechpartner.GetDataRow(gridAnsprechpartner.FocusedRowHandle);
			if (dr == null) {
				return;

			}

			// The contact record is looked up in uow by the row's AutoIDNMStandortAnsprechpartner
			// value.
			tblNMStandortTeilnehmer teilnhemer = dbLookUp.getAnsprechpartnerKursOrtByID(dr["AutoIDNMStandortAnsprechpartner"].ToString(), uow);
			if (globaleWerte.Instance().nutzeReplikation) {
				// The replication entry is written before Delete and commit, using the record's
				// repGuid.
				streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMStandortTeilnehmer, replikationsStatus.repStatus.loeschen, teilnhemer.repGuid);
			}
			teilnhemer.Delete();
			uow.CommitChanges();


			loadAnsprechpartner();
        }

        /// <summary>
        /// Replaces the shown time table with the table from createTimeTable9_17 and rebinds the
        /// grid.
        /// </summary>
        private void btnBasiskalenderNormaleZeiten_Click(object sender, EventArgs e) {
            timeTableList = createTimeTable9_17();
            dGVZeiten.DataSource = timeTableList.Data;
        }

        /// <summary>
        /// Replaces the shown time table with the one from createTimeTable and rebinds the grid.
        /// </summary>
        private void btnBasisKalenderImmerOffen_Click(object sender, EventArgs e) {
            timeTableList = createTimeTable();
            dGVZeiten.DataSource = timeTableList.Data;
        }

        /// <summary>
        /// Lets the user pick a JPG, GIF, BMP or PNG file and shows it as the location picture.
        /// Load errors are shown as a message.
        /// </summary>
        private void btnAddPic_Click(object sender, EventArgs e) {
			using (OpenFileDialog fileDialog = new OpenFileDialog()) {
				fileDialog.Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg|Graphics Interchange Format (*.gif)|*.gif|Bitmap (*.bmp)|*.bmp|W3C Portable Network Graphics (*.png)|*.png";
				if (fileDialog.ShowDialog(this) == DialogResult.OK) {
					string imageLocation = fileDialog.FileName;
					// The file stream stays open after loading, because Image.FromStream needs its
					// stream for as long as the image is used.
					FileStream sourcefilestream = new FileStream(imageLocation, FileMode.Open, System.IO.FileAccess.Read);
					try {
						picStandort.Image = Image.FromStream(sourcefilestream);
					} catch (Exception ex) {
						DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message);
					}
				}
			}             
        }

        /// <summary>
        /// Navigation keys (Up, Down, PageDown as Keys.Next, PageUp as Keys.Prior) reload the newly
        /// focused location through the grid's click handler, showing a wait cursor meanwhile.
        /// </summary>
        private void gridStandorte_KeyUp(object sender, KeyEventArgs e) {
            // The non-short-circuit | still gives a plain OR of the four key checks.
            if ((e.KeyCode == Keys.Up | e.KeyCode == Keys.Down | e.KeyCode == Keys.Next | e.KeyCode == Keys.Prior)) {
                this.Cursor = Cursors.WaitCursor;
                dGVStandorte_Click(this, EventArgs.Empty);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The form is locked whenever its visibility changes.
        /// </summary>
        private void frmKursstandorte_VisibleChanged(object sender, EventArgs e) {
            lockForm();
        }

        /// <summary>
        /// Starts entering a new location. The fields are unlocked and cleared, and the room group
        /// is disabled while the location is new.
        /// </summary>
        private void lblNeuerStandort_Click(object sender, EventArgs e) {
            unlockForm();
            dataStatus = DataStatus.newMode;
            clearFields();
            lockRaeume();
            // The grid filter is cleared so every location is listed again.
            gridStandorte.ActiveFilterString = string.Empty;
        }

        private void lockRaeume() {
            layoutControlGroupRaumDetails.Enabled = false;
        }

        private void unlockRaeume() {
            layoutControlGroupRaumDetails.Enabled = true;
        }

        /// <summary>
        /// Saves the location first, then shows a "saving" wait form for 1.5 seconds.
        /// </summary>
        private void lblSaveStandort_Click(object sender, EventArgs e) {
            saveOrt();            
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Speichern);
            // Sleep blocks the UI thread for the whole 1.5 seconds.
            System.Threading.Thread.Sleep(1500);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Adds a room and switches to the tab with its miscellaneous fields.
        /// </summary>
        private void lblNewRoom_Click(object sender, EventArgs e) {
            addNewRoom();
            tabDetails.SelectedTabPage = tabMisc;
        }

        /// <summary>
        /// Saves the room through the detail-save handler, followed by the same 1.5-second wait
        /// form as the location save.
        /// </summary>
        private void lblSaveRaum_Click(object sender, EventArgs e) {
            btnSaveDetail_Click(this, EventArgs.Empty);            
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormDescription(TLS_Speichern);
            System.Threading.Thread.Sleep(1500);
            if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Deletes the room chosen in leDetails. This is refused while a room is still being
        /// entered, and refused when any timeline main entry still uses the room.
        /// </summary>
        private void lblDeleteRaum_Click(object sender, EventArgs e) {
            if (dataStatusDetail == DataStatus.newMode) {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    this,
                    TLS_Loeschennichtgestattet
                );
            } else {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    this,
                    TLS_Raumloeschen,
                    TranslationStrings.TLS_MessageBoxTitleQ,
                    MessageBoxButtons.YesNo
                ) == DialogResult.Yes
                ) {
                    if (selectedDetail != null) {
                        try {
							// Finds the chosen room among the location's rooms and stores its ID
							// in the id field for the lookup below.
							foreach (tblKursortDetails ort in selectedStandort.xpStandortDetails)
							{
								if (ort.IDtblStandortDetails.ToString() == leDetails.EditValue.ToString())
								{
									id = ort.IDtblStandortDetails;
									break;
								}
							}
							tblKursortDetails det = dbLookUp.getKursOrtDetailsByID(id,uow);

							var sunshineQ = new XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session);
							// Timeline main entries are matched to the room by comparing the IDs
							// as strings. One match is enough to block the delete, and the early
							// return also skips the reload.
							var query = from c in sunshineQ
										where c.KursRaumID.IDtblStandortDetails.ToString() == det.IDtblStandortDetails.ToString()
										select c.KursRaumID.IDtblStandortDetails;
							if (query.Count() > 0)
							{

								DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KannRaumnichtloeschen);
								return;
							}
                            

                            if (globaleWerte.Instance().nutzeReplikation) {
								streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursortDetails, replikationsStatus.repStatus.loeschen, det.repGuid);
							}
							det.Delete();
							uow.CommitChanges();

						} catch (Exception) {
							DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_KannDatensatznichtloeschen);
						}
						// After a delete attempt, successful or not, the room lookup is refreshed
						// and the locations are reloaded.
						handleLE();
                        loadStandort(0);
                    }
                }
            }
        }

        /// <summary>
        /// A location that is still being entered cannot be deleted. All other cases go to
        /// deleteStandort.
        /// </summary>
        private void lblDeleteStandort_Click(object sender, EventArgs e) {
            if (dataStatus == DataStatus.newMode) {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    this,
                    TLS_KannStandortnichtloeschen
                );
            } else
                deleteStandort();
        }

        private void lblSortierung_Click(object sender, EventArgs e) {
            // Opens the dialog for pre-sorting locations, modal to this form.
            helperForms.OrteVorSortieren fromOSV = new helperForms.OrteVorSortieren();
            fromOSV.ShowDialog(this);
        }

        /// <summary>
        /// Toggles the memo popup. When shown, it is placed at the bottom-left corner of the
        /// container, in screen coordinates, and gets a close button.
        /// </summary>
        private void dropDownButtonMemo_Click(object sender, EventArgs e) {
            if (popupControlContainer1.Visible) {
                popupControlContainer1.Visible = false;
            } else {
                popupControlContainer1.ShowPopup(popupControlContainer1.PointToScreen(new Point(0, popupControlContainer1.Height)));
                popupControlContainer1.Show();
                popupControlContainer1.ShowCloseButton = true;
            }
        }

        /// <summary>
        /// Sets the flat-fee price item of every course date of the current room that starts on or
        /// after a chosen date to the room's per-entry customer fee. It then copies the new prices
        /// to participants who have not been billed yet.
        /// </summary>
        private void btnPreisanpassung_Click(object sender, EventArgs e) {
            tblKursstandorte oEntriesForOrt;
            frmGetDateDialog cd = new frmGetDateDialog();
            cd.Text = "Bitte ersten Tag auswählen, an dem die Preiserhöhung greifen soll.";
            DateTime dateVal = DateTime.MaxValue;
            // A decimal comma is turned into a point and parsed invariantly, so "2,50" becomes
            // 2.50 whatever the current culture.
            string tmp = txtKundenumlageJeEintritt.EditValue.ToString().Replace(",",".");
            decimal kundenUmlage = Convert.ToDecimal(tmp, System.Globalization.CultureInfo.InvariantCulture);
            // The user confirms the fee first and then picks the start date. Cancelling either
            // step stops without changes.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, string.Format(TLS_Kundenumlageerhoehen, kundenUmlage.ToString()), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                return;
            if (cd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                dateVal = cd.date;
            } else
                return;


            // The location is taken from the grid's focused row, not from selectedStandort.
            oEntriesForOrt = (tblKursstandorte)gridStandorte.GetRow(gridStandorte.FocusedRowHandle);
            foreach (tblKursortDetails ort in oEntriesForOrt.xpStandortDetails) {
                if (ort.IDtblStandortDetails.ToString() == leDetails.EditValue.ToString()) {
                    int id = ort.IDtblStandortDetails;
                    var sunshineQ = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
                    // Course dates are matched to the room by ID and to the start date
                    // inclusively.
                    var query = from c in sunshineQ where c.KursRaumID.IDtblStandortDetails == id && c.StartTime >= dateVal select c;
                    foreach (tblKursTimeline tl in query) {
                        CBasePriceCourseUnit cbpc = tl.getPriceInformation(tl.PriceInformation);
                        int i = 0;
                        foreach (basePriceCourseUnit bpu in cbpc.Data) {
                            // The first price entry (i = 0) is never changed. Of the rest, only
                            // selected extra costs whose description contains "pauschale", in any
                            // letter case, get the new net price. For example, with entries [base,
                            // "Pauschale Raum", "Material"], only "Pauschale Raum" becomes 2.50.
                            if (i > 0) {
                                if (bpu.selectedExtrakosten) {
                                    if (bpu.BasePriceDescription.ToLower().Contains("pauschale"))
                                        bpu.basePriceNetto = kundenUmlage;
                                }

                            }
                            i++;
                        }
                        tl.setPriceInformation(cbpc);
                        tl.Save();
                        foreach (tblNMKurseTeilnehmer teilnehmer in tl.TeilnehmerDesKurses) {
                            // Both participants and waiting-list entries are updated, but only if
                            // they are not yet entered in billing and have no invoice ID.
                            if (teilnehmer.Teilnehmer | teilnehmer.WarteListe) {
                                if (!teilnehmer.InAbrechnungEingetragen && string.IsNullOrEmpty(teilnehmer.AbrechnungsIDRechnung)) {
                                    // The participant gets the course date's updated price string.
                                    teilnehmer.PriceInformation = tl.PriceInformation;
                                    CBasePriceCourseUnit cbpcTeilnehmer = teilnehmer.getPriceInformation(teilnehmer.PriceInformation);
                                    if (globaleWerte.Instance().nutzeReplikation) {
										streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.update, teilnehmer.repGuid);
									}
                                    teilnehmer.Save();
                                    
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Stores the chosen editing language in languageChoise and reloads the locations for that
        /// language.
        /// </summary>
        private void cboLanguage_EditValueChanged(object sender, EventArgs e) {
            DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;
            languageChoise.languages l = (languageChoise.languages)lue.EditValue;
            languageChoise.ChoosenLanguageForEditingLocations = l;
            loadStandort(0);
        }

        /// <summary>
        /// Shows the wait form and navigates to the mapping module. The wait form is closed after
        /// the GoTo call returns.
        /// </summary>
        private void lblShowMap_Click(object sender, EventArgs e) {
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            DevExpress.Metro.Navigation.Navigation.GoTo<centralMappingModul>(this);
            splashScreenManager1.CloseWaitForm();            
        }

        /// <summary>
        /// Copies the chosen area's colour onto every room of the selected location and onto every
        /// timeline entry held in those rooms. Changes are ignored while colorReload is false.
        /// </summary>
        private void leGebiete_EditValueChanged(object sender, EventArgs e) {
            if (!colorReload) return;

            // The area object is fetched from the lookup's data source by the selected key. A null
            // result changes nothing.
            gebietsLocations gebietColor = (gebietsLocations)leGebiete.Properties.GetDataSourceRowByKeyValue(leGebiete.EditValue);
            if (gebietColor != null) {

				foreach (tblKursortDetails det in selectedStandort.xpStandortDetails)
				{
					det.RaumFarbe = gebietColor.colorCode.ToArgb();
					det.Save();
				}
				// Room colours are committed through uow. The timeline entries below are queried
				// and saved through the default XPO session.
				uow.CommitChanges();

				var sunshineQ = new XPQuery<tblKursTimeline>(DevExpress.Xpo.XpoDefault.Session);
                var query = from c in sunshineQ where c.KursRaumID.tblKursstandorte.KursStandortID == selectedStandort.KursStandortID select c;
                foreach (tblKursTimeline tl in query) {
                    tl.KursFarbe = gebietColor.colorCode.ToArgb();
                    tl.Save();
                }
            }
        }

        /// <summary>
        /// Opens the shared text editor for the location's RTF description. The editor instance is
        /// created once and reused.
        /// </summary>
        private void btnEditRTFText_Click(object sender, EventArgs e) {
            if (edi == null)
                edi = new K3WordEdit();
            // In new mode the editor opens without a selected location. In edit mode a selected
            // location is required.
            if (dataStatus == DataStatus.newMode) {
            } else {
                if (selectedStandort == null)
                    return;
            }
            edi.formCaller = K3WordEdit.FormCaller.PureText;
            edi.loadFormForPureText();
            edi.layoutControlGroupSideMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Only edit mode preloads the stored description, and new mode starts with empty text.
            if (dataStatus == DataStatus.editMode)
                edi.TextEditString = selectedStandort.RTFBeschreibung;
            else
                edi.TextEditString = "";
            if (edi.ShowDialog(this) == DialogResult.OK) {
                // In new mode the result only goes to the RTF control. In edit mode it is also
                // written to the location, recorded for replication and saved.
                if (dataStatus == DataStatus.newMode) {
                    RTFTextControl.RtfText = edi.TextEditString;
                } else {
                    selectedStandort.RTFBeschreibung = edi.TextEditString;
                    RTFTextControl.RtfText = edi.TextEditString;
					if (globaleWerte.Instance().nutzeReplikation) {
						streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursstandorte, replikationsStatus.repStatus.update, selectedStandort.repGuid);
					}
					selectedStandort.Save();
                }
            }
        }

		/// <summary>
		/// Clears the organizer lookup.
		/// </summary>
		private void btnVeranstalterEintragen_Click(object sender, EventArgs e) {
			leVeranstalter.EditValue = null;
		}

		/// <summary>
		/// Disposes the form's components container on explicit disposal before the base form
		/// disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
