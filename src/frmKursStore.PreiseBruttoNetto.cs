/*
 * Handles the price part of the course template form (frmKursStore), which keeps each net and
 * gross price pair in step and controls which side of each pair the user may edit. The checkboxes
 * chkBruttoNetto, chkBasiertAufEinzelpreis and chkNutzeZusatzBeitrag decide which editors are
 * enabled. The Validated handlers then work out the other side of each pair, and the totals and
 * per-lesson prices, from the value the user typed. Extra costs are kept in the DataTable
 * dtExtraKosten and are worked out again row by row whenever repetitions, rates or amounts change.
 * Deleting a template and pushing new prices into its dates and open bookings also write
 * replication entries when replication is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using static K3Daten.replikationsStatus;
using static KursOrganizer.CProperties;
using Font = System.Drawing.Font;

namespace MITETOR
{
    public partial class frmKursStore : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs when the number of course repetitions changes. It caps the certificate count, works
        /// out every extra cost row again for the new count, and rebuilds the subject-area hour
        /// assignment.
        /// </summary>
        private void txtKursWiederholung_EditValueChanged(object sender, EventArgs e)
        {
            // The certificate count may not exceed the number of repetitions;
            // chkMonitorForCertificate_CheckedChanged_1 sets the same cap.
            spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(txtKursWiederholung.EditValue);

            // handle the temp table for extra kosten
            if (!dtExtraKosten.Columns.Contains("anzahlMinus1"))
            {
                // Later code reads anzahlMinus1 on every row, so the column is added once with
                // default false when the table does not have it yet; existing rows then read as
                // false.
                DataColumn _col = new DataColumn();
                _col.Caption = "anzahlMinus1";
                _col.ColumnName = "anzahlMinus1";
                _col.DataType = Type.GetType("System.Boolean");
                _col.DefaultValue = false;
                dtExtraKosten.Columns.Add(_col);
            }
            // Each row gets new Gesamtkosten and BruttoKosten values built from its stored net
            // cost per unit and its VAT rate.
            foreach (DataRow _row in dtExtraKosten.Rows)
            {
                decimal ust = new decimal();
                try
                {
                    ust = HelperClassStreamHelper.getValidUST(Convert.ToDecimal(_row["Umsatzsteuer"].ToString()));
                }
                catch { }
                // The check uses the non-short-circuit "|". A row counts as "minus one" when the
                // cell holds a Boolean true or any text containing "true" in any letter case.
                int einmalKostenSubtract = 0;
                if (_row["anzahlMinus1"].Equals(true) | _row["anzahlMinus1"].ToString().ToLower().Contains("true"))
                    einmalKostenSubtract = 1;
                // Amounts may be stored with a comma or a dot, so commas become dots and parsing
                // uses the invariant culture; "12,50" and "12.50" both give 12.5.
                decimal einzelkosten = Convert.ToDecimal(_row["KostenJeEinheit"].ToString().Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                string anzahl = _row["AnzahlEinheiten"].ToString().Replace(",", ".");
                string ustS = _row["Umsatzsteuer"].ToString().Replace(",", ".");
                string einzelks = _row["KostenJeEinheit"].ToString().Replace(",", ".");
                decimal anzahlD = Convert.ToDecimal(anzahl, System.Globalization.CultureInfo.InvariantCulture);
                decimal ustD = Convert.ToDecimal(ustS, System.Globalization.CultureInfo.InvariantCulture);
                decimal eKosten = Convert.ToDecimal(einzelks, System.Globalization.CultureInfo.InvariantCulture);

                // Gesamtkosten is the per-unit gross cost times the value cT gives for
                // txtKursWiederholung, less one when anzahlMinus1 is set. For example, 10
                // repetitions with anzahlMinus1 set give 9 × the gross cost per unit.
                _row["Gesamtkosten"] = HelperClassStreamHelper.checkForRoundedValue(enSureKomma(conv2Dec(cT(txtKursWiederholung) - einmalKostenSubtract) * BruttoNetto.getCalculatedBruttoValue(eKosten, ustD, PropertiesClass)));
                _row["BruttoKosten"] = HelperClassStreamHelper.checkForRoundedValue(enSureKomma(BruttoNetto.getCalculatedBruttoValue(eKosten, ustD, PropertiesClass)));
            }
            // The hour assignment is rebuilt for the new count. The grid is rebound to the new
            // configuration, or cleared when no list exists.
            createStundenZuordnungFachgebiete(Convert.ToInt32(txtKursWiederholung.EditValue));
            if (gebietsList != null)
                dGVGebietsZuordnung.DataSource = gebietsList.ClientConfiguration;
            else dGVGebietsZuordnung.DataSource = null;
            dGVGebietsZuordnung.RefreshDataSource();
        }

        /// <summary>
        /// Enables the revenue account editors and shows the revenue account column only when the
        /// BWLErloeskonten setting is "anzeigen". The cost centre editors and column follow
        /// BWLKostenstellen in the same way.
        /// </summary>
        private void handleBWLFelder()
        {
            if (PropertiesClass.BWLErloeskonten == erloeskontenAnzeige.anzeigen)
            {
                txtDatevErloeskonteEinmalbetrag.Enabled = true;
                txtDatevErloesKontoBasisGesamt.Enabled = true;
                txtDatevErloeskontoEinzel.Enabled = true;
                colErloeskonto.Visible = true;
            }
            else
            {
                txtDatevErloeskonteEinmalbetrag.Enabled = false;
                txtDatevErloesKontoBasisGesamt.Enabled = false;
                txtDatevErloeskontoEinzel.Enabled = false;
                colErloeskonto.Visible = false;
            }
            if (PropertiesClass.BWLKostenstellen == kostenstellenAnzeige.anzeigen)
            {
                txtDatevKostenstelleEinmalbetrag.Enabled = true;
                txtDatevKostenstelleBasisGesamt.Enabled = true;
                txtDatevKostenstelleEinzel.Enabled = true;
                colKostenstelle.Visible = true;
            }
            else
            {
                txtDatevKostenstelleEinmalbetrag.Enabled = false;
                txtDatevKostenstelleBasisGesamt.Enabled = false;
                txtDatevKostenstelleEinzel.Enabled = false;
                colKostenstelle.Visible = false;
            }
        }

        private void chkBasiertAufEinzelpreis_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();
        }

        /// <summary>
        /// Applies the gross or net entry rule to every price editor. Only the side matching
        /// chkBruttoNetto is editable, and the other side is filled by the Validated handlers
        /// further down.
        /// </summary>
        private void handleBruttoNettoFields()
        {
            // The extra fee editors and their description are enabled only while
            // chkNutzeZusatzBeitrag is checked.
            if (chkNutzeZusatzBeitrag.Checked)
            {
                txtZusatzbeitragBeschreibung.Enabled = true;
                if (chkBruttoNetto.Checked)
                {
                    txtSonderBeitragNetto.Enabled = false;
                    txtSonderbeitragBrutto.Enabled = true;
                }
                else
                {
                    txtSonderbeitragBrutto.Enabled = false;
                    txtSonderBeitragNetto.Enabled = true;
                }
            }
            else
            {
                txtSonderBeitragNetto.Enabled = false;
                txtSonderbeitragBrutto.Enabled = false;
                txtZusatzbeitragBeschreibung.Enabled = false;
            }
            // With per-lesson pricing, only the per-lesson editors accept input and the totals are
            // derived from them. Without it, the reverse applies.
            if (chkBasiertAufEinzelpreis.Checked)
            {
                if (chkBruttoNetto.Checked)
                {
                    txtEinzelStundenPreisNetto.Enabled = false;
                    txtEinzelStundenPreisBrutto.Enabled = true;
                    txtEinzelStundenReduziertPreisNetto.Enabled = false;
                    txtEinzelStundenReduziertPreisBrutto.Enabled = true;
                }
                else
                {
                    txtEinzelStundenPreisNetto.Enabled = true;
                    txtEinzelStundenPreisBrutto.Enabled = false;
                    txtEinzelStundenReduziertPreisBrutto.Enabled = false;
                    txtEinzelStundenReduziertPreisNetto.Enabled = true;
                }
                txtGesamtpreisBrutto.Enabled = false;
                txtGesamtPreisNetto.Enabled = false;
                txtReduzierterGesamtPreisBrutto.Enabled = false;
                txtReduzierterGesamtPreisNetto.Enabled = false;
            }
            else
            {
                txtEinzelStundenPreisNetto.Enabled = false;
                txtEinzelStundenPreisBrutto.Enabled = false;
                txtEinzelStundenReduziertPreisNetto.Enabled = false;
                txtEinzelStundenReduziertPreisBrutto.Enabled = false;
                if (chkBruttoNetto.Checked)
                {
                    txtGesamtpreisBrutto.Enabled = true;
                    txtGesamtPreisNetto.Enabled = false;
                    txtReduzierterGesamtPreisNetto.Enabled = false;
                    txtReduzierterGesamtPreisBrutto.Enabled = true;
                }
                else
                {
                    txtGesamtPreisNetto.Enabled = true;
                    txtGesamtpreisBrutto.Enabled = false;
                    txtReduzierterGesamtPreisBrutto.Enabled = false;
                    txtReduzierterGesamtPreisNetto.Enabled = true;
                }
            }

            // In the extra cost grid the same rule holds: gross entry makes only BruttoKosten
            // editable, and net entry makes only the per-unit net cost editable.
            if (chkBruttoNetto.Checked)
            {
                colExtraKostenJeKurseinheit.OptionsColumn.AllowEdit = false;
                colExtraBruttoKosten.OptionsColumn.AllowEdit = true;
                colExtraBruttoKosten.OptionsColumn.ReadOnly = false;
                colExtraKostenJeKurseinheit.OptionsColumn.ReadOnly = true;
            }
            else
            {
                colExtraKostenJeKurseinheit.OptionsColumn.AllowEdit = true;
                colExtraBruttoKosten.OptionsColumn.AllowEdit = false;
                colExtraBruttoKosten.OptionsColumn.ReadOnly = true;
                colExtraKostenJeKurseinheit.OptionsColumn.ReadOnly = false;
            }
        }

        /// <summary>
        /// Deletes a course template together with its tariff links. With no argument it takes the
        /// row focused in gridKursStore. A template that any course date references is refused with
        /// a message.
        /// </summary>
        private void deleteItem(tblKursPool itemToDelete = null)
        {
            tblKursPool _item;
            if (itemToDelete == null)
                _item = (tblKursPool)gridKursStore.GetRow(gridKursStore.FocusedRowHandle);
            else
                _item = itemToDelete;
            int _kid = _item.IDKursPool;
            // The template is reloaded in the unit of work so that the checks and the deletion
            // work on its current stored state.
            uow.Reload(_item, true);
            // First check: count the timeline entries whose template reference points to this
            // template's ID.
            var alreadyInUse = new XPQuery<tblKursTimeline>(uow).Where(c => c.KursIDReftblKursPool.IDKursPool == _item.IDKursPool).Select(c => c.AutoIDKursDates).Count();
            if (alreadyInUse == 0)
            {
                // Second check, through FindObject on the same unit of work. Only when both checks
                // find nothing does the method ask for confirmation.
                var _inuse = uow.FindObject<tblKursTimeline>(new BinaryOperator("KursIDReftblKursPool", _item.IDKursPool));
                if (_inuse != null)
                {
                    XtraMessageBox.Show(this, TLS_Kursgrundlageschonbenutzt);
                }
                else
                {
                    if (XtraMessageBox.Show(this, string.Format(TLS_Wirklichloeschen, _item.KursBezeichung), K3Daten.TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                    // While this flag is set, removing the template from xpKursPool also deletes
                    // the object. It is reset on both the success and the failure path below.
                    xpKursPool.DeleteObjectOnRemove = true;
                    // Loads only the tariff links (tblNMKurseTarife) whose fRefToKursPool is this
                    // template.
                    CriteriaOperator criteria = new BinaryOperator(new OperandProperty("fRefToKursPool"), new OperandValue(_item), BinaryOperatorType.Equal);
                    xpNMKurseTarife.Criteria = criteria;
                    xpNMKurseTarife.Load();
                    // The loop runs from the last entry to the first, so deleting an entry does
                    // not shift the index of those still to be visited.
                    for (int i = xpNMKurseTarife.Count; i > 0; i--)
                    {
                        tblNMKurseTarife _kt = xpNMKurseTarife[i - 1];
                        // The replication entry for each link is written before the link is
                        // deleted, using the link's repGuid.
                        if (_globWerte.nutzeReplikation)
                        {
                            streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KURSGRUNLAGEN_SCHULUNGSTIER, K3Daten.replikationsStatus.repStatus.delete, _kt.repGuid);       // (schulungstier - kursgrundlage)
                        }
                        _kt.Delete();
                    }
                    if (_globWerte.nutzeReplikation)
                    {
                        streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.KURSGRUNDLAGEN, K3Daten.replikationsStatus.repStatus.delete, _item.repGuid);              // (kursgrundlagen)
                    }
                    // A failure on commit is reported as "already in use" together with the error
                    // text, for example a reference the checks above did not cover.
                    try
                    {
                        _item.Delete();
                        uow.CommitChanges();
                        xpKursPool.Remove(_item);
                        // Resetting the flag keeps later removals from xpKursPool from deleting
                        // objects.
                        xpKursPool.DeleteObjectOnRemove = false;
                    }
                    catch (Exception ex)
                    {
                        // DropChanges discards the pending deletions of the template and its
                        // links, so nothing stays half deleted in the unit of work.
                        uow.DropChanges();
                        xpKursPool.DeleteObjectOnRemove = false;
                        XtraMessageBox.Show(this, TLS_Kursgrundlageschonbenutzt + Environment.NewLine + ex.Message);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(this, TLS_Kursgrundlageschonbenutzt);
            }
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            // Deletes the template being edited, which may be one of its shadow copies;
            // deleteItem asks first and refuses a template that courses already use.
            if (this.dataStatus != DataStatus.editMode || this.selectedKursPoolItem == null)
                return;
            tblKursPool item = this.selectedKursPoolItem;
            deleteItem(item);
            // The selection is cleared and the form locked only when the template really ended up
            // deleted; a refusal or a cancelled question leaves the form as it was.
            if (item.IsDeleted)
            {
                this.selectedKursPoolItem = null;
                lockForm();
            }
        }

        private void chkBasiertAufEinzelpreis_CheckedChanged_1(object sender, EventArgs e)
        {
            handlePreisBasis();
        }

        /// <summary>
        /// Same enabling rule for the per-lesson and total price editors as in
        /// handleBruttoNettoFields. It also switches the calculation tab and layout groups to match
        /// the chosen price basis.
        /// </summary>
        private void handlePreisBasis()
        {
            if (chkBasiertAufEinzelpreis.Checked)
            {
                if (chkBruttoNetto.Checked)
                {
                    txtEinzelStundenPreisNetto.Enabled = false;
                    txtEinzelStundenPreisBrutto.Enabled = true;
                    txtEinzelStundenReduziertPreisNetto.Enabled = false;
                    txtEinzelStundenReduziertPreisBrutto.Enabled = true;
                }
                else
                {
                    txtEinzelStundenPreisNetto.Enabled = true;
                    txtEinzelStundenPreisBrutto.Enabled = false;
                    txtEinzelStundenReduziertPreisBrutto.Enabled = false;
                    txtEinzelStundenReduziertPreisNetto.Enabled = true;
                }
                txtGesamtpreisBrutto.Enabled = false;
                txtGesamtPreisNetto.Enabled = false;
                txtReduzierterGesamtPreisBrutto.Enabled = false;
                txtReduzierterGesamtPreisNetto.Enabled = false;
            }
            else
            {
                txtEinzelStundenPreisNetto.Enabled = false;
                txtEinzelStundenPreisBrutto.Enabled = false;
                txtEinzelStundenReduziertPreisNetto.Enabled = false;
                txtEinzelStundenReduziertPreisBrutto.Enabled = false;
                // The psychological price option is cleared whenever pricing is by total.
                chkPsychologischerPreis.Checked = false;
                if (chkBruttoNetto.Checked)
                {
                    txtGesamtpreisBrutto.Enabled = true;
                    txtGesamtPreisNetto.Enabled = false;
                    txtReduzierterGesamtPreisNetto.Enabled = false;
                    txtReduzierterGesamtPreisBrutto.Enabled = true;
                }
                else
                {
                    txtGesamtPreisNetto.Enabled = true;
                    txtGesamtpreisBrutto.Enabled = false;
                    txtReduzierterGesamtPreisBrutto.Enabled = false;
                    txtReduzierterGesamtPreisNetto.Enabled = true;
                }
            }
            // Tab page 1 with the hourly calculation group goes with per-lesson pricing, and tab
            // page 0 with the total fee group goes with pricing by total; the other group is
            // disabled.
            if (chkBasiertAufEinzelpreis.Checked)
            {
                tabbedControlGroupEinzelpreiskalkulation.SelectedTabPageIndex = 1;
                layoutControlGroupStundenKalkulation.Enabled = true;
                layoutControlGroupGesamtBeitrag.Enabled = false;
            }
            else
            {
                tabbedControlGroupEinzelpreiskalkulation.SelectedTabPageIndex = 0;
                layoutControlGroupGesamtBeitrag.Enabled = true;
                layoutControlGroupStundenKalkulation.Enabled = false;
            }
        }

        private void chkNutzeZusatzBeitrag_CheckedChanged(object sender, EventArgs e)
        {
            handleBruttoNettoFields();
            // Tab page 2 is brought to the front so the extra fee editors are in view after the
            // box is toggled.
            tabbedControlGroupEinzelpreiskalkulation.SelectedTabPageIndex = 2;
        }

        #region USt fields

        /// <summary>
        /// With fewer than two configured rates, the first rate is returned whatever the argument
        /// is; the list must hold at least one entry. With two or more, true picks the first rate
        /// and false picks the second.
        /// </summary>
        private decimal getUSt(bool selected)
        {
            if (USt.Count < 2)
                return USt[0];
            return selected ? USt[0] : USt[1];
        }

        /// <summary>
        /// True only when the given rate equals the first configured rate.
        /// </summary>
        private bool setUSt(decimal val)
        {
            if (val == USt[0])
                return true;
            return false;
        }

        #endregion USt fields

        #region conv2Dec

        /// <summary>
        /// Convert.ToDecimal on a string uses the current culture. Text that does not parse gives 0
        /// instead of an exception, and a null string also gives 0.
        /// </summary>
        private decimal conv2Dec(string val)
        {
            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Reads the combo's EditValue as a decimal. A null value gives 0, and a value that cannot
        /// be converted also gives 0.
        /// </summary>
        private decimal conv2Dec(DevExpress.XtraEditors.ComboBoxEdit val)
        {
            try
            {
                return Convert.ToDecimal(val.EditValue);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Converts a whole number, such as a repetition count, so it can be multiplied with
        /// decimal amounts.
        /// </summary>
        private decimal conv2Dec(int val)
        {
            try
            {
                return Convert.ToDecimal(val);
            }
            catch
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Gives an amount at least two places after the decimal comma (12 becomes 12.00), without
        /// rounding it.
        /// </summary>
        private decimal enSureKomma(decimal wert)
        {
            // Decimal addition keeps the larger scale of its operands, so 12.345m stays 12.345 and
            // only values with fewer places gain zeros.
            return wert + 0.00m;
        }

        #endregion conv2Dec

        private void txtEinzelStundenReduziertPreisBrutto_Validating(object sender, CancelEventArgs e)
        {
        }

        private void chkMonitorForCertificate_CheckedChanged_1(object sender, EventArgs e)
        {
            // When monitoring is switched on, the cap is taken again from the current repetition
            // count.
            if (chkMonitorForCertificate.Checked)
            {
                spinZertifikatAnzahl.Enabled = true;
                spinZertifikatAnzahl.Properties.MaxValue = Convert.ToInt32(txtKursWiederholung.EditValue);
            }
            else
                spinZertifikatAnzahl.Enabled = false;
        }

        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                // Each filter entry is a "description|pattern" pair, so the dialog offers four
                // picture types.
                dlgOpen.Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg|" +
                                 "Graphics Interchange Format (*.gif)|*.gif|" +
                                 "Bitmap (*.bmp)|*.bmp|" +
                                 "W3C Portable Network Graphics (*.png)|*.png";
                DialogResult res = dlgOpen.ShowDialog(this);
                if (res == DialogResult.OK)
                {
                    string path = dlgOpen.FileName;
                    FileStream reader = new FileStream(path, FileMode.Open, FileAccess.Read);
                    try
                    {
                        // A file that cannot be read as a picture is ignored, and the current icon
                        // stays.
                        pictureKursICon.Image = Image.FromStream(reader);
                    }
                    catch { }
                }
            }
        }

        private void btnHeaderImage_Click(object sender, EventArgs e)
        {
            // The same kinds of picture as the course icon. The file is read into memory, so it is
            // not kept open while the picture is shown.
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.Filter = "Joint Photographic Experts Group (*.jpg)|*.jpg|" +
                                 "Graphics Interchange Format (*.gif)|*.gif|" +
                                 "Bitmap (*.bmp)|*.bmp|" +
                                 "W3C Portable Network Graphics (*.png)|*.png";
                // Closing the dialog without choosing a file leaves the header picture unchanged.
                if (dlgOpen.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    picHeaderIcon.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dlgOpen.FileName)));
                }
                catch { }
            }
        }

        /// <summary>
        /// Net total entered: the gross total follows at the main VAT rate. The per-lesson gross
        /// price is the gross total divided by the repetitions, and the per-lesson net price is
        /// derived from that. For example, a gross total of 300 over 10 repetitions gives 30 gross
        /// per lesson.
        /// </summary>
        private void txtGesamtPreisNetto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            // A repetition count of 0 is treated as 1, so the division below never divides by zero
            // and the per-lesson price then equals the total.
            if (teiln == 0) teiln = 1;
            decimal gesamtnetto = Convert.ToDecimal(txtGesamtPreisNetto.EditValue);
            decimal ust = conv2Dec(ddUStMain);
            decimal gesamtbrutto = BruttoNetto.getCalculatedBruttoValue(gesamtnetto, ust, PropertiesClass);
            txtGesamtpreisBrutto.EditValue = gesamtbrutto;
            txtEinzelStundenPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(Convert.ToDecimal(txtGesamtpreisBrutto.EditValue) / teiln), ust, PropertiesClass);
            txtEinzelStundenPreisBrutto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtGesamtpreisBrutto.EditValue) / teiln);
        }

        /// <summary>
        /// Gross total entered: the net total follows, and the per-lesson prices are the gross
        /// total divided by the repetitions, with the net price derived from that gross share.
        /// </summary>
        private void txtGesamtpreisBrutto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            decimal gesamtbrutto = Convert.ToDecimal(txtGesamtpreisBrutto.EditValue);
            decimal ust = conv2Dec(ddUStMain);
            decimal gesamtnetto = BruttoNetto.getCalculatedNettoValue(gesamtbrutto, ust, PropertiesClass);
            txtGesamtPreisNetto.EditValue = gesamtnetto;
            txtEinzelStundenPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(Convert.ToDecimal(txtGesamtpreisBrutto.EditValue) / teiln), ust, PropertiesClass);
            txtEinzelStundenPreisBrutto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtGesamtpreisBrutto.EditValue) / teiln);
        }

        /// <summary>
        /// Reduced net total entered: here the net total is divided by the repetitions first, for
        /// example 200 over 8 gives 25 net per lesson, and the gross per-lesson price is derived
        /// from that share.
        /// </summary>
        private void txtReduzierterGesamtPreisNetto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtReduzierterGesamtPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtReduzierterGesamtPreisNetto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtEinzelStundenReduziertPreisNetto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtReduzierterGesamtPreisNetto.EditValue) / teiln);
            txtEinzelStundenReduziertPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
        }

        /// <summary>
        /// Reduced gross total entered: the gross per-lesson price is the gross total divided by
        /// the repetitions, and each net value is derived from its gross counterpart.
        /// </summary>
        private void txtReduzierterGesamtPreisBrutto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtReduzierterGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtReduzierterGesamtPreisBrutto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtEinzelStundenReduziertPreisBrutto.EditValue = Convert.ToDecimal(txtReduzierterGesamtPreisBrutto.EditValue) / teiln;
            txtEinzelStundenReduziertPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtEinzelStundenReduziertPreisBrutto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
        }

        /// <summary>
        /// Per-lesson net price entered: the totals are that price times the repetitions. For
        /// example, 25 × 12 gives a net total of 300, and the gross total is derived from that
        /// product.
        /// </summary>
        private void txtEinzelStundenPreisNetto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtEinzelStundenPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtEinzelStundenPreisNetto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtGesamtpreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenPreisNetto.EditValue) * teiln), conv2Dec(ddUStMain), PropertiesClass);
            txtGesamtPreisNetto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenPreisNetto.EditValue) * teiln);
        }

        /// <summary>
        /// Per-lesson gross price entered: the gross total is that price times the repetitions, and
        /// both net values are derived from their gross counterparts.
        /// </summary>
        private void txtEinzelStundenPreisBrutto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtEinzelStundenPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtEinzelStundenPreisBrutto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtGesamtpreisBrutto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenPreisBrutto.EditValue) * teiln);
            txtGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenPreisBrutto.EditValue) * teiln), conv2Dec(ddUStMain), PropertiesClass);
        }

        /// <summary>
        /// Reduced per-lesson net price entered: the totals are derived the same way as for the
        /// regular per-lesson net price.
        /// </summary>
        private void txtEinzelStundenReduziertPreisNetto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtEinzelStundenReduziertPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtReduzierterGesamtPreisNetto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue) * teiln);
            txtReduzierterGesamtPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue) * teiln), conv2Dec(ddUStMain), PropertiesClass);
        }

        /// <summary>
        /// Reduced per-lesson gross price entered: the net per-lesson price comes from the VAT
        /// calculation. The reduced net total is that net price times the repetitions, and the
        /// gross total is the gross price times the repetitions.
        /// </summary>
        private void txtEinzelStundenReduziertPreisBrutto_Validated(object sender, EventArgs e)
        {
            int teiln = cT(txtKursWiederholung);
            if (teiln == 0) teiln = 1;
            txtEinzelStundenReduziertPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtEinzelStundenReduziertPreisBrutto.EditValue), conv2Dec(ddUStMain), PropertiesClass);
            txtReduzierterGesamtPreisNetto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenReduziertPreisNetto.EditValue) * teiln);
            txtReduzierterGesamtPreisBrutto.EditValue = Convert.ToDecimal(Convert.ToDecimal(txtEinzelStundenReduziertPreisBrutto.EditValue) * teiln);
        }

        private void txtSonderBeitragNetto_Validated(object sender, EventArgs e)
        {
            // The extra fee uses its own rate from ddSonderPreis, not the main rate ddUStMain.
            txtSonderbeitragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtSonderBeitragNetto.EditValue), conv2Dec(ddSonderPreis), PropertiesClass);
        }

        private void txtSonderbeitragBrutto_Validated(object sender, EventArgs e)
        {
            txtSonderBeitragNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtSonderbeitragBrutto.EditValue), conv2Dec(ddSonderPreis), PropertiesClass);
        }

        private void ddSonderPreis_Validated(object sender, EventArgs e)
        {
            // When the extra fee rate changes, the side that chkBruttoNetto marks as the input
            // stays as it is and the other side is worked out again.
            if (chkBruttoNetto.Checked)
                txtSonderBeitragNetto.EditValue = BruttoNetto.getCalculatedNettoValue(Convert.ToDecimal(txtSonderbeitragBrutto.EditValue), conv2Dec(ddSonderPreis), PropertiesClass);
            else
                txtSonderbeitragBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(Convert.ToDecimal(txtSonderBeitragNetto.EditValue), conv2Dec(ddSonderPreis), PropertiesClass);
        }

        private void ddUStMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the selection change and validation recompute the prices, so a typed rate and a
            // picked rate take effect the same way.
            handleUStMain();
        }

        private void ddUStMain_Validated(object sender, EventArgs e)
        {
            handleUStMain();
        }

        /// <summary>
        /// After the main VAT rate changes, the side of each price pair that is not the input is
        /// worked out again at the new rate, as ddSonderPreis_Validated does for the extra fee.
        /// </summary>
        private void handleUStMain()
        {
            // Each field is read as text through conv2Dec, so an empty or unparseable field counts
            // as 0 rather than failing.
            decimal ust = conv2Dec(ddUStMain);
            if (chkBruttoNetto.Checked)
            {
                txtGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(conv2Dec(Convert.ToString(txtGesamtpreisBrutto.EditValue)), ust, PropertiesClass);
                txtReduzierterGesamtPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(conv2Dec(Convert.ToString(txtReduzierterGesamtPreisBrutto.EditValue)), ust, PropertiesClass);
                txtEinzelStundenPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(conv2Dec(Convert.ToString(txtEinzelStundenPreisBrutto.EditValue)), ust, PropertiesClass);
                txtEinzelStundenReduziertPreisNetto.EditValue = BruttoNetto.getCalculatedNettoValue(conv2Dec(Convert.ToString(txtEinzelStundenReduziertPreisBrutto.EditValue)), ust, PropertiesClass);
            }
            else
            {
                txtGesamtpreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(conv2Dec(Convert.ToString(txtGesamtPreisNetto.EditValue)), ust, PropertiesClass);
                txtReduzierterGesamtPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(conv2Dec(Convert.ToString(txtReduzierterGesamtPreisNetto.EditValue)), ust, PropertiesClass);
                txtEinzelStundenPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(conv2Dec(Convert.ToString(txtEinzelStundenPreisNetto.EditValue)), ust, PropertiesClass);
                txtEinzelStundenReduziertPreisBrutto.EditValue = BruttoNetto.getCalculatedBruttoValue(conv2Dec(Convert.ToString(txtEinzelStundenReduziertPreisNetto.EditValue)), ust, PropertiesClass);
            }
        }

        /// <summary>
        /// Refuses a negative amount with a message and keeps the focus in the editor; returns
        /// whether it did.
        /// </summary>
        private bool negativenWertAbweisen(object wert, CancelEventArgs e)
        {
            // The value is read as text, so an empty or unparseable entry counts as 0 and is
            // accepted. Only values below zero are refused.
            if (conv2Dec(Convert.ToString(wert)) >= 0)
                return false;
            XtraMessageBox.Show(this, TLS_NegativeWertenichterlaubt);
            e.Cancel = true;
            return true;
        }

        private void txtTrainerPrice_Validating(object sender, CancelEventArgs e)
        {
            // The return value is not needed here; setting e.Cancel inside the helper is enough to
            // keep the focus in the editor.
            negativenWertAbweisen(txtTrainerPrice.EditValue, e);
        }

        private void txtAssistentPrice_Validating(object sender, CancelEventArgs e)
        {
            negativenWertAbweisen(txtAssistentPrice.EditValue, e);
        }

        /// <summary>
        /// Works out one extra cost row. With gross entry (chkBruttoNetto) the net cost per unit
        /// follows from BruttoKosten, otherwise BruttoKosten follows from the net cost. Gesamtkosten
        /// is the gross cost times the course repetitions, one less when anzahlMinus1 is set.
        /// </summary>
        private void berechneExtraKostenZeile(DataRow row)
        {
            // The stored rate goes through getValidUST before any gross or net value is derived
            // from it.
            decimal ust = HelperClassStreamHelper.getValidUST(extraKostenWert(row, "Umsatzsteuer"));
            decimal brutto;
            if (chkBruttoNetto.Checked)
            {
                brutto = extraKostenWert(row, "BruttoKosten");
                row["KostenJeEinheit"] = HelperClassStreamHelper.checkForRoundedValue(BruttoNetto.getCalculatedNettoValue(brutto, ust, PropertiesClass));
            }
            else
                brutto = BruttoNetto.getCalculatedBruttoValue(extraKostenWert(row, "KostenJeEinheit"), ust, PropertiesClass);
            // For example, 12 repetitions with anzahlMinus1 set give 11 units, and Gesamtkosten
            // becomes 11 × the gross cost per unit.
            int einheiten = cT(txtKursWiederholung);
            if (row["anzahlMinus1"].Equals(true) | row["anzahlMinus1"].ToString().ToLower().Contains("true"))
                einheiten--;
            row["BruttoKosten"] = HelperClassStreamHelper.checkForRoundedValue(enSureKomma(brutto));
            row["Gesamtkosten"] = HelperClassStreamHelper.checkForRoundedValue(enSureKomma(conv2Dec(einheiten) * brutto));
        }

        /// <summary>
        /// An amount of an extra cost row, stored with a comma or a dot; empty counts as 0.
        /// </summary>
        private static decimal extraKostenWert(DataRow row, string spalte)
        {
            // DBNull and empty cells give an empty string, which counts as 0. Commas are turned
            // into dots and parsed with the invariant culture, so "7,5" gives 7.5.
            string wert = row[spalte].ToString().Replace(",", ".");
            return string.IsNullOrEmpty(wert) ? 0 : Convert.ToDecimal(wert, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Puts the value being entered into the focused extra cost row and works the row out
        /// again, so gross, net and total agree while the user is still in the row.
        /// </summary>
        private void extraKostenZelleUebernehmen(string spalte, object wert)
        {
            // Without a focused data row, for example while no row exists, nothing is written.
            DataRow row = gridViewExtraKosten.GetFocusedDataRow();
            if (row == null)
                return;
            row[spalte] = wert;
            berechneExtraKostenZeile(row);
        }

        private void repKostenJeEinheit_Validating(object sender, CancelEventArgs e)
        {
            // A negative amount is refused and keeps the focus in the cell. Any other entry is
            // written as a decimal, where unparseable text becomes 0.
            object wert = (sender as BaseEdit)?.EditValue;
            if (!negativenWertAbweisen(wert, e))
                extraKostenZelleUebernehmen("KostenJeEinheit", conv2Dec(Convert.ToString(wert)));
        }

        private void repKostenJeEinheitBrutto_Validating(object sender, CancelEventArgs e)
        {
            // Gross cost per unit entered; in gross mode berechneExtraKostenZeile derives the net
            // cost per unit from it.
            object wert = (sender as BaseEdit)?.EditValue;
            if (!negativenWertAbweisen(wert, e))
                extraKostenZelleUebernehmen("BruttoKosten", conv2Dec(Convert.ToString(wert)));
        }

        private void repUmsatzsteuer_Validating(object sender, CancelEventArgs e)
        {
            // The row's own VAT rate, which overrides the main rate for this extra cost only.
            object wert = (sender as BaseEdit)?.EditValue;
            if (!negativenWertAbweisen(wert, e))
                extraKostenZelleUebernehmen("Umsatzsteuer", conv2Dec(Convert.ToString(wert)));
        }

        private void repositoryItemCheckEdit3_Validating(object sender, CancelEventArgs e)
        {
            // Convert.ToBoolean of a null value gives false, so an empty check editor counts as
            // unchecked.
            extraKostenZelleUebernehmen("anzahlMinus1", Convert.ToBoolean((sender as BaseEdit)?.EditValue));
        }

        private void repAnzahlMinus1_Validating(object sender, CancelEventArgs e)
        {
            // Both check editors of the extra cost grid share the same handling.
            repositoryItemCheckEdit3_Validating(sender, e);
        }

        private void gridViewExtraKosten_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new extra cost starts at the template's VAT rate and number of repetitions.
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "KostenJeEinheit", 0m);
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "BruttoKosten", 0m);
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "Umsatzsteuer", conv2Dec(ddUStMain));
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "Gesamtkosten", 0m);
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "AnzahlEinheiten", cT(txtKursWiederholung));
            gridViewExtraKosten.SetRowCellValue(e.RowHandle, "anzahlMinus1", false);
        }

        /// <summary>
        /// Before the grid accepts a row, a negative net or gross cost per unit is refused with the
        /// message shown on the row. Otherwise the row is worked out again.
        /// </summary>
        private void gridViewExtraKosten_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            DataRow row = gridViewExtraKosten.GetDataRow(e.RowHandle);
            if (row == null)
                return;
            if (extraKostenWert(row, "KostenJeEinheit") < 0 || extraKostenWert(row, "BruttoKosten") < 0)
            {
                e.Valid = false;
                e.ErrorText = TLS_NegativeWertenichterlaubt;
                return;
            }
            berechneExtraKostenZeile(row);
        }

        private void controlNavigator2_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // When editing ends, every extra cost row is worked out again.
            if (e.Button.ButtonType != NavigatorButtonType.EndEdit)
                return;
            foreach (DataRow row in dtExtraKosten.Rows)
            {
                // Rows marked as deleted are skipped, since reading their fields would throw an
                // exception.
                if (row.RowState != DataRowState.Deleted)
                    berechneExtraKostenZeile(row);
            }
        }

        private void btnPreisAnpassung_Click(object sender, EventArgs e)
        {
            // Carries the template's current prices per lesson into its dates from a chosen day
            // on, and into the bookings on these dates that are not billed yet. Dates without
            // stored prices per date (older ones) stay as they are.
            if (this.dataStatus != DataStatus.editMode || this.selectedKursPoolItem == null)
            {
                XtraMessageBox.Show(this, TLS_Grunddatenspeichern);
                return;
            }
            // The new prices are taken from the main VAT rate and the per-lesson net prices now in
            // the editors; the gross prices are derived from them.
            decimal ust = conv2Dec(ddUStMain);
            decimal netto = conv2Dec(Convert.ToString(txtEinzelStundenPreisNetto.EditValue));
            decimal nettoReduziert = conv2Dec(Convert.ToString(txtEinzelStundenReduziertPreisNetto.EditValue));
            decimal brutto = BruttoNetto.getCalculatedBruttoValue(netto, ust, PropertiesClass);
            // The confirmation shows the new gross price per lesson with two decimal places.
            if (XtraMessageBox.Show(this, string.Format(TLS_WirklichPreisaendern, brutto.ToString("N2")), TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            DateTime abDatum;
            using (helperForms.frmGetDateDialog dialog = new helperForms.frmGetDateDialog())
            {
                dialog.Text = TLS_TagauswaehlenfuerPreiserhoehung;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                abDatum = dialog.date;
            }

            int idKursPool = this.selectedKursPoolItem.IDKursPool;
            // Loads through the default session every date of this template that starts on or
            // after the chosen day. Each changed object is saved on its own with Save.
            var termine = new XPQuery<tblKursTimeline>(XpoDefault.Session).Where(c => c.KursIDReftblKursPool != null && c.KursIDReftblKursPool.IDKursPool == idKursPool && c.StartTime >= abDatum).ToList();
            foreach (tblKursTimeline termin in termine)
            {
                CBasePriceCourseUnit preise = termin.getPriceInformation(termin.PriceInformation);
                // Only base price entries are replaced; extra cost entries in the same price
                // information stay untouched.
                List<basePriceCourseUnit> grundpreise = preise.Data.Where(p => !p.isExtrakostenData).ToList();
                // A date with no base price entries is left alone, and so are its bookings.
                if (grundpreise.Count == 0)
                    continue;
                foreach (basePriceCourseUnit preis in grundpreise)
                {
                    preis.basePriceVAT = ust;
                    preis.basePriceNetto = netto;
                    preis.basePriceBrutto = brutto;
                    preis.basePriceNettoReduced = nettoReduziert;
                    preis.basePriceBruttoReduced = BruttoNetto.getCalculatedBruttoValue(nettoReduziert, ust, PropertiesClass);
                }
                // The changed prices are written back into the date's PriceInformation before the
                // replication entry and the save.
                termin.setPriceInformation(preise);
                if (_globWerte.nutzeReplikation)
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblKursTimeline, replikationsStatus.repStatus.update, termin.repGuid);
                termin.Save();

                foreach (tblNMKurseTeilnehmer buchung in termin.TeilnehmerDesKurses)
                {
                    // Only participants or waiting-list entries that are not entered in billing
                    // and have no invoice ID get the new prices; billed bookings keep theirs.
                    if ((buchung.Teilnehmer || buchung.WarteListe) && !buchung.InAbrechnungEingetragen && string.IsNullOrEmpty(buchung.AbrechnungsIDRechnung))
                    {
                        // The booking takes the date's updated price information as it is now
                        // stored.
                        buchung.PriceInformation = termin.PriceInformation;
                        if (_globWerte.nutzeReplikation)
                            streamHelper.setReplikationsEintraege(replikationsStatus.propClass.tblNMKurseTeilnehmer, replikationsStatus.repStatus.update, buchung.repGuid);
                        buchung.Save();
                    }
                }
            }
        }
    }
}
