/*
 * Lets the user edit a participant's newsletter subscriptions and additional characteristics
 * through two checked lists. loadForm has to run first: it fills both lists from the legacy
 * dataset and ticks the entries found in the participant's stored strings. On save, the ticked
 * entries are joined back into strings and written onto the same participant together with a
 * derived Multiplikator flag. The participant is then flagged for replication when that is
 * switched on, and saved.
 */
namespace MITETOR.helperForms
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.Xpo;
    using K3Daten;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class qualifyingProvider : XtraForm
    {
        private string _ZusatzCharakteristikaString;
        private string _NewsletterString;
        private IContainer components = null;
        private LayoutControl layoutControl1;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private CheckedListBoxControl lstNewsletter;
        private CheckedListBoxControl lstZusatzKategorien;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Participant set by loadForm and written by btnSave_Click; when it is null the dialog
        /// still closes with OK but nothing is saved.
        /// </summary>
        private K3Daten.tblTeilnehmer teil;
        /// <summary>
        /// Both lists are rebuilt by loadForm from the stored strings and hold the entries that
        /// were ticked when the form was loaded, not later edits.
        /// </summary>
        public List<string> NewsletterList = new List<string>();
        public List<string> zusatzCharakteristikaList = new List<string>();
        private LayoutControlItem lciZusätzlicheCharakteristika;
        private LayoutControlItem lcilstNewsletter;
        private LayoutControlItem lcibtnSave;
        private LayoutControlItem lcibtnCancel;

        public qualifyingProvider()
        {
            this.InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.teil != null)
            {
                this.teil.NewsletterEintraege = this.getNewsletter();
                this.teil.MultiplikatorBeschreibung = this.getCharakteristika();
                // Multiplikator follows the description: one or more ticked characteristics make
                // it true, while none leaves an empty string and makes it false.
                if (!string.IsNullOrEmpty(this.teil.MultiplikatorBeschreibung))
                {
                    this.teil.Multiplikator = true;
                }
                else
                {
                    this.teil.Multiplikator = false;
                }
                // With replication on, the participant's repGuid is recorded as changed before
                // Save runs.
                if (K3Daten.globaleWerte.Instance().nutzeReplikation)
                {
                                       streamHelper.setReplikationsEintraege(replikationsStatus.propClass.Teilnehmer, replikationsStatus.repStatus.geändert, this.teil.repGuid, null);
                }
                this.teil.Save();
            }
            base.DialogResult = DialogResult.OK;
        }

/// <summary>
/// Concatenates the values of ticked items in list order, each followed by a semicolon, so ticking
/// X and Y gives "X;Y;" and ticking nothing gives an empty string; getNewsletter builds its string
/// the same way from the newsletter list.
/// </summary>
public string getCharakteristika()
{
    string resultString = string.Empty;
    
    for (int i = 0; i < this.lstZusatzKategorien.Items.Count; i++)
    {
        if (this.lstZusatzKategorien.Items[i].CheckState == CheckState.Checked)
        {
            resultString += this.lstZusatzKategorien.Items[i].Value?.ToString() + ";";
        }
    }
    
    return resultString;
}

