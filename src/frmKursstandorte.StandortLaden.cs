/*
 * Drives the location form: loading a focused location and its rooms into the editors, resetting
 * the editors for a new location or room, and linking a selected person to the current location as
 * a contact. loadStandort is the hub; it sets the shared selectedStandort, selectedDetail,
 * dtSelectedZeiten and timeTableList fields that the other handlers read and replace. Weekly
 * opening times exist in two shapes: a five-column DataTable that is stored on a room as XML text,
 * and a CWeeklyTimeTableList that is bound to dGVZeiten. The default times come from the
 * BasisOeffnungszeitenDerLocation setting, which chooses between a daytime sheet and a
 * round-the-clock sheet.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit;
using MITETOR;
using MITETOR.classes;
using MITETOR.userControls;
using K3Daten;
using KursOrganizer;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmKursstandorte : DevExpress.XtraEditors.XtraForm
    {
        private void txtPLZ_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Links the person picked in leListOfNames to the current location as a contact and
        /// refreshes the contact grid. Nothing happens without a picked row, and the user gets a
        /// message if no location is loaded yet.
        /// </summary>
        private void btnNewDetails_Click(object sender, EventArgs e)
        {
            DataRowView drvSelected = (DataRowView)leListOfNames.GetSelectedDataRow();
            if (drvSelected == null) return;
            if (selectedStandort == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Ortauswaehlen);
                return;
            }

            tblNMStandortTeilnehmer tn = new tblNMStandortTeilnehmer(uow);
            tn.RefIDtblStandort = selectedStandort;
            // The TNID cell goes through its text form, so a value that is not a whole number
            // throws a FormatException here.
            tn.RefIDtblTeilnehmer = Convert.ToInt32(drvSelected["TNID"].ToString());
            // With replication switched on, the new link gets its own guid before saving, and an
            // "inserted" replication entry is recorded under that guid.
            if (globaleWerte.Instance().nutzeReplikation)
            {
                tn.repGuid = streamHelper.getGuid();
                streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursstandorte,
                    replikationsStatus.repStatus.inserted, tn.repGuid, null);
            }
            // The object is saved into the unit of work and added to the bound collection before
            // CommitChanges writes it out. The contact table is queried again only after the
            // commit, so the refreshed grid is built from the committed data.
            tn.Save();
            xpAnsprechpartnerDetails.Add(tn);
            uow.CommitChanges();
            dtAnsprechpartner = procHelper.dtMapQryAnsprechpartnerKursort(selectedStandort.KursStandortID);
            dGVAnsprechpartner.DataSource = dtAnsprechpartner;
        }

        /// <summary>
        /// Builds a seven-row default sheet, Montag to Sonntag, with 08:00-12:00 and 12:30-17:00 on
        /// every day. It also clears the rows of the shared dtSelectedZeiten as a side effect, so
        /// every caller loses the current sheet's rows even if it discards the result.
        /// </summary>
        private DataTable newTimeSheet()
        {
            dtSelectedZeiten.Rows.Clear();
            DataTable dt = new DataTable();
            // The table was created on the previous line, so the columns are always added. The
            // four time columns are DateTime columns marked Utc, which matches the schema that
            // convertToUtc builds.
            if (!dt.Columns.Contains("Tag"))
            {
                dt.Columns.Add("day", typeof(string));
                DataColumn col1 = new DataColumn("start1", typeof(DateTime)); col1.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col2 = new DataColumn("end1", typeof(DateTime)); col2.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col3 = new DataColumn("start2", typeof(DateTime)); col3.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col4 = new DataColumn("end2", typeof(DateTime)); col4.DateTimeMode = DataSetDateTime.Utc;
                dt.Columns.Add(col1);
                dt.Columns.Add(col2);
                dt.Columns.Add(col3);
                dt.Columns.Add(col4);

            }
            // DataTable.WriteXml needs a table name, so getStringFromTimeSheetTable depends on
            // this name being set.
            dt.TableName = "TimeSheet";
            String formatDate = DateTime.Today.Date.ToShortDateString();
            DataRow dr1 = dt.NewRow();
            dr1[0] = "Montag";
            // The column type converts each time text into a DateTime, so "08:00" is stored as
            // that time of day on the current date.
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";

            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Dienstag";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Mittwoch";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Donnerstag";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Freitag";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Samstag";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Sonntag";
            dr1[1] = "08:00";
            dr1[2] = "12:00";
            dr1[3] = "12:30";
            dr1[4] = "17:00";
            dt.Rows.Add(dr1);
            return dt;
        }

        /// <summary>
        /// Gives the same shape as newTimeSheet but spans the whole day: 00:01-12:00 and
        /// 12:00-23:59 on all seven days. It clears dtSelectedZeiten in the same way.
        /// </summary>
        private DataTable newTimeSheetAlwaysOpen()
        {
            dtSelectedZeiten.Rows.Clear();
            DataTable dt = new DataTable();
            if (!dt.Columns.Contains("Tag"))
            {
                dt.Columns.Add("day", typeof(string));
                DataColumn col1 = new DataColumn("start1", typeof(DateTime)); col1.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col2 = new DataColumn("end1", typeof(DateTime)); col2.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col3 = new DataColumn("start2", typeof(DateTime)); col3.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col4 = new DataColumn("end2", typeof(DateTime)); col4.DateTimeMode = DataSetDateTime.Utc;
                dt.Columns.Add(col1);
                dt.Columns.Add(col2);
                dt.Columns.Add(col3);
                dt.Columns.Add(col4);
            }
            dt.TableName = "TimeSheet";
            String formatDate = DateTime.Today.Date.ToShortDateString();
            DataRow dr1 = dt.NewRow();
            dr1[0] = "Montag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";

            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Dienstag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Mittwoch";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Donnerstag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Freitag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Samstag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            dr1 = dt.NewRow();
            dr1[0] = "Sonntag";
            dr1[1] = "00:01";
            dr1[2] = "12:00";
            dr1[3] = "12:00";
            dr1[4] = "23:59";
            dt.Rows.Add(dr1);
            return dt;
        }

        /// <summary>
        /// Turns stored XML text back into a table by reading it into a DataSet and taking its
        /// first table. Malformed text, or XML that yields no table, throws; loadStandort catches
        /// this and falls back to a default sheet.
        /// </summary>
        private DataTable getTimeSheetFromString(String timeSheetString)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();
            StringReader sReader = new StringReader(timeSheetString);
            ds.ReadXml(sReader);
            dt = ds.Tables[0];
            return dt;
        }

        /// <summary>
        /// Serializes a timetable to XML text, which is the form loadStandort reads back from a
        /// room's Nutzungszeiten. If writing throws, a copy of the default daytime sheet is written
        /// to the same writer instead. That copy is made through newTimeSheet, so this fallback
        /// also clears dtSelectedZeiten.
        /// </summary>
        private String getStringFromTimeSheetTable(DataTable dtTimeSheet)
        {
            String timeSheetAsString;
            using (StringWriter writer = new StringWriter())
            {
                try
                {
                    dtTimeSheet.WriteXml(writer);
                    timeSheetAsString = writer.ToString();
                }
                catch
                {
                    dtTimeSheet = newTimeSheet().Copy();
                    dtTimeSheet.WriteXml(writer);
                    timeSheetAsString = writer.ToString();
                }
            }
            return timeSheetAsString;
        }

        /// <summary>
        /// Unlocks the form and clears the city suggestions before anything else. When a new
        /// location is being typed, it asks whether to abandon it; No keeps the entry and stays in
        /// new mode, and Yes loads the clicked location with its first room.
        /// </summary>
        private void dGVStandorte_Click(object sender, EventArgs e)
        {
            unlockForm();
            txtOrt.Properties.Items.Clear();
            if (dataStatus == DataStatus.newMode)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_EingabeStandortabbrechen
                    , TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            loadStandort(0);
        }

        /// <summary>
        /// Fills every editor from the location in the focused grid row and selects a room: detail
        /// 0 means the first room, and any other value is matched against room IDs. The location is
        /// reloaded from the database first, so the editors show stored values rather than stale
        /// cached ones.
        /// </summary>
        private void loadStandort(int detail)
        {
            unlockForm();
            this.selectedStandort = (tblKursstandorte)gridStandorte.GetRow(this.gridStandorte.FocusedRowHandle);
            if (selectedStandort == null) return;
            this.selectedStandort.Reload();
            // A name containing "**" stops the load after the message. dataStatus is then still
            // not in edit mode, but selectedStandort already points at that row.
            if (selectedStandort.Standortname.Contains("**"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_StandortbearbeitenFehler);
                return;
            }
            dataStatus = DataStatus.editMode;
            txtOrt.Text = selectedStandort.Standort;
            txtStandortname.Text = selectedStandort.Standortname;
            txtStrasse.Text = selectedStandort.Strasse;
            txtTelefon.Text = selectedStandort.TelefonZentrale;
            chkWebAktiv.Checked = selectedStandort.ImWebAktiv;
            chkAktiv.Checked = selectedStandort.Aktiv;
            txtKurzBezeichnung.Text = selectedStandort.Standortkuerzel;
            txtHausnummer.Text = selectedStandort.STHausnummer;
            memoStandort.Text = selectedStandort.NotizMemo;
            cboLandeskennzeichen.SelectedItem = selectedStandort.Landeskennzeichen;
            txtZusatzInfo.Text = selectedStandort.ZusatzInfo;
            txtFax.Text = selectedStandort.FaxZentrale;
            txtPLZ.Text = selectedStandort.PLZ;
            calcEditLatitude.EditValue = selectedStandort.latitude;
            calcEditLongitude.EditValue = selectedStandort.longitude;
            // The organizer lookup is filled only when several organizer addresses or the
            // multi-portal option is enabled; otherwise it keeps whatever value it held before.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.BWLMandantenVeranstalterAdressen == KursOrganizer.CProperties.mehrerVeranstalterAdressen.Aktiviert ||
                MITETOR.classes.publicProperties.Instance().PropertiesClass.NutzeMultiPortalOption == true)
                leVeranstalter.EditValue = selectedStandort.VeranstalterTNID;
            lookUpEditlocation.EditValue = selectedStandort.LocationsType;
            chkHasFoodService.Checked = selectedStandort.hasFoodService;
            chkHasAccomodationServices.Checked = selectedStandort.isAccomodation;
            txteMailAdress.Text = selectedStandort.eMailStandort;
            txtWebPage.Text = selectedStandort.webPage;
            RTFTextControl.RtfText = selectedStandort.RTFBeschreibung;
            spinEditStornoInTageVorKursbeginn.EditValue = selectedStandort.StornierungsfirstInTagenVorKursBeginn;

            // The document manager is loaded for this location's ID and placed on the documents
            // tab once. The Contains check keeps repeated loads from adding the same control
            // twice.
            manager.loadForm(docManager.docManagerCaller.Standortverwaltung, selectedStandort.KursStandortID);

            if (!xtraTabPageDocuments.Controls.Contains(manager))
                xtraTabPageDocuments.Controls.Add(manager);
            manager.Show();
            manager.Enabled = true;
            picStandort.Image = selectedStandort.allgemeinesBild;
            txtBausteineLocation.Text = selectedStandort.Zusatzbeschreibung;
            // A rooms collection that is already loaded is reloaded so that rooms changed
            // elsewhere show up, and one not yet loaded is loaded. The lookup is then bound to it
            // and preselects the first room if there is any.
            if (selectedStandort.xpStandortDetails.IsLoaded) selectedStandort.xpStandortDetails.Reload();
            else
                selectedStandort.xpStandortDetails.Load();
            leDetails.Properties.DataSource = selectedStandort.xpStandortDetails;
            if (selectedStandort.xpStandortDetails.Count > 0)
                leDetails.ItemIndex = 0;

            // Only the first region entry is used. colorReload is false only while leGebiete takes
            // the region code, and it is true again after both branches.
            KursOrganizer.gebietsLocations gbloc = selectedStandort.getRegionInformation(selectedStandort.GebietsInformation).Data.FirstOrDefault();

            if (gbloc != null)
            {
                colorReload = false;
                leGebiete.EditValue = gbloc.Code;
            }
            else
                leGebiete.EditValue = null;

            colorReload = true;
            dtAnsprechpartner = procHelper.dtMapQryAnsprechpartnerKursort(Convert.ToInt32(selectedStandort.KursStandortID));
            dGVAnsprechpartner.DataSource = dtAnsprechpartner;
            dtSelectedZeiten.Clear();
            txtStandortDetailName.Text = "";
            txtBausteinLocation2.Text = selectedStandort.Textbaustein2;
            unlockRaeume();
            // Room selection: with detail = 42, the loop compares the text of each room ID with
            // "42", and the last match becomes selectedDetail. If no room matches, selectedDetail
            // keeps the room it held from an earlier load.
            if (selectedStandort.xpStandortDetails.Count > 0)
            {
                if (detail != 0)
                {
                    foreach (tblKursortDetails row in selectedStandort.xpStandortDetails)
                    {
                        if (row.IDtblStandortDetails.ToString() == detail.ToString())
                            selectedDetail = row;
                    }
                }
                else
                {
                    selectedDetail = selectedStandort.xpStandortDetails[0];
                }

                try
                {
                    // A stored value under 25 characters is too short to be a serialized table, so
                    // a default sheet is used according to the setting. Longer text is parsed and
                    // copied into the Utc-typed schema, and any parse failure lands on the daytime
                    // default.
                    if (selectedDetail.Nutzungszeiten.ToString().Length < 25)
                        if (PropertiesClass.BasisOeffnungszeitenDerLocation ==
                            CProperties.BasisOeffnungzeitenLocation.von900bis1700)
                            dtSelectedZeiten = newTimeSheet().Copy();
                        else
                            dtSelectedZeiten = newTimeSheetAlwaysOpen().Copy();
                    else
                        dtSelectedZeiten = convertToUtc(getTimeSheetFromString(selectedDetail.Nutzungszeiten)).Copy();
                }
                catch
                {
                    dtSelectedZeiten = newTimeSheet().Copy();
                }

                try
                {
                    // If building the week table throws, the error is swallowed and the grid below
                    // is bound to whatever timeTableList already held.
                    timeTableList = selectedDetail.getWeekTimeTable();
                }
                catch { }

                dGVZeiten.DataSource = timeTableList.Data;

                txtMietpreis.Text = selectedDetail.Mietpreis.ToString();

                txtKundenumlageJeEintritt.Text = selectedDetail.admissionFeePerUsage.ToString();

                chkAktivRaum.Checked = selectedDetail.Aktiv;
                txtKurzNotiz.Text = selectedDetail.KurzNotiz;
                txtStandortDetailName.Text = selectedDetail.Raum;
                memoEdit1.Text = selectedDetail.Merkmal3;
                picResource.Image = selectedDetail.RaumIcon;
                spinReihenfolge.EditValue = selectedDetail.Reihenfolge;
                // RaumFarbe is taken as a packed ARGB integer; for example, -1 is 0xFFFFFFFF,
                // which is opaque white.
                colorEdit1.Color = Color.FromArgb(Convert.ToInt32(selectedDetail.RaumFarbe));
                chkAdditionalWebInformation.Checked = selectedDetail.additionalWebInformation;
                chkExtraStrongMarked.Checked = selectedDetail.UseAsExtraMarkedLocation;
                memoAdditionelText.Text = selectedDetail.additionalWebText;
                txtURLRoom.Text = selectedDetail.URLRaum;
                dataStatusDetail = DataStatus.editMode;
            }
            else
            {
                txtMietpreis.Text = "0";
                txtKundenumlageJeEintritt.Text = "0";
                txtStandortDetailName.Text = "";
                txtKurzNotiz.ResetText();
                memoEdit1.Text = "";
                txtURLRoom.ResetText();
                dtSelectedZeiten.Rows.Clear();
                try
                {
                    // Clearing is wrapped because timeTableList may not have been built yet; a
                    // failure here is ignored.
                    timeTableList.Data.Clear();
                }
                catch { }

                txtTeilnehmerLimit.Text = "0";
                picResource.Image = null;
                colorEdit1.Color = Color.White;
                dataStatusDetail = DataStatus.editMode;
            }
        }

        /// <summary>
        /// Copies the rows of a parsed sheet into a new table that has the standard five columns
        /// and Utc-marked DateTime columns. ImportRow matches columns by name, so values in the
        /// day, start1, end1, start2 and end2 columns carry over, and columns with other names in
        /// the source are dropped.
        /// </summary>
        private DataTable convertToUtc(DataTable _dt)
        {
            DataTable dt = new DataTable();
            if (!dt.Columns.Contains("Tag"))
            {
                dt.Columns.Add("day", typeof(string));
                DataColumn col1 = new DataColumn("start1", typeof(DateTime)); col1.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col2 = new DataColumn("end1", typeof(DateTime)); col2.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col3 = new DataColumn("start2", typeof(DateTime)); col3.DateTimeMode = DataSetDateTime.Utc;
                DataColumn col4 = new DataColumn("end2", typeof(DateTime)); col4.DateTimeMode = DataSetDateTime.Utc;
                dt.Columns.Add(col1);
                dt.Columns.Add(col2);
                dt.Columns.Add(col3);
                dt.Columns.Add(col4);
            }
            dt.TableName = "TimeSheet";
            foreach (DataRow row in _dt.Rows)
            {
                dt.ImportRow(row);
            }
            return dt;
        }

        private void btnNewRoom_Click(object sender, EventArgs e)
        {
            addNewRoom();
        }

        /// <summary>
        /// Resets the room editors to defaults and switches the room part of the form to new mode.
        /// The default times follow the opening-hours setting: von900bis1700 gives newTimeSheet
        /// with createTimeTable9_17, and rund_um_die_Uhr gives the round-the-clock pair. For any
        /// other setting value, dtSelectedZeiten and timeTableList keep their previous contents and
        /// are bound as they are.
        /// </summary>
        private void addNewRoom()
        {
            txtMietpreis.Text = "0";
            txtKundenumlageJeEintritt.Text = "0";
            txtStandortDetailName.Text = "";
            if (PropertiesClass.BasisOeffnungszeitenDerLocation ==
                            CProperties.BasisOeffnungzeitenLocation.von900bis1700)
            {
                dtSelectedZeiten = newTimeSheet();
                timeTableList = createTimeTable9_17();
            }
            if (PropertiesClass.BasisOeffnungszeitenDerLocation ==
                CProperties.BasisOeffnungzeitenLocation.rund_um_die_Uhr)
            {
                dtSelectedZeiten = newTimeSheetAlwaysOpen();
                timeTableList = createTimeTable();
            }
            dGVZeiten.DataSource = timeTableList.Data;
            chkAktivRaum.Checked = true;
            spinReihenfolge.EditValue = 0;
            txtTeilnehmerLimit.Text = "0";
            picResource.Image = null;
            colorEdit1.Color = Color.White;
            memoEdit1.Text = "";
            chkAdditionalWebInformation.Checked = false;
            memoAdditionelText.Text = string.Empty;
            chkExtraStrongMarked.Checked = false;
            txtKurzNotiz.ResetText();
            txtURLRoom.ResetText();
            dataStatusDetail = DataStatus.newMode;
        }

        /// <summary>
        /// Builds the round-the-clock week list: seven entries, Montag to Sonntag, each with
        /// 00:01-12:00 and 12:00-23:59. The first block ends at endTimeDayString and the second
        /// starts at startTimeAfternoonString, both 12:00.
        /// </summary>
        public CWeeklyTimeTableList createTimeTable()
        {
            CWeeklyTimeTableList weeklyTimeSheetList = new CWeeklyTimeTableList();
            WeekTimeSheet weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Montag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Dienstag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Mittwoch";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Donnerstag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Freitag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Samstag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Sonntag";
            weekTimeSheet.startTimeDayString = "00:01";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "23:59";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            return weeklyTimeSheetList;
        }

        /// <summary>
        /// Builds the daytime week list: seven entries with 09:00-12:00 and 12:00-17:00, fed to
        /// dGVZeiten by addNewRoom.
        /// </summary>
        public CWeeklyTimeTableList createTimeTable9_17()
        {
            CWeeklyTimeTableList weeklyTimeSheetList = new CWeeklyTimeTableList();
            WeekTimeSheet weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Montag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Dienstag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Mittwoch";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Donnerstag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Freitag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Samstag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";
            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            weekTimeSheet = new WeekTimeSheet();
            weekTimeSheet.day = "Sonntag";
            weekTimeSheet.startTimeDayString = "09:00";
            weekTimeSheet.startTimeAfternoonString = "12:00";
            weekTimeSheet.endTimeDayString = "12:00";
            weekTimeSheet.endTimeAfternoonString = "17:00";

            weeklyTimeSheetList.Data.Add(weekTimeSheet);

            return weeklyTimeSheetList;
        }

        /// <summary>
        /// While a new room is pending, switching rooms asks whether to end the entry. Yes returns
        /// the room part to edit mode; No leaves new mode in place.
        /// </summary>
        private void cboDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dataStatusDetail == DataStatus.newMode)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Dateneingabebeenden
                    , TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                dataStatusDetail = DataStatus.editMode;
            }
        }

        /// <summary>
        /// new mode is set before the editors are cleared, so later handlers such as
        /// dGVStandorte_Click see it and can ask before discarding the entry.
        /// </summary>
        private void btnNewOrt_Click(object sender, EventArgs e)
        {
            dataStatus = DataStatus.newMode;
            clearFields();
        }

        /// <summary>
        /// Resets the location and room editors for a new location. dGVZeiten is bound straight to
        /// a fresh default DataTable and not to timeTableList, and the contact grid, region and
        /// organizer are emptied.
        /// </summary>
        private void clearFields()
        {
            txtFax.Text = "";
            txtKurzBezeichnung.Text = "";
            txtMietpreis.Text = "0";
            txtOrt.Text = "";
            txtPLZ.Text = "";
            txtStandortDetailName.Text = "";
            txtStandortname.Text = "";
            txtStrasse.Text = "";
            txtTelefon.Text = "";
            // The rooms lookup is given an empty string as its data source, which leaves it with
            // no rooms to offer.
            leDetails.Properties.DataSource = string.Empty;
            memoEdit1.Text = "";
            calcEditLatitude.EditValue = 0;
            calcEditLongitude.EditValue = 0;
            if (PropertiesClass.BasisOeffnungszeitenDerLocation == CProperties.BasisOeffnungzeitenLocation.von900bis1700)
                dGVZeiten.DataSource = newTimeSheet();
            else
                dGVZeiten.DataSource = newTimeSheetAlwaysOpen();
            picResource.Image = null;
            colorEdit1.Color = Color.White;
            memoStandort.Text = "";
            txtHausnummer.Text = "";
            chkAktiv.Checked = true;
            chkWebAktiv.Checked = true;
            chkAktivRaum.Checked = true;
            txtTeilnehmerLimit.Text = "0";
            picStandort.Image = null;
            dGVAnsprechpartner.DataSource = null;
            leGebiete.EditValue = null;
            leVeranstalter.EditValue = null;
            spinEditStornoInTageVorKursbeginn.EditValue = 0;
            // "D" is set first so that a country setting matching none of the five checks below
            // still leaves a value. At most one check can match, since each compares the same
            // setting with a different value.
            cboLandeskennzeichen.Text = "D";
            if (PropertiesClass.Landeskennzeichen == CProperties.LandesKennzeichenVorauswahl.Deutschland)
                cboLandeskennzeichen.Text = "D";
            if (PropertiesClass.Landeskennzeichen == CProperties.LandesKennzeichenVorauswahl.Schweiz)
                cboLandeskennzeichen.Text = "CH";
            if (PropertiesClass.Landeskennzeichen == CProperties.LandesKennzeichenVorauswahl.Oesterreich)
                cboLandeskennzeichen.Text = "A";
            if (PropertiesClass.Landeskennzeichen == CProperties.LandesKennzeichenVorauswahl.Frankreich)
                cboLandeskennzeichen.Text = "F";
            if (PropertiesClass.Landeskennzeichen == CProperties.LandesKennzeichenVorauswahl.Liechtenstein)
                cboLandeskennzeichen.Text = "FL";
            RTFTextControl.RtfText = string.Empty;
            chkHasAccomodationServices.Checked = false;
            chkHasFoodService.Checked = false;
            txteMailAdress.ResetText();
            txtBausteinLocation2.ResetText();
            txtWebPage.ResetText();
            // The location kind is set through the text of the enum name, so the lookup has to
            // show that name as its display text for this to select it.
            lookUpEditlocation.Text = tblKursstandorte.kindOfLocation.undefiniert.ToString();
        }

        /// <summary>
        /// Saving is delegated to saveOrt, which reads the editors filled here.
        /// </summary>
        private void btnSaveOrt_Click(object sender, EventArgs e)
        {
            saveOrt();
        }
    }
}
