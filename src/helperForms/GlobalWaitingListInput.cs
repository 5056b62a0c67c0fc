/*
 * A dialog that creates or edits one tblGlobalWaitingList entry for a participant. Callers fill it
 * through one of two loadForm overloads. The entry overload finds the participant, hands it to the
 * participant overload, which binds every lookup to XPO queries, and then copies the stored entry
 * into the editors. btnSave_Click writes the editors back into that entry, or into a new one if
 * none was loaded, saves it and sets DialogResult to OK. The loadingProcess flag stops
 * leSpeziellerKurs_EditValueChanged from overwriting leKursart and leLocation while the
 * participant overload fills the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using K3Daten;
using System.Text.Json;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    public class GlobalWaitingListInput : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit leSpeziellerKurs;
        private DevExpress.XtraEditors.TextEdit txtHeadline;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBetreff;
        private DevExpress.XtraEditors.DateEdit dateEditWiedervorlage;
        private DevExpress.XtraEditors.MemoEdit txtLongText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLongText;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWiedervorlageTermin;
        private DevExpress.XtraEditors.TextEdit txtKundenname;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKontaktName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.LookUpEdit leLocation;
        private DevExpress.XtraEditors.LookUpEdit leKursart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItembtnCancel;
        private DevExpress.XtraEditors.LabelControl lblClearOrt;
        private DevExpress.XtraEditors.LabelControl lblClearKursart;
        private DevExpress.XtraEditors.LabelControl lblClearSpeziellenKurs;
        private DevExpress.XtraEditors.LabelControl lblAddLocationToList;
        private DevExpress.XtraEditors.LabelControl lblAddKursartToList;
        private DevExpress.XtraEditors.LabelControl lblAddSpeziellenKursToList;
        private DevExpress.XtraEditors.LabelControl lblClearOrtWunschListe;
        private DevExpress.XtraEditors.LabelControl lblClearKursartListe;
        private DevExpress.XtraEditors.LabelControl lblClearSpeziellenKurswunschListe;
        private DevExpress.XtraEditors.LookUpEdit leStandortListe;
        private DevExpress.XtraEditors.LookUpEdit leSpeziellerKursListe;
        private DevExpress.XtraEditors.LookUpEdit leKursartListe;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWunschListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursArtListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrtListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearKurswunschListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearListeLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleSpeziellerKursListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblClearKursartListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblAddSpeziellenKursToList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblAddKursartToList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddOrtToListe;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEinzelnerWunsch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSpeziellerKurs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKursart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLocationWunsch;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearKurs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearKursart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClearOrt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleSpeziellerKurs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleKursart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemleLocation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblClearSpeziellenKurs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblClearKursart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemlblClearOrt;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemgridControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPreDefienedPaymentMethod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPreDefinedPaymentMethod;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWartelistenart;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Stays null until loadForm(tblGlobalWaitingList) sets it. btnSave_Click then edits this
        /// same object in place, or creates a new one if it is still null.
        /// </summary>
        private tblGlobalWaitingList _listEntry = null;
        private centralTempDataStore data = centralTempDataStore.Instance();

        /// <summary>
        /// True only while loadForm(tblTeilnehmer, ...) runs. It blocks
        /// leSpeziellerKurs_EditValueChanged, so a preselected leSpeziellerKurs does not overwrite
        /// leKursart or leLocation.
        /// </summary>
        private bool loadingProcess = false;

        private System.ComponentModel.IContainer components = null;

        public GlobalWaitingListInput()
        {
            // LocalizeNow runs after InitializeComponent because the controls must exist before
            // they can be changed.
            this.InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Calls the participant overload first so the lookups have data sources, then sets the
        /// values. leSpeziellerKurs is assigned last, after loadingProcess is false again, so its
        /// change handler may replace the kind and location just set with those of the chosen row.
        /// </summary>
        public void loadForm(tblGlobalWaitingList listEntry)
        {
            _listEntry = listEntry;
            var subject = data.xpTeilnehmerIntern.Lookup(listEntry.idTeilnehmer);

            this.loadForm(subject);


            // Each lookup assignment has its own try/catch. If one assignment throws, only that
            // editor is cleared and the rest still load.
            try
            {
                this.leKursart.EditValue = listEntry.idKursart;
            }
            catch
            {
                this.leKursart.EditValue = null;
            }

            try
            {
                this.leLocation.EditValue = listEntry.idLocation;
            }
            catch
            {
                this.leLocation.EditValue = null;
            }

            try
            {
                this.leSpeziellerKurs.EditValue = listEntry.GuidIDKurs;
            }
            catch
            {
                this.leSpeziellerKurs.EditValue = null;
            }

            this.txtHeadline.Text = listEntry.Headline;
            this.txtLongText.Text = listEntry.Notiz;
            this.dateEditWiedervorlage.EditValue = listEntry.TerminFindenZum;
            // The enum is shown through Text as its name, and btnSave_Click parses that name back
            // with Enum.Parse.
            this.lookUpEditWartelistenart.Text = listEntry.notizQuelle.ToString();
        }

        /// <summary>
        /// optMainEntry is optional. When it is given, the single-wish lookups are preset from that
        /// timeline entry.
        /// </summary>
        public void loadForm(tblTeilnehmer teil, tblKursTimelineMainEntry optMainEntry = null)
        {
            loadingProcess = true;

            // The same query is bound to both the single-wish editor and the list editor, so they
            // show the same rows.
            var qr = new DevExpress.Xpo.XPQuery<tblKursPool>(DevExpress.Xpo.XpoDefault.Session);
            this.leKursart.Properties.DataSource = qr;
            this.leKursartListe.Properties.DataSource = qr;
            var status = new List<buchungsStatus>();

            status.Add(buchungsStatus.Frei);
            status.Add(buchungsStatus.NichtBestätigt);
            status.Add(buchungsStatus.Warteliste);

            // Only timeline entries whose Status is Frei, NichtBestätigt or Warteliste are
            // offered. ToList runs the query once for each editor.
            var qr2 = new DevExpress.Xpo.XPQuery<tblKursTimelineMainEntry>(DevExpress.Xpo.XpoDefault.Session).Where(c => status.Contains(c.Status));
            this.leSpeziellerKurs.Properties.DataSource = qr2.ToList();
            this.leSpeziellerKursListe.Properties.DataSource = qr2.ToList();


            var qr3 = new DevExpress.Xpo.XPQuery<tblKursstandorte>(DevExpress.Xpo.XpoDefault.Session);
            this.leLocation.Properties.DataSource = qr3;
            this.leStandortListe.Properties.DataSource = qr3;

            this.lookUpEditWartelistenart.Properties.DataSource = Enum.GetValues(typeof(tblGlobalWaitingList.warteListenGrund));

            // The payment text is only filled in when the global web-booking flag is set.
            // Otherwise the disabled combo stays empty.
            if (globaleWerte.Instance().setPaymentStatusFromWebBooking)
            {
                this.cboPreDefienedPaymentMethod.Text = globaleWerte.Instance().paymentStatusFromWebBooking;
            }

            this.txtKundenname.Text = teil.DisplayName;
            // Tag keeps the participant object. btnSave_Click reads TNID from it, so the name text
            // itself is never used to save.
            this.txtKundenname.Tag = teil;


            if (optMainEntry != null)
            {
                // These lines follow the references from the timeline entry to the course pool and
                // to the room's location. The keys match the ValueMember of each lookup.
                leKursart.EditValue = optMainEntry.KursIDReftblKursPool.IDKursPool;
                leLocation.EditValue = optMainEntry.KursRaumID.tblKursstandorte.KursStandortID;
                leSpeziellerKurs.EditValue = optMainEntry.GuidKursID;

            }


            loadingProcess = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_listEntry == null)
            {
                _listEntry = new tblGlobalWaitingList();
            }


            // The current login user is stamped on every save, both for new entries and for edited
            // ones.
            _listEntry.AufgenommenVon = Datenbank.Login.frm_login.Instance().User;

            _listEntry.Headline = this.txtHeadline.Text;
            // A lookup that is null leaves the entry's current field unchanged. Clearing an editor
            // therefore does not erase a stored value. The int and Guid casts match the
            // ValueMember types IDKursPool, KursStandortID and GuidKursID.
            if (this.leKursart.EditValue is not null) _listEntry.idKursart = (int)this.leKursart.EditValue;
            if (this.leLocation.EditValue is not null) _listEntry.idLocation = (int)this.leLocation.EditValue;
            if (this.leSpeziellerKurs.EditValue is not null) _listEntry.GuidIDKurs = (Guid)this.leSpeziellerKurs.EditValue;

            if (this.txtKundenname.Tag is not null) _listEntry.idTeilnehmer = ((tblTeilnehmer)this.txtKundenname.Tag).TNID;
            
            _listEntry.Notiz = this.txtLongText.Text;
            try
            {
                // Empty text maps to keine. Text that Enum.Parse cannot read throws, and the catch
                // below also maps that to keine.
                _listEntry.notizQuelle = string.IsNullOrEmpty(this.lookUpEditWartelistenart.Text) ? tblGlobalWaitingList.warteListenGrund.keine : (tblGlobalWaitingList.warteListenGrund)Enum.Parse(typeof(tblGlobalWaitingList.warteListenGrund), this.lookUpEditWartelistenart.Text);
            }
            catch
            {
                _listEntry.notizQuelle = tblGlobalWaitingList.warteListenGrund.keine;
            }
            
            // notizZeit is reset to the current time on every save, not only when the entry is
            // created.
            _listEntry.notizZeit = DateTime.Now;
            _listEntry.TerminFindenZum = this.dateEditWiedervorlage.DateTime;

            // Any exception while reading the web-booking ID or payment name is ignored. The entry
            // is still saved without those fields.
            if (globaleWerte.Instance().setPaymentStatusFromWebBooking)
            {
                try
                {
                    _listEntry.IDWebBooking = globaleWerte.Instance().WebAnmeldungsID;
                    _listEntry.paymentMethodPreDefiend = globaleWerte.Instance().paymentItemFromWebBooking.NameDesZahlverfahrens;
                }
                catch
                {
                }
            }


            _listEntry.Save();

            // Setting DialogResult closes the form when it is shown modally, and the caller sees
            // OK.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clears only the editor. As btnSave_Click skips null lookups, a value already stored in
        /// the entry stays.
        /// </summary>
        private void lblClearSpeziellenKurs_Click(object sender, EventArgs e)
        {
            this.leSpeziellerKurs.EditValue = null;
        }

        private void lblClearKursart_Click(object sender, EventArgs e)
        {
            this.leKursart.EditValue = null;
        }

        private void lblClearOrt_Click(object sender, EventArgs e)
        {
            this.leLocation.EditValue = null;
        }

        private void leSpeziellerKurs_EditValueChanged(object sender, EventArgs e)
        {
            // Stops this handler from changing leKursart and leLocation while
            // loadForm(tblTeilnehmer, ...) sets the values.
            if (loadingProcess) return;

            // Gets the bound tblKursTimelineMainEntry row whose GuidKursID equals the selected
            // value. The result is null when the editor was cleared or no row matches.
            var val = (tblKursTimelineMainEntry)this.leSpeziellerKurs.Properties.GetDataSourceRowByKeyValue(this.leSpeziellerKurs.EditValue);

            if (val is not null)
            {
                // Copies the chosen row's course pool and location into leKursart and leLocation,
                // so the three lookups agree.
                this.leKursart.EditValue = val.KursIDReftblKursPool.IDKursPool;
                this.leLocation.EditValue = val.KursRaumID.tblKursstandorte.KursStandortID;

            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and editors. The only handlers wired here are Click on btnSave,
        /// lblClearOrt, lblClearKursart and lblClearSpeziellenKurs, plus EditValueChanged on
        /// leSpeziellerKurs. btnCancel closes the form through DialogResult.Cancel without running
        /// any code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalWaitingListInput));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditWartelistenart = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPreDefienedPaymentMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblAddLocationToList = new DevExpress.XtraEditors.LabelControl();
            this.lblAddKursartToList = new DevExpress.XtraEditors.LabelControl();
            this.lblAddSpeziellenKursToList = new DevExpress.XtraEditors.LabelControl();
            this.lblClearOrtWunschListe = new DevExpress.XtraEditors.LabelControl();
            this.lblClearKursartListe = new DevExpress.XtraEditors.LabelControl();
            this.lblClearOrt = new DevExpress.XtraEditors.LabelControl();
            this.lblClearSpeziellenKurswunschListe = new DevExpress.XtraEditors.LabelControl();
            this.lblClearKursart = new DevExpress.XtraEditors.LabelControl();
            this.lblClearSpeziellenKurs = new DevExpress.XtraEditors.LabelControl();
            this.leStandortListe = new DevExpress.XtraEditors.LookUpEdit();
            this.leSpeziellerKursListe = new DevExpress.XtraEditors.LookUpEdit();
            this.leKursartListe = new DevExpress.XtraEditors.LookUpEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.leLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.leKursart = new DevExpress.XtraEditors.LookUpEdit();
            this.txtKundenname = new DevExpress.XtraEditors.TextEdit();
            this.dateEditWiedervorlage = new DevExpress.XtraEditors.DateEdit();
            this.txtLongText = new DevExpress.XtraEditors.MemoEdit();
            this.leSpeziellerKurs = new DevExpress.XtraEditors.LookUpEdit();
            this.txtHeadline = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBetreff = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLongText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWiedervorlageTermin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKontaktName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItembtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroupWunschListe = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKursArtListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemOrtListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearKurswunschListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearListeLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemleSpeziellerKursListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblClearKursartListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblAddSpeziellenKursToList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblAddKursartToList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAddOrtToListe = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemgridControl1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupEinzelnerWunsch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSpeziellerKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemKursart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLocationWunsch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearKursart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemClearOrt = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemPreDefinedPaymentMethod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemleSpeziellerKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemleKursart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemleLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblClearSpeziellenKurs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblClearKursart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemlblClearOrt = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWartelistenart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPreDefienedPaymentMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leStandortListe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSpeziellerKursListe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKursartListe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKursart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundenname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWiedervorlage.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWiedervorlage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSpeziellerKurs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBetreff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWiedervorlageTermin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKontaktName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWunschListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursArtListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrtListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKurswunschListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearListeLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleSpeziellerKursListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearKursartListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddSpeziellenKursToList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddKursartToList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddOrtToListe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEinzelnerWunsch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeziellerKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocationWunsch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKursart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreDefinedPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleSpeziellerKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleKursart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearSpeziellenKurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearKursart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearOrt)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lookUpEditWartelistenart);
            this.layoutControl1.Controls.Add(this.cboPreDefienedPaymentMethod);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.lblAddLocationToList);
            this.layoutControl1.Controls.Add(this.lblAddKursartToList);
            this.layoutControl1.Controls.Add(this.lblAddSpeziellenKursToList);
            this.layoutControl1.Controls.Add(this.lblClearOrtWunschListe);
            this.layoutControl1.Controls.Add(this.lblClearKursartListe);
            this.layoutControl1.Controls.Add(this.lblClearOrt);
            this.layoutControl1.Controls.Add(this.lblClearSpeziellenKurswunschListe);
            this.layoutControl1.Controls.Add(this.lblClearKursart);
            this.layoutControl1.Controls.Add(this.lblClearSpeziellenKurs);
            this.layoutControl1.Controls.Add(this.leStandortListe);
            this.layoutControl1.Controls.Add(this.leSpeziellerKursListe);
            this.layoutControl1.Controls.Add(this.leKursartListe);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.leLocation);
            this.layoutControl1.Controls.Add(this.leKursart);
            this.layoutControl1.Controls.Add(this.txtKundenname);
            this.layoutControl1.Controls.Add(this.dateEditWiedervorlage);
            this.layoutControl1.Controls.Add(this.txtLongText);
            this.layoutControl1.Controls.Add(this.leSpeziellerKurs);
            this.layoutControl1.Controls.Add(this.txtHeadline);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(859, 408);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lookUpEditWartelistenart
            // 
            this.lookUpEditWartelistenart.Location = new System.Drawing.Point(152, 60);
            this.lookUpEditWartelistenart.Name = "lookUpEditWartelistenart";
            this.lookUpEditWartelistenart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWartelistenart.Properties.NullText = "";
            this.lookUpEditWartelistenart.Size = new System.Drawing.Size(275, 20);
            this.lookUpEditWartelistenart.StyleController = this.layoutControl1;
            this.lookUpEditWartelistenart.TabIndex = 99;
            // 
            // cboPreDefienedPaymentMethod
            // 
            this.cboPreDefienedPaymentMethod.Enabled = false;
            this.cboPreDefienedPaymentMethod.Location = new System.Drawing.Point(571, 60);
            this.cboPreDefienedPaymentMethod.Name = "cboPreDefienedPaymentMethod";
            this.cboPreDefienedPaymentMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPreDefienedPaymentMethod.Size = new System.Drawing.Size(276, 20);
            this.cboPreDefienedPaymentMethod.StyleController = this.layoutControl1;
            this.cboPreDefienedPaymentMethod.TabIndex = 98;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(391, 260);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(444, 98);
            this.gridControl1.TabIndex = 97;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // lblAddLocationToList
            // 
            this.lblAddLocationToList.AllowHtmlString = true;
            this.lblAddLocationToList.ImageOptions.SvgImage = MITETOR.Properties.Resources.actions_arrow1right;
            this.lblAddLocationToList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddLocationToList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddLocationToList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddLocationToList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddLocationToList.ImageOptions.SvgImage")));
            this.lblAddLocationToList.Location = new System.Drawing.Point(355, 328);
            this.lblAddLocationToList.Name = "lblAddLocationToList";
            this.lblAddLocationToList.Size = new System.Drawing.Size(32, 30);
            this.lblAddLocationToList.StyleController = this.layoutControl1;
            toolTipTitleItem1.Text = "Eintrag hinzufügen";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = " \r\n";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblAddLocationToList.SuperTip = superToolTip1;
            this.lblAddLocationToList.TabIndex = 96;
            // 
            // lblAddKursartToList
            // 
            this.lblAddKursartToList.AllowHtmlString = true;
            this.lblAddKursartToList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddKursartToList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddKursartToList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddKursartToList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddKursartToList.ImageOptions.SvgImage")));
            this.lblAddKursartToList.Location = new System.Drawing.Point(355, 294);
            this.lblAddKursartToList.Name = "lblAddKursartToList";
            this.lblAddKursartToList.Size = new System.Drawing.Size(32, 30);
            this.lblAddKursartToList.StyleController = this.layoutControl1;
            toolTipTitleItem2.Text = "Eintrag hinzufügen";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = " \r\n";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.lblAddKursartToList.SuperTip = superToolTip2;
            this.lblAddKursartToList.TabIndex = 94;
            // 
            // lblAddSpeziellenKursToList
            // 
            this.lblAddSpeziellenKursToList.AllowHtmlString = true;
            this.lblAddSpeziellenKursToList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAddSpeziellenKursToList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddSpeziellenKursToList.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddSpeziellenKursToList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblAddSpeziellenKursToList.ImageOptions.SvgImage")));
            this.lblAddSpeziellenKursToList.Location = new System.Drawing.Point(355, 260);
            this.lblAddSpeziellenKursToList.Name = "lblAddSpeziellenKursToList";
            this.lblAddSpeziellenKursToList.Size = new System.Drawing.Size(32, 30);
            this.lblAddSpeziellenKursToList.StyleController = this.layoutControl1;
            toolTipTitleItem3.Text = "Eintrag hinzufügen";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Zur Liste hinzufügen\r\n";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.lblAddSpeziellenKursToList.SuperTip = superToolTip3;
            this.lblAddSpeziellenKursToList.TabIndex = 95;
            // 
            // lblClearOrtWunschListe
            // 
            this.lblClearOrtWunschListe.AllowHtmlString = true;
            this.lblClearOrtWunschListe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearOrtWunschListe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearOrtWunschListe.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearOrtWunschListe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblClearOrtWunschListe.ImageOptions.SvgImage")));
            this.lblClearOrtWunschListe.Location = new System.Drawing.Point(321, 328);
            this.lblClearOrtWunschListe.Name = "lblClearOrtWunschListe";
            this.lblClearOrtWunschListe.Size = new System.Drawing.Size(30, 30);
            this.lblClearOrtWunschListe.StyleController = this.layoutControl1;
            toolTipTitleItem4.Text = "Eintrag zurücksetzen";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.lblClearOrtWunschListe.SuperTip = superToolTip4;
            this.lblClearOrtWunschListe.TabIndex = 94;
            // 
            // lblClearKursartListe
            // 
            this.lblClearKursartListe.AllowHtmlString = true;
            this.lblClearKursartListe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearKursartListe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearKursartListe.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearKursartListe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblClearKursartListe.ImageOptions.SvgImage")));
            this.lblClearKursartListe.Location = new System.Drawing.Point(321, 294);
            this.lblClearKursartListe.Name = "lblClearKursartListe";
            this.lblClearKursartListe.Size = new System.Drawing.Size(30, 30);
            this.lblClearKursartListe.StyleController = this.layoutControl1;
            toolTipTitleItem5.Text = "Eintrag zurücksetzen";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.lblClearKursartListe.SuperTip = superToolTip5;
            this.lblClearKursartListe.TabIndex = 93;
            // 
            // lblClearOrt
            // 
            this.lblClearOrt.AllowHtmlString = true;
            this.lblClearOrt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearOrt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearOrt.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearOrt.Location = new System.Drawing.Point(430, 316);
            this.lblClearOrt.Name = "lblClearOrt";
            this.lblClearOrt.Size = new System.Drawing.Size(24, 24);
            this.lblClearOrt.StyleController = this.layoutControl1;
            toolTipTitleItem6.Text = "Eintrag zurücksetzen";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.lblClearOrt.SuperTip = superToolTip6;
            this.lblClearOrt.TabIndex = 88;
            this.lblClearOrt.Click += new System.EventHandler(this.lblClearOrt_Click);
            // 
            // lblClearSpeziellenKurswunschListe
            // 
            this.lblClearSpeziellenKurswunschListe.AllowHtmlString = true;
            this.lblClearSpeziellenKurswunschListe.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearSpeziellenKurswunschListe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearSpeziellenKurswunschListe.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearSpeziellenKurswunschListe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblClearSpeziellenKurswunschListe.ImageOptions.SvgImage")));
            this.lblClearSpeziellenKurswunschListe.Location = new System.Drawing.Point(321, 260);
            this.lblClearSpeziellenKurswunschListe.Name = "lblClearSpeziellenKurswunschListe";
            this.lblClearSpeziellenKurswunschListe.Size = new System.Drawing.Size(30, 30);
            this.lblClearSpeziellenKurswunschListe.StyleController = this.layoutControl1;
            toolTipTitleItem7.Text = "Eintrag zurücksetzen";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblClearSpeziellenKurswunschListe.SuperTip = superToolTip7;
            this.lblClearSpeziellenKurswunschListe.TabIndex = 92;
            // 
            // lblClearKursart
            // 
            this.lblClearKursart.AllowHtmlString = true;
            this.lblClearKursart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearKursart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearKursart.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearKursart.Location = new System.Drawing.Point(430, 288);
            this.lblClearKursart.Name = "lblClearKursart";
            this.lblClearKursart.Size = new System.Drawing.Size(24, 24);
            this.lblClearKursart.StyleController = this.layoutControl1;
            toolTipTitleItem8.Text = "Eintrag zurücksetzen";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.lblClearKursart.SuperTip = superToolTip8;
            this.lblClearKursart.TabIndex = 87;
            this.lblClearKursart.Click += new System.EventHandler(this.lblClearKursart_Click);
            // 
            // lblClearSpeziellenKurs
            // 
            this.lblClearSpeziellenKurs.AllowHtmlString = true;
            this.lblClearSpeziellenKurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClearSpeziellenKurs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearSpeziellenKurs.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblClearSpeziellenKurs.Location = new System.Drawing.Point(430, 260);
            this.lblClearSpeziellenKurs.Name = "lblClearSpeziellenKurs";
            this.lblClearSpeziellenKurs.Size = new System.Drawing.Size(24, 24);
            this.lblClearSpeziellenKurs.StyleController = this.layoutControl1;
            toolTipTitleItem9.Text = "Eintrag zurücksetzen";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Entfernt den Eintrag, so dass hier kein Wert gespeichert wird.\r\n";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.lblClearSpeziellenKurs.SuperTip = superToolTip9;
            this.lblClearSpeziellenKurs.TabIndex = 86;
            this.lblClearSpeziellenKurs.Click += new System.EventHandler(this.lblClearSpeziellenKurs_Click);
            // 
            // leStandortListe
            // 
            this.leStandortListe.Location = new System.Drawing.Point(164, 328);
            this.leStandortListe.Name = "leStandortListe";
            this.leStandortListe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leStandortListe.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Standortname", "Standortname", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leStandortListe.Properties.DisplayMember = "Standortname";
            this.leStandortListe.Properties.ValueMember = "KursStandortID";
            this.leStandortListe.Size = new System.Drawing.Size(153, 20);
            this.leStandortListe.StyleController = this.layoutControl1;
            this.leStandortListe.TabIndex = 91;
            // 
            // leSpeziellerKursListe
            // 
            this.leSpeziellerKursListe.Location = new System.Drawing.Point(164, 260);
            this.leSpeziellerKursListe.Name = "leSpeziellerKursListe";
            this.leSpeziellerKursListe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leSpeziellerKursListe.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayedKursName", "Kursname"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursnummer", "Kursnummer"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Wochentag", "Wochentag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StartTime", "Start", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Time", "Zeit")});
            this.leSpeziellerKursListe.Properties.DisplayMember = "DisplayedKursName";
            this.leSpeziellerKursListe.Properties.ValueMember = "AutoIDKursDates";
            this.leSpeziellerKursListe.Size = new System.Drawing.Size(153, 20);
            this.leSpeziellerKursListe.StyleController = this.layoutControl1;
            this.leSpeziellerKursListe.TabIndex = 89;
            // 
            // leKursartListe
            // 
            this.leKursartListe.Location = new System.Drawing.Point(164, 294);
            this.leKursartListe.Name = "leKursartListe";
            this.leKursartListe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKursartListe.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKursartListe.Properties.DisplayMember = "KursBezeichung";
            this.leKursartListe.Properties.ValueMember = "IDKursPool";
            this.leKursartListe.Size = new System.Drawing.Size(153, 20);
            this.leKursartListe.StyleController = this.layoutControl1;
            this.leKursartListe.TabIndex = 90;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 374);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(138, 22);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Abbrechen";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(154, 374);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(693, 22);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // leLocation
            // 
            this.leLocation.Location = new System.Drawing.Point(164, 316);
            this.leLocation.Name = "leLocation";
            this.leLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leLocation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Standortname", "Standortname", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leLocation.Properties.DisplayMember = "Standortname";
            this.leLocation.Properties.ValueMember = "KursStandortID";
            this.leLocation.Size = new System.Drawing.Size(262, 20);
            this.leLocation.StyleController = this.layoutControl1;
            this.leLocation.TabIndex = 11;
            // 
            // leKursart
            // 
            this.leKursart.Location = new System.Drawing.Point(164, 288);
            this.leKursart.Name = "leKursart";
            this.leKursart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKursart.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Bezeichnung", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKursart.Properties.DisplayMember = "KursBezeichung";
            this.leKursart.Properties.ValueMember = "IDKursPool";
            this.leKursart.Size = new System.Drawing.Size(262, 20);
            this.leKursart.StyleController = this.layoutControl1;
            this.leKursart.TabIndex = 10;
            // 
            // txtKundenname
            // 
            this.txtKundenname.Enabled = false;
            this.txtKundenname.Location = new System.Drawing.Point(152, 36);
            this.txtKundenname.Name = "txtKundenname";
            this.txtKundenname.Size = new System.Drawing.Size(695, 20);
            this.txtKundenname.StyleController = this.layoutControl1;
            this.txtKundenname.TabIndex = 9;
            // 
            // dateEditWiedervorlage
            // 
            this.dateEditWiedervorlage.EditValue = null;
            this.dateEditWiedervorlage.Location = new System.Drawing.Point(152, 84);
            this.dateEditWiedervorlage.Name = "dateEditWiedervorlage";
            this.dateEditWiedervorlage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditWiedervorlage.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditWiedervorlage.Size = new System.Drawing.Size(695, 20);
            this.dateEditWiedervorlage.StyleController = this.layoutControl1;
            this.dateEditWiedervorlage.TabIndex = 8;
            // 
            // txtLongText
            // 
            this.txtLongText.Location = new System.Drawing.Point(152, 108);
            this.txtLongText.Name = "txtLongText";
            this.txtLongText.Size = new System.Drawing.Size(695, 115);
            this.txtLongText.StyleController = this.layoutControl1;
            this.txtLongText.TabIndex = 7;
            // 
            // leSpeziellerKurs
            // 
            this.leSpeziellerKurs.Location = new System.Drawing.Point(164, 260);
            this.leSpeziellerKurs.Name = "leSpeziellerKurs";
            this.leSpeziellerKurs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leSpeziellerKurs.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayedKursName", "Kursname"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursnummer", "Kursnummer"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Wochentag", "Wochentag"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StartTime", "Start", 20, DevExpress.Utils.FormatType.DateTime, "d", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Time", "Zeit")});
            this.leSpeziellerKurs.Properties.DisplayMember = "DisplayedKursName";
            this.leSpeziellerKurs.Properties.ValueMember = "GuidKursID";
            this.leSpeziellerKurs.Size = new System.Drawing.Size(262, 20);
            this.leSpeziellerKurs.StyleController = this.layoutControl1;
            this.leSpeziellerKurs.TabIndex = 5;
            this.leSpeziellerKurs.EditValueChanged += new System.EventHandler(this.leSpeziellerKurs_EditValueChanged);
            // 
            // txtHeadline
            // 
            this.txtHeadline.Location = new System.Drawing.Point(152, 12);
            this.txtHeadline.Name = "txtHeadline";
            this.txtHeadline.Size = new System.Drawing.Size(695, 20);
            this.txtHeadline.StyleController = this.layoutControl1;
            this.txtHeadline.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBetreff,
            this.layoutControlItemLongText,
            this.layoutControlItemWiedervorlageTermin,
            this.layoutControlItemKontaktName,
            this.layoutControlItembtnSave,
            this.layoutControlItembtnCancel,
            this.tabbedControlGroup1,
            this.layoutControlItemPreDefinedPaymentMethod,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(859, 408);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemBetreff
            // 
            this.layoutControlItemBetreff.Control = this.txtHeadline;
            this.layoutControlItemBetreff.CustomizationFormText = "Betreff";
            this.layoutControlItemBetreff.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBetreff.Name = "layoutControlItemBetreff";
            this.layoutControlItemBetreff.Size = new System.Drawing.Size(839, 24);
            this.layoutControlItemBetreff.Text = "Betreff";
            this.layoutControlItemBetreff.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemLongText
            // 
            this.layoutControlItemLongText.Control = this.txtLongText;
            this.layoutControlItemLongText.CustomizationFormText = "Ausführliche Bemerkung";
            this.layoutControlItemLongText.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemLongText.Name = "layoutControlItemLongText";
            this.layoutControlItemLongText.Size = new System.Drawing.Size(839, 119);
            this.layoutControlItemLongText.Text = "Ausführliche Bemerkung";
            this.layoutControlItemLongText.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemWiedervorlageTermin
            // 
            this.layoutControlItemWiedervorlageTermin.Control = this.dateEditWiedervorlage;
            this.layoutControlItemWiedervorlageTermin.CustomizationFormText = "Wiedervorlage am:";
            this.layoutControlItemWiedervorlageTermin.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemWiedervorlageTermin.Name = "layoutControlItemWiedervorlageTermin";
            this.layoutControlItemWiedervorlageTermin.Size = new System.Drawing.Size(839, 24);
            this.layoutControlItemWiedervorlageTermin.Text = "Wiedervorlage am:";
            this.layoutControlItemWiedervorlageTermin.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemKontaktName
            // 
            this.layoutControlItemKontaktName.Control = this.txtKundenname;
            this.layoutControlItemKontaktName.CustomizationFormText = "Kontaktname";
            this.layoutControlItemKontaktName.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemKontaktName.Name = "layoutControlItemKontaktName";
            this.layoutControlItemKontaktName.Size = new System.Drawing.Size(839, 24);
            this.layoutControlItemKontaktName.Text = "Kontaktname";
            this.layoutControlItemKontaktName.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItembtnSave
            // 
            this.layoutControlItembtnSave.Control = this.btnSave;
            this.layoutControlItembtnSave.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItembtnSave.Location = new System.Drawing.Point(142, 362);
            this.layoutControlItembtnSave.Name = "layoutControlItembtnSave";
            this.layoutControlItembtnSave.Size = new System.Drawing.Size(697, 26);
            this.layoutControlItembtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSave.TextVisible = false;
            // 
            // layoutControlItembtnCancel
            // 
            this.layoutControlItembtnCancel.Control = this.btnCancel;
            this.layoutControlItembtnCancel.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItembtnCancel.Location = new System.Drawing.Point(0, 362);
            this.layoutControlItembtnCancel.Name = "layoutControlItembtnCancel";
            this.layoutControlItembtnCancel.Size = new System.Drawing.Size(142, 26);
            this.layoutControlItembtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnCancel.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 215);
            this.tabbedControlGroup1.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupWunschListe;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(839, 147);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupEinzelnerWunsch,
            this.layoutControlGroupWunschListe});
            // 
            // layoutControlGroupWunschListe
            // 
            this.layoutControlGroupWunschListe.CustomizationFormText = "Wunsch Liste";
            this.layoutControlGroupWunschListe.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKursArtListe,
            this.layoutControlItemOrtListe,
            this.layoutControlItemClearKurswunschListe,
            this.layoutControlItemClearListeLocation,
            this.layoutControlItemleSpeziellerKursListe,
            this.layoutControlItemlblClearKursartListe,
            this.layoutControlItemlblAddSpeziellenKursToList,
            this.layoutControlItemlblAddKursartToList,
            this.layoutControlItemAddOrtToListe,
            this.layoutControlItemgridControl1});
            this.layoutControlGroupWunschListe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWunschListe.Name = "layoutControlGroupWunschListe";
            this.layoutControlGroupWunschListe.Size = new System.Drawing.Size(815, 102);
            this.layoutControlGroupWunschListe.Text = "Wunsch Liste";
            // 
            // layoutControlItemKursArtListe
            // 
            this.layoutControlItemKursArtListe.Control = this.leKursartListe;
            this.layoutControlItemKursArtListe.CustomizationFormText = "Kursart";
            this.layoutControlItemKursArtListe.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemKursArtListe.Name = "layoutControlItemKursArtListe";
            this.layoutControlItemKursArtListe.Size = new System.Drawing.Size(297, 34);
            this.layoutControlItemKursArtListe.Text = "Kursart";
            this.layoutControlItemKursArtListe.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemOrtListe
            // 
            this.layoutControlItemOrtListe.Control = this.leStandortListe;
            this.layoutControlItemOrtListe.CustomizationFormText = "Ort";
            this.layoutControlItemOrtListe.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItemOrtListe.Name = "layoutControlItemOrtListe";
            this.layoutControlItemOrtListe.Size = new System.Drawing.Size(297, 34);
            this.layoutControlItemOrtListe.Text = "Ort";
            this.layoutControlItemOrtListe.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemClearKurswunschListe
            // 
            this.layoutControlItemClearKurswunschListe.Control = this.lblClearSpeziellenKurswunschListe;
            this.layoutControlItemClearKurswunschListe.CustomizationFormText = "layoutControlItemClearKurswunschListe";
            this.layoutControlItemClearKurswunschListe.Location = new System.Drawing.Point(297, 0);
            this.layoutControlItemClearKurswunschListe.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearKurswunschListe.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearKurswunschListe.Name = "layoutControlItemClearKurswunschListe";
            this.layoutControlItemClearKurswunschListe.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearKurswunschListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearKurswunschListe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearKurswunschListe.TextVisible = false;
            // 
            // layoutControlItemClearListeLocation
            // 
            this.layoutControlItemClearListeLocation.Control = this.lblClearOrtWunschListe;
            this.layoutControlItemClearListeLocation.CustomizationFormText = "layoutControlItemClearListeLocation";
            this.layoutControlItemClearListeLocation.Location = new System.Drawing.Point(297, 68);
            this.layoutControlItemClearListeLocation.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearListeLocation.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearListeLocation.Name = "layoutControlItemClearListeLocation";
            this.layoutControlItemClearListeLocation.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemClearListeLocation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearListeLocation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearListeLocation.TextVisible = false;
            // 
            // layoutControlItemleSpeziellerKursListe
            // 
            this.layoutControlItemleSpeziellerKursListe.Control = this.leSpeziellerKursListe;
            this.layoutControlItemleSpeziellerKursListe.CustomizationFormText = "spezieller Kurs";
            this.layoutControlItemleSpeziellerKursListe.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemleSpeziellerKursListe.Name = "layoutControlItemleSpeziellerKursListe";
            this.layoutControlItemleSpeziellerKursListe.Size = new System.Drawing.Size(297, 34);
            this.layoutControlItemleSpeziellerKursListe.Text = "spezieller Kurs";
            this.layoutControlItemleSpeziellerKursListe.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemlblClearKursartListe
            // 
            this.layoutControlItemlblClearKursartListe.Control = this.lblClearKursartListe;
            this.layoutControlItemlblClearKursartListe.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemlblClearKursartListe.Location = new System.Drawing.Point(297, 34);
            this.layoutControlItemlblClearKursartListe.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblClearKursartListe.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblClearKursartListe.Name = "layoutControlItemlblClearKursartListe";
            this.layoutControlItemlblClearKursartListe.Size = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblClearKursartListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblClearKursartListe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblClearKursartListe.TextVisible = false;
            // 
            // layoutControlItemlblAddSpeziellenKursToList
            // 
            this.layoutControlItemlblAddSpeziellenKursToList.Control = this.lblAddSpeziellenKursToList;
            this.layoutControlItemlblAddSpeziellenKursToList.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemlblAddSpeziellenKursToList.Location = new System.Drawing.Point(331, 0);
            this.layoutControlItemlblAddSpeziellenKursToList.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddSpeziellenKursToList.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddSpeziellenKursToList.Name = "layoutControlItemlblAddSpeziellenKursToList";
            this.layoutControlItemlblAddSpeziellenKursToList.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddSpeziellenKursToList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAddSpeziellenKursToList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAddSpeziellenKursToList.TextVisible = false;
            // 
            // layoutControlItemlblAddKursartToList
            // 
            this.layoutControlItemlblAddKursartToList.Control = this.lblAddKursartToList;
            this.layoutControlItemlblAddKursartToList.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItemlblAddKursartToList.Location = new System.Drawing.Point(331, 34);
            this.layoutControlItemlblAddKursartToList.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddKursartToList.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddKursartToList.Name = "layoutControlItemlblAddKursartToList";
            this.layoutControlItemlblAddKursartToList.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItemlblAddKursartToList.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAddKursartToList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAddKursartToList.TextVisible = false;
            // 
            // layoutControlItemAddOrtToListe
            // 
            this.layoutControlItemAddOrtToListe.Control = this.lblAddLocationToList;
            this.layoutControlItemAddOrtToListe.CustomizationFormText = "layoutControlItemAddOrtToListe";
            this.layoutControlItemAddOrtToListe.Location = new System.Drawing.Point(331, 68);
            this.layoutControlItemAddOrtToListe.MaxSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemAddOrtToListe.MinSize = new System.Drawing.Size(36, 34);
            this.layoutControlItemAddOrtToListe.Name = "layoutControlItemAddOrtToListe";
            this.layoutControlItemAddOrtToListe.Size = new System.Drawing.Size(36, 34);
            this.layoutControlItemAddOrtToListe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAddOrtToListe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAddOrtToListe.TextVisible = false;
            // 
            // layoutControlItemgridControl1
            // 
            this.layoutControlItemgridControl1.Control = this.gridControl1;
            this.layoutControlItemgridControl1.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItemgridControl1.Location = new System.Drawing.Point(367, 0);
            this.layoutControlItemgridControl1.Name = "layoutControlItemgridControl1";
            this.layoutControlItemgridControl1.Size = new System.Drawing.Size(448, 102);
            this.layoutControlItemgridControl1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemgridControl1.TextVisible = false;
            // 
            // layoutControlGroupEinzelnerWunsch
            // 
            this.layoutControlGroupEinzelnerWunsch.CustomizationFormText = "Einzelner Wunsch";
            this.layoutControlGroupEinzelnerWunsch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSpeziellerKurs,
            this.layoutControlItemKursart,
            this.layoutControlItemLocationWunsch,
            this.layoutControlItemClearKurs,
            this.layoutControlItemClearKursart,
            this.layoutControlItemClearOrt,
            this.emptySpaceItem1});
            this.layoutControlGroupEinzelnerWunsch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupEinzelnerWunsch.Name = "layoutControlGroupEinzelnerWunsch";
            this.layoutControlGroupEinzelnerWunsch.Size = new System.Drawing.Size(815, 102);
            this.layoutControlGroupEinzelnerWunsch.Text = "Einzelner Wunsch";
            // 
            // layoutControlItemSpeziellerKurs
            // 
            this.layoutControlItemSpeziellerKurs.Control = this.leSpeziellerKurs;
            this.layoutControlItemSpeziellerKurs.CustomizationFormText = "Spezieller Kurswunsch";
            this.layoutControlItemSpeziellerKurs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSpeziellerKurs.Name = "layoutControlItemSpeziellerKurs";
            this.layoutControlItemSpeziellerKurs.Size = new System.Drawing.Size(406, 28);
            this.layoutControlItemSpeziellerKurs.Text = "Spezieller Kurswunsch";
            this.layoutControlItemSpeziellerKurs.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemKursart
            // 
            this.layoutControlItemKursart.Control = this.leKursart;
            this.layoutControlItemKursart.CustomizationFormText = "Spezielle Kursart";
            this.layoutControlItemKursart.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemKursart.Name = "layoutControlItemKursart";
            this.layoutControlItemKursart.Size = new System.Drawing.Size(406, 28);
            this.layoutControlItemKursart.Text = "Spezielle Kursart";
            this.layoutControlItemKursart.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemLocationWunsch
            // 
            this.layoutControlItemLocationWunsch.Control = this.leLocation;
            this.layoutControlItemLocationWunsch.CustomizationFormText = "Kursort Wunsch";
            this.layoutControlItemLocationWunsch.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemLocationWunsch.Name = "layoutControlItemLocationWunsch";
            this.layoutControlItemLocationWunsch.Size = new System.Drawing.Size(406, 46);
            this.layoutControlItemLocationWunsch.Text = "Kursort Wunsch";
            this.layoutControlItemLocationWunsch.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemClearKurs
            // 
            this.layoutControlItemClearKurs.Control = this.lblClearSpeziellenKurs;
            this.layoutControlItemClearKurs.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemClearKurs.CustomizationFormText = "layoutControlItemClearKurs";
            this.layoutControlItemClearKurs.Location = new System.Drawing.Point(406, 0);
            this.layoutControlItemClearKurs.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKurs.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKurs.Name = "layoutControlItemClearKurs";
            this.layoutControlItemClearKurs.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearKurs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearKurs.TextVisible = false;
            // 
            // layoutControlItemClearKursart
            // 
            this.layoutControlItemClearKursart.Control = this.lblClearKursart;
            this.layoutControlItemClearKursart.CustomizationFormText = "layoutControlItemClearKursart";
            this.layoutControlItemClearKursart.Location = new System.Drawing.Point(406, 28);
            this.layoutControlItemClearKursart.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKursart.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKursart.Name = "layoutControlItemClearKursart";
            this.layoutControlItemClearKursart.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearKursart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearKursart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearKursart.TextVisible = false;
            // 
            // layoutControlItemClearOrt
            // 
            this.layoutControlItemClearOrt.Control = this.lblClearOrt;
            this.layoutControlItemClearOrt.CustomizationFormText = "layoutControlItemClearOrt";
            this.layoutControlItemClearOrt.Location = new System.Drawing.Point(406, 56);
            this.layoutControlItemClearOrt.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearOrt.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemClearOrt.Name = "layoutControlItemClearOrt";
            this.layoutControlItemClearOrt.Size = new System.Drawing.Size(28, 46);
            this.layoutControlItemClearOrt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemClearOrt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemClearOrt.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(434, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(381, 102);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPreDefinedPaymentMethod
            // 
            this.layoutControlItemPreDefinedPaymentMethod.Control = this.cboPreDefienedPaymentMethod;
            this.layoutControlItemPreDefinedPaymentMethod.CustomizationFormText = "Vorgemerkte Zahlart (web)";
            this.layoutControlItemPreDefinedPaymentMethod.Location = new System.Drawing.Point(419, 48);
            this.layoutControlItemPreDefinedPaymentMethod.Name = "layoutControlItemPreDefinedPaymentMethod";
            this.layoutControlItemPreDefinedPaymentMethod.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItemPreDefinedPaymentMethod.Text = "Vorgemerkte Zahlart (web)";
            this.layoutControlItemPreDefinedPaymentMethod.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEditWartelistenart;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(419, 24);
            this.layoutControlItem1.Text = "Wartelistenart";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(136, 13);
            // 
            // layoutControlItemleSpeziellerKurs
            // 
            this.layoutControlItemleSpeziellerKurs.Control = this.leSpeziellerKurs;
            this.layoutControlItemleSpeziellerKurs.CustomizationFormText = "Spezieller Kurswunsch";
            this.layoutControlItemleSpeziellerKurs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemleSpeziellerKurs.Name = "layoutControlItemSpeziellerKurs";
            this.layoutControlItemleSpeziellerKurs.Size = new System.Drawing.Size(494, 28);
            this.layoutControlItemleSpeziellerKurs.Text = "Spezieller Kurswunsch";
            this.layoutControlItemleSpeziellerKurs.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemleKursart
            // 
            this.layoutControlItemleKursart.Control = this.leKursart;
            this.layoutControlItemleKursart.CustomizationFormText = "Spezielle Kursart";
            this.layoutControlItemleKursart.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemleKursart.Name = "layoutControlItemKursart";
            this.layoutControlItemleKursart.Size = new System.Drawing.Size(494, 28);
            this.layoutControlItemleKursart.Text = "Spezielle Kursart";
            this.layoutControlItemleKursart.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemleLocation
            // 
            this.layoutControlItemleLocation.Control = this.leLocation;
            this.layoutControlItemleLocation.CustomizationFormText = "Kursort Wunsch";
            this.layoutControlItemleLocation.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemleLocation.Name = "layoutControlItemLocationWunsch";
            this.layoutControlItemleLocation.Size = new System.Drawing.Size(494, 28);
            this.layoutControlItemleLocation.Text = "Kursort Wunsch";
            this.layoutControlItemleLocation.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItemlblClearSpeziellenKurs
            // 
            this.layoutControlItemlblClearSpeziellenKurs.Control = this.lblClearSpeziellenKurs;
            this.layoutControlItemlblClearSpeziellenKurs.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblClearSpeziellenKurs.CustomizationFormText = "layoutControlItemClearKurs";
            this.layoutControlItemlblClearSpeziellenKurs.Location = new System.Drawing.Point(494, 0);
            this.layoutControlItemlblClearSpeziellenKurs.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearSpeziellenKurs.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearSpeziellenKurs.Name = "layoutControlItemClearKurs";
            this.layoutControlItemlblClearSpeziellenKurs.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearSpeziellenKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblClearSpeziellenKurs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblClearSpeziellenKurs.TextVisible = false;
            // 
            // layoutControlItemlblClearKursart
            // 
            this.layoutControlItemlblClearKursart.Control = this.lblClearKursart;
            this.layoutControlItemlblClearKursart.CustomizationFormText = "layoutControlItemClearKursart";
            this.layoutControlItemlblClearKursart.Location = new System.Drawing.Point(494, 28);
            this.layoutControlItemlblClearKursart.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearKursart.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearKursart.Name = "layoutControlItemClearKursart";
            this.layoutControlItemlblClearKursart.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearKursart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblClearKursart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblClearKursart.TextVisible = false;
            // 
            // layoutControlItemlblClearOrt
            // 
            this.layoutControlItemlblClearOrt.Control = this.lblClearOrt;
            this.layoutControlItemlblClearOrt.CustomizationFormText = "layoutControlItemClearOrt";
            this.layoutControlItemlblClearOrt.Location = new System.Drawing.Point(494, 56);
            this.layoutControlItemlblClearOrt.MaxSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearOrt.MinSize = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearOrt.Name = "layoutControlItemClearOrt";
            this.layoutControlItemlblClearOrt.Size = new System.Drawing.Size(28, 28);
            this.layoutControlItemlblClearOrt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblClearOrt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblClearOrt.TextVisible = false;
            // 
            // GlobalWaitingListInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(859, 408);
            this.Controls.Add(this.layoutControl1);
            this.Name = "GlobalWaitingListInput";
            this.Text = "Globaler Wartelisten Eintrag";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWartelistenart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPreDefienedPaymentMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leStandortListe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSpeziellerKursListe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKursartListe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKursart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKundenname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWiedervorlage.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditWiedervorlage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSpeziellerKurs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeadline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBetreff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLongText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWiedervorlageTermin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKontaktName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWunschListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursArtListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrtListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKurswunschListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearListeLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleSpeziellerKursListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearKursartListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddSpeziellenKursToList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddKursartToList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddOrtToListe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEinzelnerWunsch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSpeziellerKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLocationWunsch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearKursart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClearOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPreDefinedPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleSpeziellerKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleKursart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemleLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearSpeziellenKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearKursart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblClearOrt)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