public string getNewsletter()
{
    string resultString = string.Empty;
    
    for (int i = 0; i < this.lstNewsletter.Items.Count; i++)
    {
        if (this.lstNewsletter.Items[i].CheckState == CheckState.Checked)
        {
            resultString += this.lstNewsletter.Items[i].Value?.ToString() + ";";
        }
    }
    
    return resultString;
}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.btnCancel = new SimpleButton();
            this.btnSave = new SimpleButton();
            this.lstNewsletter = new CheckedListBoxControl();
            this.lstZusatzKategorien = new CheckedListBoxControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lciZusätzlicheCharakteristika = new LayoutControlItem();
            this.lcilstNewsletter = new LayoutControlItem();
            this.lcibtnSave = new LayoutControlItem();
            this.lcibtnCancel = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.lstNewsletter.BeginInit();
            this.lstZusatzKategorien.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.lciZusätzlicheCharakteristika.BeginInit();
            this.lcilstNewsletter.BeginInit();
            this.lcibtnSave.BeginInit();
            this.lcibtnCancel.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.lstNewsletter);
            this.layoutControl1.Controls.Add(this.lstZusatzKategorien);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(0x281, 0x194);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.btnCancel.Location = new System.Drawing.Point(12, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x41, 0x16);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(0x51, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(0x224, 0x16);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lstNewsletter.Location = new System.Drawing.Point(0x13d, 0x1c);
            this.lstNewsletter.Name = "lstNewsletter";
            this.lstNewsletter.Size = new System.Drawing.Size(0x138, 0x152);
            this.lstNewsletter.StyleController = this.layoutControl1;
            this.lstNewsletter.TabIndex = 5;
            this.lstZusatzKategorien.Location = new System.Drawing.Point(12, 0x1c);
            this.lstZusatzKategorien.Name = "lstZusatzKategorien";
            this.lstZusatzKategorien.Size = new System.Drawing.Size(0x12d, 0x152);
            this.lstZusatzKategorien.StyleController = this.layoutControl1;
            this.lstZusatzKategorien.TabIndex = 4;
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.lciZusätzlicheCharakteristika, this.lcilstNewsletter, this.lcibtnSave, this.lcibtnCancel });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(0x281, 0x194);
            this.layoutControlGroup1.TextVisible = false;
            this.lciZusätzlicheCharakteristika.Control = this.lstZusatzKategorien;
            this.lciZusätzlicheCharakteristika.CustomizationFormText = "Zusätzliche Charakteristika";
            this.lciZusätzlicheCharakteristika.Location = new System.Drawing.Point(0, 0);
            this.lciZusätzlicheCharakteristika.Name = "lciZusätzlicheCharakteristika";
            this.lciZusätzlicheCharakteristika.Size = new System.Drawing.Size(0x131, 0x166);
            this.lciZusätzlicheCharakteristika.Text = "Zusätzliche Charakteristika";
            this.lciZusätzlicheCharakteristika.TextLocation = Locations.Top;
            this.lciZusätzlicheCharakteristika.TextSize = new System.Drawing.Size(0x89, 13);
            this.lcilstNewsletter.Control = this.lstNewsletter;
            this.lcilstNewsletter.CustomizationFormText = "Newsletter";
            this.lcilstNewsletter.Location = new System.Drawing.Point(0x131, 0);
            this.lcilstNewsletter.Name = "lcilstNewsletter";
            this.lcilstNewsletter.Size = new System.Drawing.Size(0x13c, 0x166);
            this.lcilstNewsletter.Text = "Newsletter";
            this.lcilstNewsletter.TextLocation = Locations.Top;
            this.lcilstNewsletter.TextSize = new System.Drawing.Size(0x89, 13);
            this.lcibtnSave.Control = this.btnSave;
            this.lcibtnSave.CustomizationFormText = "layoutControlItem3";
            this.lcibtnSave.Location = new System.Drawing.Point(0x45, 0x166);
            this.lcibtnSave.Name = "lcibtnSave";
            this.lcibtnSave.Size = new System.Drawing.Size(0x228, 0x1a);
            this.lcibtnSave.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSave.TextVisible = false;
            this.lcibtnCancel.Control = this.btnCancel;
            this.lcibtnCancel.CustomizationFormText = "layoutControlItem4";
            this.lcibtnCancel.Location = new System.Drawing.Point(0, 0x166);
            this.lcibtnCancel.Name = "lcibtnCancel";
            this.lcibtnCancel.Size = new System.Drawing.Size(0x45, 0x1a);
            this.lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnCancel.TextVisible = false;
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(0x281, 0x194);
            base.Controls.Add(this.layoutControl1);
            base.Name = "qualifyingProvider";
            this.Text = "qualifyingProvider";
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.lstNewsletter.EndInit();
            this.lstZusatzKategorien.EndInit();
            this.layoutControlGroup1.EndInit();
            this.lciZusätzlicheCharakteristika.EndInit();
            this.lcilstNewsletter.EndInit();
            this.lcibtnSave.EndInit();
            this.lcibtnCancel.EndInit();
            base.ResumeLayout(false);
        }

        public void loadForm(K3Daten.tblTeilnehmer _teil)
        {

            // Clearing first keeps repeated loadForm calls from adding duplicate entries; each
            // item's value is the first column of a row in the Berufsgruppen table.
            this.lstZusatzKategorien.Items.Clear();
            foreach (DataRow row in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Berufsgruppen"].Rows)
            {
                this.lstZusatzKategorien.Items.Add(row[0].ToString());
            }
            this.lstNewsletter.Items.Clear();
            foreach (DataRow row2 in K3Daten.globaleWerte.Instance().dsLegacy.Tables["Newsletter"].Rows)
            {
                this.lstNewsletter.Items.Add(row2[0].ToString());
            }
            this.teil = _teil;
            // Without a participant the two string properties keep whatever an earlier call or
            // caller set, so that text still drives the ticks below.
            if (this.teil != null)
            {
                this.NewsletterString = this.teil.NewsletterEintraege;
                this.zusatzCharakteristikaString = this.teil.MultiplikatorBeschreibung;
            }
            this.NewsletterList = new List<string>(HelperClassStreamHelper.convertToList(this.NewsletterString));
            for (int num = 0; num < this.lstNewsletter.Items.Count; num++)
            {
                // Matching is an exact, case-sensitive string comparison, and each item is
                // explicitly set to checked or unchecked, so ticks from an earlier load are reset.
                if (this.NewsletterList.Contains(this.lstNewsletter.Items[num].Value.ToString()))
                {
                    this.lstNewsletter.Items[num].CheckState = CheckState.Checked;
                }
                else
                {
                    this.lstNewsletter.Items[num].CheckState = CheckState.Unchecked;
                }
            }
            // Same matching for the characteristics list, against the participant's
            // MultiplikatorBeschreibung.
            this.zusatzCharakteristikaList = new List<string>(HelperClassStreamHelper.convertToList(this.zusatzCharakteristikaString));
            for (int i = 0; i < this.lstZusatzKategorien.Items.Count; i++)
            {
                if (this.zusatzCharakteristikaList.Contains(this.lstZusatzKategorien.Items[i].Value.ToString()))
                {
                    this.lstZusatzKategorien.Items[i].CheckState = CheckState.Checked;
                }
                else
                {
                    this.lstZusatzKategorien.Items[i].CheckState = CheckState.Unchecked;
                }
            }
        }

        public string NewsletterString
        {
            get
            {
                return this._NewsletterString;
            }
            set
            {
                this._NewsletterString = value;
            }
        }

        public string zusatzCharakteristikaString
        {
            get
            {
                return this._ZusatzCharakteristikaString;
            }
            set
            {
                this._ZusatzCharakteristikaString = value;
            }
        }
    }
}
