/*
 * Shows two participant records side by side and lets the user either keep the left record
 * unchanged or overwrite its login data with the right record's values. The two-argument
 * constructor copies user name, password, auth method and SN user name of both records into text
 * boxes for display. The left button only closes the form with OK. The right button copies those
 * four values from the second record onto the first, saves it, queues a replication entry when
 * replication is on, and closes with OK. Both buttons return OK, so the caller cannot tell from
 * the result which one was pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MITETOR.helperForms
{
    public class UserAccountMerger : XtraForm
    {
        private LayoutControl layoutControl1;

        private LayoutControlGroup layoutControlGroup1;

        private SimpleButton btnVorhandeDatenUEbernehmen;

        private TextEdit textEditVorhandeneAuthMethode;

        private TextEdit textEditVorhandenesPasswort;

        private TextEdit textEditVorhandenerBenutzername;

        private LayoutControlItem lciVorhandenerBenutzername;

        private LayoutControlItem lcitextEditVorhandenesPasswort;

        private LayoutControlItem lcitextEditVorhandeneAuthMethode;

        private LayoutControlItem lcibtnVorhandeDatenUEbernehmen;

        private TextEdit textEditzuLoeschenderBenutzername;

        private TextEdit textEditzuLoeschendesPAssword;

        private TextEdit textEditzuLoeschendeAuthMEthode;

        private SimpleButton btnzuLöschendeDatenübernehmen;

        private LayoutControlItem lcitextEditzuLoeschenderBenutzername;

        private LayoutControlItem lcitextEditzuLoeschendesPAssword;

        private LayoutControlItem lcitextEditzuLoeschendeAuthMEthode;

        private LayoutControlItem lcibtnzuLöschendeDatenübernehmen;

        private TextEdit textEditSNZuloeschenderUSername;

        private TextEdit textEditSNBestandsUSername;

        private LayoutControlItem lcitextEditSNBestandsUSername;

        private LayoutControlItem lcitextEditSNZuloeschenderUSername;

        /// <summary>
        /// Set only by the two-argument constructor and only read by the right-hand button's
        /// handler.
        /// </summary>
        private K3Daten.tblTeilnehmer _bestand = null;

        private K3Daten.tblTeilnehmer _zuLoeschen = null;

        private IContainer components = null;

        /// <summary>
        /// Leaves both records null, so the right-hand button's handler would fail when it reads
        /// them.
        /// </summary>
        public UserAccountMerger()
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Text edits made in the form are never read back; the merge handler copies straight from
        /// the record objects.
        /// </summary>
        public UserAccountMerger(K3Daten.tblTeilnehmer bestand, K3Daten.tblTeilnehmer zuLoeschen)
        {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
            _bestand = bestand;
            _zuLoeschen = zuLoeschen;
            textEditVorhandenerBenutzername.Text = bestand.UserName;
            textEditVorhandenesPasswort.Text = bestand.Pwd;
            textEditVorhandeneAuthMethode.Text = bestand.AuthMethod.ToString();
            textEditSNBestandsUSername.Text = bestand.SNUsername;
            textEditzuLoeschenderBenutzername.Text = zuLoeschen.UserName;
            textEditzuLoeschendesPAssword.Text = zuLoeschen.Pwd;
            textEditzuLoeschendeAuthMEthode.Text = zuLoeschen.AuthMethod.ToString();
            textEditSNZuloeschenderUSername.Text = zuLoeschen.SNUsername;
        }

        private void simpleButtonVorhandeDatenUEbernehmen_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Save runs before the replication entry is written, so the entry is only queued after the
        /// record is stored.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _bestand.UserName = _zuLoeschen.UserName;
            _bestand.Pwd = _zuLoeschen.Pwd;
            _bestand.AuthMethod = _zuLoeschen.AuthMethod;
            _bestand.SNUsername = _zuLoeschen.SNUsername;
            _bestand.Save();
            if (K3Daten.globaleWerte.Instance().nutzeReplikation)
            {
                // Queues the saved record, keyed by its repGuid, with an update type and an open
                // status.
                K3Daten.streamHelper.setReplikationsEintraege(K3Daten.replikationsStatus.propClass.UPDA, K3Daten.replikationsStatus.repStatus.offen, _bestand.repGuid, null);
            }
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left column spans x 0 to 450, right column 450 to 951. Each button row starts at y 96
        /// and takes the remaining 269 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditSNZuloeschenderUSername = new DevExpress.XtraEditors.TextEdit();
            this.textEditSNBestandsUSername = new DevExpress.XtraEditors.TextEdit();
            this.btnVorhandeDatenUEbernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.textEditVorhandeneAuthMethode = new DevExpress.XtraEditors.TextEdit();
            this.textEditVorhandenesPasswort = new DevExpress.XtraEditors.TextEdit();
            this.textEditVorhandenerBenutzername = new DevExpress.XtraEditors.TextEdit();
            this.textEditzuLoeschenderBenutzername = new DevExpress.XtraEditors.TextEdit();
            this.textEditzuLoeschendesPAssword = new DevExpress.XtraEditors.TextEdit();
            this.textEditzuLoeschendeAuthMEthode = new DevExpress.XtraEditors.TextEdit();
            this.btnzuLöschendeDatenübernehmen = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciVorhandenerBenutzername = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditVorhandenesPasswort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditVorhandeneAuthMethode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnVorhandeDatenUEbernehmen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditzuLoeschenderBenutzername = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditzuLoeschendesPAssword = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditzuLoeschendeAuthMEthode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibtnzuLöschendeDatenübernehmen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditSNBestandsUSername = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitextEditSNZuloeschenderUSername = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.textEditSNZuloeschenderUSername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditSNBestandsUSername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandeneAuthMethode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandenesPasswort.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandenerBenutzername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschenderBenutzername.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschendesPAssword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschendeAuthMEthode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lciVorhandenerBenutzername).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditVorhandenesPasswort).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditVorhandeneAuthMethode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcibtnVorhandeDatenUEbernehmen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschenderBenutzername).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschendesPAssword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschendeAuthMEthode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcibtnzuLöschendeDatenübernehmen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditSNBestandsUSername).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditSNZuloeschenderUSername).BeginInit();
            base.SuspendLayout();
            this.layoutControl1.Controls.Add(this.textEditSNZuloeschenderUSername);
            this.layoutControl1.Controls.Add(this.textEditSNBestandsUSername);
            this.layoutControl1.Controls.Add(this.btnVorhandeDatenUEbernehmen);
            this.layoutControl1.Controls.Add(this.textEditVorhandeneAuthMethode);
            this.layoutControl1.Controls.Add(this.textEditVorhandenesPasswort);
            this.layoutControl1.Controls.Add(this.textEditVorhandenerBenutzername);
            this.layoutControl1.Controls.Add(this.textEditzuLoeschenderBenutzername);
            this.layoutControl1.Controls.Add(this.textEditzuLoeschendesPAssword);
            this.layoutControl1.Controls.Add(this.textEditzuLoeschendeAuthMEthode);
            this.layoutControl1.Controls.Add(this.btnzuLöschendeDatenübernehmen);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(971, 385);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.textEditSNZuloeschenderUSername.Location = new System.Drawing.Point(660, 84);
            this.textEditSNZuloeschenderUSername.Name = "textEditSNZuloeschenderUSername";
            this.textEditSNZuloeschenderUSername.Size = new System.Drawing.Size(299, 20);
            this.textEditSNZuloeschenderUSername.StyleController = this.layoutControl1;
            this.textEditSNZuloeschenderUSername.TabIndex = 9;
            this.textEditSNBestandsUSername.Location = new System.Drawing.Point(210, 84);
            this.textEditSNBestandsUSername.Name = "textEditSNBestandsUSername";
            this.textEditSNBestandsUSername.Size = new System.Drawing.Size(248, 20);
            this.textEditSNBestandsUSername.StyleController = this.layoutControl1;
            this.textEditSNBestandsUSername.TabIndex = 8;
            this.btnVorhandeDatenUEbernehmen.Location = new System.Drawing.Point(12, 108);
            this.btnVorhandeDatenUEbernehmen.Name = "btnVorhandeDatenUEbernehmen";
            this.btnVorhandeDatenUEbernehmen.Size = new System.Drawing.Size(446, 22);
            this.btnVorhandeDatenUEbernehmen.StyleController = this.layoutControl1;
            this.btnVorhandeDatenUEbernehmen.TabIndex = 7;
            this.btnVorhandeDatenUEbernehmen.Text = "Vorhandene Daten übernehmen";
            this.btnVorhandeDatenUEbernehmen.Click += new System.EventHandler(simpleButtonVorhandeDatenUEbernehmen_Click);
            this.textEditVorhandeneAuthMethode.Location = new System.Drawing.Point(210, 60);
            this.textEditVorhandeneAuthMethode.Name = "textEditVorhandeneAuthMethode";
            this.textEditVorhandeneAuthMethode.Size = new System.Drawing.Size(248, 20);
            this.textEditVorhandeneAuthMethode.StyleController = this.layoutControl1;
            this.textEditVorhandeneAuthMethode.TabIndex = 6;
            this.textEditVorhandenesPasswort.Location = new System.Drawing.Point(210, 36);
            this.textEditVorhandenesPasswort.Name = "textEditVorhandenesPasswort";
            this.textEditVorhandenesPasswort.Size = new System.Drawing.Size(248, 20);
            this.textEditVorhandenesPasswort.StyleController = this.layoutControl1;
            this.textEditVorhandenesPasswort.TabIndex = 5;
            this.textEditVorhandenerBenutzername.Location = new System.Drawing.Point(210, 12);
            this.textEditVorhandenerBenutzername.Name = "textEditVorhandenerBenutzername";
            this.textEditVorhandenerBenutzername.Size = new System.Drawing.Size(248, 20);
            this.textEditVorhandenerBenutzername.StyleController = this.layoutControl1;
            this.textEditVorhandenerBenutzername.TabIndex = 4;
            this.textEditzuLoeschenderBenutzername.Location = new System.Drawing.Point(660, 12);
            this.textEditzuLoeschenderBenutzername.Name = "textEditzuLoeschenderBenutzername";
            this.textEditzuLoeschenderBenutzername.Size = new System.Drawing.Size(299, 20);
            this.textEditzuLoeschenderBenutzername.StyleController = this.layoutControl1;
            this.textEditzuLoeschenderBenutzername.TabIndex = 4;
            this.textEditzuLoeschendesPAssword.Location = new System.Drawing.Point(660, 36);
            this.textEditzuLoeschendesPAssword.Name = "textEditzuLoeschendesPAssword";
            this.textEditzuLoeschendesPAssword.Size = new System.Drawing.Size(299, 20);
            this.textEditzuLoeschendesPAssword.StyleController = this.layoutControl1;
            this.textEditzuLoeschendesPAssword.TabIndex = 5;
            this.textEditzuLoeschendeAuthMEthode.Location = new System.Drawing.Point(660, 60);
            this.textEditzuLoeschendeAuthMEthode.Name = "textEditzuLoeschendeAuthMEthode";
            this.textEditzuLoeschendeAuthMEthode.Size = new System.Drawing.Size(299, 20);
            this.textEditzuLoeschendeAuthMEthode.StyleController = this.layoutControl1;
            this.textEditzuLoeschendeAuthMEthode.TabIndex = 6;
            this.btnzuLöschendeDatenübernehmen.Location = new System.Drawing.Point(462, 108);
            this.btnzuLöschendeDatenübernehmen.Name = "btnzuLöschendeDatenübernehmen";
            this.btnzuLöschendeDatenübernehmen.Size = new System.Drawing.Size(497, 22);
            this.btnzuLöschendeDatenübernehmen.StyleController = this.layoutControl1;
            this.btnzuLöschendeDatenübernehmen.TabIndex = 7;
            this.btnzuLöschendeDatenübernehmen.Text = "zu Löschende Daten übernehmen";
            this.btnzuLöschendeDatenübernehmen.Click += new System.EventHandler(simpleButton1_Click);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[10] { this.lciVorhandenerBenutzername, this.lcitextEditVorhandenesPasswort, this.lcitextEditVorhandeneAuthMethode, this.lcibtnVorhandeDatenUEbernehmen, this.lcitextEditzuLoeschenderBenutzername, this.lcitextEditzuLoeschendesPAssword, this.lcitextEditzuLoeschendeAuthMEthode, this.lcibtnzuLöschendeDatenübernehmen, this.lcitextEditSNBestandsUSername, this.lcitextEditSNZuloeschenderUSername });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(971, 385);
            this.layoutControlGroup1.TextVisible = false;
            this.lciVorhandenerBenutzername.Control = this.textEditVorhandenerBenutzername;
            this.lciVorhandenerBenutzername.Location = new System.Drawing.Point(0, 0);
            this.lciVorhandenerBenutzername.Name = "lciVorhandenerBenutzername";
            this.lciVorhandenerBenutzername.Size = new System.Drawing.Size(450, 24);
            this.lciVorhandenerBenutzername.Text = "Vorhandener Benutzername";
            this.lciVorhandenerBenutzername.TextSize = new System.Drawing.Size(194, 13);
            this.lcitextEditVorhandenesPasswort.Control = this.textEditVorhandenesPasswort;
            this.lcitextEditVorhandenesPasswort.Location = new System.Drawing.Point(0, 24);
            this.lcitextEditVorhandenesPasswort.Name = "lcitextEditVorhandenesPasswort";
            this.lcitextEditVorhandenesPasswort.Size = new System.Drawing.Size(450, 24);
            this.lcitextEditVorhandenesPasswort.Text = "Vorhandenes Passwort";
            this.lcitextEditVorhandenesPasswort.TextSize = new System.Drawing.Size(194, 13);
            this.lcitextEditVorhandeneAuthMethode.Control = this.textEditVorhandeneAuthMethode;
            this.lcitextEditVorhandeneAuthMethode.Location = new System.Drawing.Point(0, 48);
            this.lcitextEditVorhandeneAuthMethode.Name = "lcitextEditVorhandeneAuthMethode";
            this.lcitextEditVorhandeneAuthMethode.Size = new System.Drawing.Size(450, 24);
            this.lcitextEditVorhandeneAuthMethode.Text = "Vorhandene Login Authentifizierung";
            this.lcitextEditVorhandeneAuthMethode.TextSize = new System.Drawing.Size(194, 13);
            this.lcibtnVorhandeDatenUEbernehmen.Control = this.btnVorhandeDatenUEbernehmen;
            this.lcibtnVorhandeDatenUEbernehmen.Location = new System.Drawing.Point(0, 96);
            this.lcibtnVorhandeDatenUEbernehmen.Name = "lcibtnVorhandeDatenUEbernehmen";
            this.lcibtnVorhandeDatenUEbernehmen.Size = new System.Drawing.Size(450, 269);
            this.lcibtnVorhandeDatenUEbernehmen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnVorhandeDatenUEbernehmen.TextVisible = false;
            this.lcitextEditzuLoeschenderBenutzername.Control = this.textEditzuLoeschenderBenutzername;
            this.lcitextEditzuLoeschenderBenutzername.CustomizationFormText = "Vorhandener Benutzername";
            this.lcitextEditzuLoeschenderBenutzername.Location = new System.Drawing.Point(450, 0);
            this.lcitextEditzuLoeschenderBenutzername.Name = "lcitextEditzuLoeschenderBenutzername";
            this.lcitextEditzuLoeschenderBenutzername.Size = new System.Drawing.Size(501, 24);
            this.lcitextEditzuLoeschenderBenutzername.Text = "zu löschender Benutzername";
            this.lcitextEditzuLoeschenderBenutzername.TextSize = new System.Drawing.Size(194, 13);
            this.lcitextEditzuLoeschendesPAssword.Control = this.textEditzuLoeschendesPAssword;
            this.lcitextEditzuLoeschendesPAssword.CustomizationFormText = "Vorhandenes Passwort";
            this.lcitextEditzuLoeschendesPAssword.Location = new System.Drawing.Point(450, 24);
            this.lcitextEditzuLoeschendesPAssword.Name = "lcitextEditzuLoeschendesPAssword";
            this.lcitextEditzuLoeschendesPAssword.Size = new System.Drawing.Size(501, 24);
            this.lcitextEditzuLoeschendesPAssword.Text = "zu löschendes Passwort";
            this.lcitextEditzuLoeschendesPAssword.TextSize = new System.Drawing.Size(194, 13);
            this.lcitextEditzuLoeschendeAuthMEthode.Control = this.textEditzuLoeschendeAuthMEthode;
            this.lcitextEditzuLoeschendeAuthMEthode.CustomizationFormText = "Vorhandene Login Authentifizierung";
            this.lcitextEditzuLoeschendeAuthMEthode.Location = new System.Drawing.Point(450, 48);
            this.lcitextEditzuLoeschendeAuthMEthode.Name = "lcitextEditzuLoeschendeAuthMEthode";
            this.lcitextEditzuLoeschendeAuthMEthode.Size = new System.Drawing.Size(501, 24);
            this.lcitextEditzuLoeschendeAuthMEthode.Text = "zu löschende Login Authentifizierung";
            this.lcitextEditzuLoeschendeAuthMEthode.TextSize = new System.Drawing.Size(194, 13);
            this.lcibtnzuLöschendeDatenübernehmen.Control = this.btnzuLöschendeDatenübernehmen;
            this.lcibtnzuLöschendeDatenübernehmen.CustomizationFormText = "layoutControlItem4";
            this.lcibtnzuLöschendeDatenübernehmen.Location = new System.Drawing.Point(450, 96);
            this.lcibtnzuLöschendeDatenübernehmen.Name = "lcibtnzuLöschendeDatenübernehmen";
            this.lcibtnzuLöschendeDatenübernehmen.Size = new System.Drawing.Size(501, 269);
            this.lcibtnzuLöschendeDatenübernehmen.Text = "layoutControlItem4";
            this.lcibtnzuLöschendeDatenübernehmen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnzuLöschendeDatenübernehmen.TextVisible = false;
            this.lcitextEditSNBestandsUSername.Control = this.textEditSNBestandsUSername;
            this.lcitextEditSNBestandsUSername.Location = new System.Drawing.Point(0, 72);
            this.lcitextEditSNBestandsUSername.Name = "lcitextEditSNBestandsUSername";
            this.lcitextEditSNBestandsUSername.Size = new System.Drawing.Size(450, 24);
            this.lcitextEditSNBestandsUSername.Text = "Vorhandener SN";
            this.lcitextEditSNBestandsUSername.TextSize = new System.Drawing.Size(194, 13);
            this.lcitextEditSNZuloeschenderUSername.Control = this.textEditSNZuloeschenderUSername;
            this.lcitextEditSNZuloeschenderUSername.Location = new System.Drawing.Point(450, 72);
            this.lcitextEditSNZuloeschenderUSername.Name = "lcitextEditSNZuloeschenderUSername";
            this.lcitextEditSNZuloeschenderUSername.Size = new System.Drawing.Size(501, 24);
            this.lcitextEditSNZuloeschenderUSername.Text = "zu loeschender SN";
            this.lcitextEditSNZuloeschenderUSername.TextSize = new System.Drawing.Size(194, 13);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(971, 385);
            base.Controls.Add(this.layoutControl1);
            base.Name = "UserAccountMerger";
            this.Text = "UserAccountMerger";
            ((System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.textEditSNZuloeschenderUSername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditSNBestandsUSername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandeneAuthMethode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandenesPasswort.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditVorhandenerBenutzername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschenderBenutzername.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschendesPAssword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.textEditzuLoeschendeAuthMEthode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lciVorhandenerBenutzername).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditVorhandenesPasswort).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditVorhandeneAuthMethode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcibtnVorhandeDatenUEbernehmen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschenderBenutzername).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschendesPAssword).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditzuLoeschendeAuthMEthode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcibtnzuLöschendeDatenübernehmen).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditSNBestandsUSername).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lcitextEditSNZuloeschenderUSername).EndInit();
            base.ResumeLayout(false);
        }
    }
}
