#pragma warning disable CS1591 // Fehlendes XML-Kommentar für öffentlich sichtbaren Typ oder Element

namespace MITETOR {
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl {
        private void InitializeComponentPart18() {
            DevExpress.Utils.SuperToolTip fax = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fix = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem flt = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip flu = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem flv = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem flw = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip flx = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fly = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem flz = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip fma = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem fmb = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem fmc = new DevExpress.Utils.ToolTipItem();
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(87, 22);
            this.simpleButton25.StyleController = this.layoutControl14;
            this.simpleButton25.TabIndex = 41;
            this.simpleButton25.Text = "Bild auswählen";
            this.pictureEdit4.Location = new System.Drawing.Point(24, 313);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit4.Size = new System.Drawing.Size(86, 82);
            this.pictureEdit4.StyleController = this.layoutControl14;
            this.pictureEdit4.TabIndex = 40;
            this.spinEdit17.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit17.Location = new System.Drawing.Point(24, 60);
            this.spinEdit17.Name = "spinEdit17";
            this.spinEdit17.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit17.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit17.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit17.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit17.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit17.Size = new System.Drawing.Size(246, 20);
            this.spinEdit17.StyleController = this.layoutControl14;
            this.spinEdit17.TabIndex = 3;
            this.spinEdit18.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit18.Location = new System.Drawing.Point(487, 299);
            this.spinEdit18.Name = "spinEdit18";
            this.spinEdit18.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit18.Size = new System.Drawing.Size(443, 20);
            this.spinEdit18.StyleController = this.layoutControl14;
            this.spinEdit18.TabIndex = 39;
            this.spinEdit18.Visible = false;
            this.spinEdit19.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.spinEdit19.Location = new System.Drawing.Point(24, 100);
            this.spinEdit19.Name = "spinEdit19";
            this.spinEdit19.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit19.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.spinEdit19.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.spinEdit19.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit19.Size = new System.Drawing.Size(246, 20);
            this.spinEdit19.StyleController = this.layoutControl14;
            this.spinEdit19.TabIndex = 4;
            this.checkEdit27.Location = new System.Drawing.Point(286, 276);
            this.checkEdit27.Name = "checkEdit27";
            this.checkEdit27.Properties.Caption = "Zertifikats Überwachung";
            this.checkEdit27.Size = new System.Drawing.Size(644, 19);
            this.checkEdit27.StyleController = this.layoutControl14;
            this.checkEdit27.TabIndex = 38;
            this.checkEdit27.Visible = false;
            this.checkEdit28.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.checkEdit28.Location = new System.Drawing.Point(298, 84);
            this.checkEdit28.Name = "checkEdit28";
            this.checkEdit28.Properties.Caption = "keine Teilnehmerbegrenzung";
            this.checkEdit28.Size = new System.Drawing.Size(319, 19);
            this.checkEdit28.StyleController = this.layoutControl14;
            fix.Text = "keine Teilnehmerbegrenzung";
            flt.LeftIndent = 6;
            flt.Text = "Dies umgeht die Prüfung, ob der Kurs voll ist.\r\n\r\n";
            fax.Items.Add(fix);
            fax.Items.Add(flt);
            this.checkEdit28.SuperTip = fax;
            this.checkEdit28.TabIndex = 10;
            this.checkEdit28.ToolTipController = this.toolTipController3;
            this.spinEdit20.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit20.Location = new System.Drawing.Point(621, 60);
            this.spinEdit20.Name = "spinEdit20";
            this.spinEdit20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit20.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit20.Properties.Mask.EditMask = "n0";
            this.spinEdit20.Size = new System.Drawing.Size(321, 20);
            this.spinEdit20.StyleController = this.layoutControl14;
            this.spinEdit20.TabIndex = 11;
            this.spinEdit20.ToolTipController = this.toolTipController3;
            this.lookUpEdit9.Location = new System.Drawing.Point(499, 337);
            this.lookUpEdit9.Name = "lookUpEdit9";
            this.lookUpEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit9.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEdit9.Properties.DisplayMember = "DisplayName";
            this.lookUpEdit9.Properties.ValueMember = "TNID";
            this.lookUpEdit9.Size = new System.Drawing.Size(319, 20);
            this.lookUpEdit9.StyleController = this.layoutControl14;
            this.lookUpEdit9.TabIndex = 115;
            this.spinEdit21.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit21.Location = new System.Drawing.Point(298, 60);
            this.spinEdit21.MinimumSize = new System.Drawing.Size(50, 0);
            this.spinEdit21.Name = "spinEdit21";
            this.spinEdit21.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit21.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.spinEdit21.Properties.Mask.EditMask = "n0";
            this.spinEdit21.Size = new System.Drawing.Size(319, 20);
            this.spinEdit21.StyleController = this.layoutControl14;
            this.spinEdit21.TabIndex = 9;
            this.spinEdit21.ToolTipController = this.toolTipController3;
            this.checkEdit29.Location = new System.Drawing.Point(298, 130);
            this.checkEdit29.Name = "checkEdit29";
            this.checkEdit29.Properties.Caption = "Teilbuchung möglich";
            this.checkEdit29.Size = new System.Drawing.Size(319, 19);
            this.checkEdit29.StyleController = this.layoutControl14;
            flv.Text = "Teilbuchung möglich";
            flw.LeftIndent = 6;
            flu.Items.Add(flv);
            flu.Items.Add(flw);
            this.checkEdit29.SuperTip = flu;
            this.checkEdit29.TabIndex = 13;
            this.checkEdit30.Location = new System.Drawing.Point(298, 107);
            this.checkEdit30.Name = "checkEdit30";
            this.checkEdit30.Properties.Caption = "Anmeldung erforderlich";
            this.checkEdit30.Size = new System.Drawing.Size(319, 19);
            this.checkEdit30.StyleController = this.layoutControl14;
            fly.Text = "Anmeldung erforderlich";
            flz.LeftIndent = 6;
            flz.Text = "Derzeit ohne Funktion\r\n\r\n";
            flx.Items.Add(fly);
            flx.Items.Add(flz);
            this.checkEdit30.SuperTip = flx;
            this.checkEdit30.TabIndex = 1;
            this.comboBoxEdit22.EditValue = "keine Überbuchung";
            this.comboBoxEdit22.Location = new System.Drawing.Point(298, 216);
            this.comboBoxEdit22.Name = "comboBoxEdit22";
            this.comboBoxEdit22.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit22.Properties.Items.AddRange(new object[] {
            "keine Überbuchung",
            "Kurs splitten",
            "Kurs überbuchen"});
            this.comboBoxEdit22.Size = new System.Drawing.Size(644, 20);
            this.comboBoxEdit22.StyleController = this.layoutControl14;
            fmb.Text = "Überbuchungsregel";
            fmc.LeftIndent = 6;
            fma.Items.Add(fmb);
            fma.Items.Add(fmc);
            this.comboBoxEdit22.SuperTip = fma;
            this.comboBoxEdit22.TabIndex = 2;
            this.comboBoxEdit22.ToolTipController = this.toolTipController3;
            this.colorEdit2.EditValue = System.Drawing.Color.Empty;
            this.colorEdit2.Location = new System.Drawing.Point(24, 220);
            this.colorEdit2.Name = "colorEdit2";
            this.colorEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit2.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorEdit2.Size = new System.Drawing.Size(246, 20);
            this.colorEdit2.StyleController = this.layoutControl14;
            this.colorEdit2.TabIndex = 3;
            this.layoutControlGroup52.CustomizationFormText = "Root";
            this.layoutControlGroup52.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup52.GroupBordersVisible = false;
            this.layoutControlGroup52.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup53,
            this.layoutControlGroup54,
            this.layoutControlGroup56,
            this.layoutControlGroup58,
            this.layoutControlGroup59,
            this.layoutControlGroup60,
            this.layoutControlGroup61});
            this.layoutControlGroup52.Name = "Root";
            this.layoutControlGroup52.Size = new System.Drawing.Size(966, 557);
            this.layoutControlGroup52.TextVisible = false;
            this.layoutControlGroup53.CustomizationFormText = "Teilnehmerzertifikate";
            this.layoutControlGroup53.ExpandButtonVisible = true;
            this.layoutControlGroup53.Expanded = false;
            this.layoutControlGroup53.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem145,
            this.layoutControlItem146,
            this.layoutControlItem150,
            this.layoutControlItem151});
            this.layoutControlGroup53.Location = new System.Drawing.Point(274, 264);
            this.layoutControlGroup53.Name = "layoutControlGroupCertificate";
            this.layoutControlGroup53.Size = new System.Drawing.Size(672, 29);
            this.layoutControlGroup53.Text = "Teilnehmerzertifikate";
            this.layoutControlItem145.Control = this.checkEdit27;
            this.layoutControlItem145.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem145.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem145.Name = "layoutControlItemUseCertificate";
            this.layoutControlItem145.Size = new System.Drawing.Size(648, 23);
            this.layoutControlItem145.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem145.TextVisible = false;
            this.layoutControlItem146.Control = this.spinEdit18;
            this.layoutControlItem146.CustomizationFormText = "Min. Teilnahme für Zertifikat";
            this.layoutControlItem146.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem146.Name = "layoutControlItemCertificateMinDates";
            this.layoutControlItem146.Size = new System.Drawing.Size(648, 24);
            this.layoutControlItem146.Text = "Min. Teilnahme für Zertifikat";
            this.layoutControlItem146.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem150.Control = this.textEdit20;
            this.layoutControlItem150.CustomizationFormText = "Credit Points";
            this.layoutControlItem150.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem150.Name = "layoutControlItemCreditPoints";
            this.layoutControlItem150.Size = new System.Drawing.Size(648, 24);
            this.layoutControlItem150.Text = "Credit Points";
            this.layoutControlItem150.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem151.Control = this.checkEdit22;
            this.layoutControlItem151.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem151.Name = "layoutControlItem6";
            this.layoutControlItem151.Size = new System.Drawing.Size(648, 23);
            this.layoutControlItem151.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem151.TextVisible = false;
            this.layoutControlGroup54.CustomizationFormText = "Kursauslastung";
            this.layoutControlGroup54.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem211,
            this.layoutControlItem212,
            this.layoutControlItem213,
            this.layoutControlItem214,
            this.layoutControlItem215,
            this.layoutControlItem216,
            this.layoutControlItem217,
            this.layoutControlGroup55,
            this.layoutControlItem221,
            this.layoutControlItem222,
            this.layoutControlItem223});
            this.layoutControlGroup54.Location = new System.Drawing.Point(274, 0);
            this.layoutControlGroup54.Name = "layoutControlGroup10";
            this.layoutControlGroup54.Size = new System.Drawing.Size(672, 264);
            this.layoutControlGroup54.Text = "Kursauslastung";
            this.layoutControlItem211.Control = this.comboBoxEdit22;
            this.layoutControlItem211.CustomizationFormText = "Überbuchungsregel";
            this.layoutControlItem211.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem211.Name = "layoutControlItemOverBookingChooser";
            this.layoutControlItem211.Size = new System.Drawing.Size(648, 40);
            this.layoutControlItem211.Text = "Überbuchungsregel";
            this.layoutControlItem211.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem211.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem212.Control = this.checkEdit28;
            this.layoutControlItem212.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem212.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem212.Name = "layoutControlItemTeilnehmerLimitActivation";
            this.layoutControlItem212.Size = new System.Drawing.Size(323, 23);
            this.layoutControlItem212.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem212.TextVisible = false;
            this.layoutControlItem213.Control = this.spinEdit21;
            this.layoutControlItem213.CustomizationFormText = "Mindestteilnehmer";
            this.layoutControlItem213.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem213.Name = "layoutControlItemMinParticipants";
            this.layoutControlItem213.Size = new System.Drawing.Size(323, 40);
            this.layoutControlItem213.Text = "Mindestteilnehmer";
            this.layoutControlItem213.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem213.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem214.Control = this.spinEdit20;
            this.layoutControlItem214.CustomizationFormText = "Maximale Teilnehmer";
            this.layoutControlItem214.Location = new System.Drawing.Point(323, 0);
            this.layoutControlItem214.Name = "layoutControlItemMaxParticipants";
            this.layoutControlItem214.Size = new System.Drawing.Size(325, 40);
            this.layoutControlItem214.Text = "Maximale Teilnehmer";
            this.layoutControlItem214.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem214.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem215.Control = this.checkEdit25;
            this.layoutControlItem215.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem215.Location = new System.Drawing.Point(0, 133);
            this.layoutControlItem215.Name = "layoutControlItemProlongueCourse";
            this.layoutControlItem215.Size = new System.Drawing.Size(323, 23);
            this.layoutControlItem215.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem215.TextVisible = false;
            this.layoutControlItem216.Control = this.spinEdit15;
            this.layoutControlItem216.CustomizationFormText = "Anmeldeschluss in Tagen vor Kursstart";
            this.layoutControlItem216.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem216.Name = "layoutControlItemAnmeldeschluss";
            this.layoutControlItem216.Size = new System.Drawing.Size(648, 24);
            this.layoutControlItem216.Text = "Anmeldeschluss in Tagen vor Kursstart";
            this.layoutControlItem216.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem217.Control = this.checkEdit24;
            this.layoutControlItem217.CustomizationFormText = "layoutControlItem86";
            this.layoutControlItem217.Location = new System.Drawing.Point(323, 133);
            this.layoutControlItem217.Name = "layoutControlItemIsGroupable";
            this.layoutControlItem217.Size = new System.Drawing.Size(325, 23);
            this.layoutControlItem217.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem217.TextVisible = false;
            this.layoutControlGroup55.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem218,
            this.layoutControlItem219,
            this.layoutControlItem220});
            this.layoutControlGroup55.Location = new System.Drawing.Point(323, 40);
            this.layoutControlGroup55.Name = "layoutControlGroupTeamdata";
            this.layoutControlGroup55.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup55.Size = new System.Drawing.Size(325, 93);
            this.layoutControlGroup55.Text = "Teamdaten";
            this.layoutControlItem218.Control = this.spinEdit12;
            this.layoutControlItem218.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem218.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem218.MinSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem218.Name = "layoutControlItemMinTeamParticipants";
            this.layoutControlItem218.Size = new System.Drawing.Size(154, 40);
            this.layoutControlItem218.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem218.Text = "Team: Mindestteilnehmer";
            this.layoutControlItem218.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem218.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem219.Control = this.spinEdit13;
            this.layoutControlItem219.FillControlToClientArea = false;
            this.layoutControlItem219.Location = new System.Drawing.Point(154, 23);
            this.layoutControlItem219.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem219.MinSize = new System.Drawing.Size(89, 40);
            this.layoutControlItem219.Name = "layoutControlItemMaxTeamParticpants";
            this.layoutControlItem219.Size = new System.Drawing.Size(161, 40);
            this.layoutControlItem219.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem219.Text = "Team: Max Teilnehmer";
            this.layoutControlItem219.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem219.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem220.Control = this.checkEdit23;
            this.layoutControlItem220.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem220.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItem220.MinSize = new System.Drawing.Size(110, 23);
            this.layoutControlItem220.Name = "layoutControlItemTeamdataUsage";
            this.layoutControlItem220.Size = new System.Drawing.Size(315, 23);
            this.layoutControlItem220.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem220.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem220.TextVisible = false;
            this.layoutControlItem221.Control = this.checkEdit30;
            this.layoutControlItem221.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem221.Location = new System.Drawing.Point(0, 63);
            this.layoutControlItem221.Name = "layoutControlItemAnmeldungErforderlich";
            this.layoutControlItem221.Size = new System.Drawing.Size(323, 23);
            this.layoutControlItem221.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem221.TextVisible = false;
            this.layoutControlItem222.Control = this.checkEdit29;
            this.layoutControlItem222.CustomizationFormText = "layoutControlItemPartialBooking";
            this.layoutControlItem222.Location = new System.Drawing.Point(0, 86);
            this.layoutControlItem222.Name = "layoutControlItemPartialBooking";
            this.layoutControlItem222.Size = new System.Drawing.Size(323, 23);
            this.layoutControlItem222.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem222.TextVisible = false;
            this.layoutControlItem223.Control = this.checkEdit26;
            this.layoutControlItem223.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem223.Location = new System.Drawing.Point(0, 109);
            this.layoutControlItem223.Name = "layoutControlItem";
            this.layoutControlItem223.Size = new System.Drawing.Size(323, 24);
            this.layoutControlItem223.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem223.TextVisible = false;
            this.layoutControlGroup56.CustomizationFormText = "Kursdefinition";
            this.layoutControlGroup56.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem224,
            this.layoutControlItem225,
            this.layoutControlItem226,
            this.layoutControlItem227,
            this.emptySpaceItem30,
            this.layoutControlItem228,
            this.layoutControlItem229,
            this.layoutControlItem230,
            this.layoutControlItem231,
            this.emptySpaceItem31,
            this.layoutControlItem232,
            this.layoutControlGroup57,
            this.layoutControlItem238});
            this.layoutControlGroup56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup56.Name = "layoutControlGroup11";
            this.layoutControlGroup56.Size = new System.Drawing.Size(274, 537);
            this.layoutControlGroup56.Text = "Kursdefinition";
            this.layoutControlItem224.Control = this.spinEdit17;
            this.layoutControlItem224.CustomizationFormText = "geplante Anzahl Kurseinheiten";
            this.layoutControlItem224.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem224.Name = "layoutControlItemCourseUnits";
            this.layoutControlItem224.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem224.Text = "geplante Anzahl Kurseinheiten";
            this.layoutControlItem224.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem224.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem225.Control = this.spinEdit19;
            this.layoutControlItem225.CustomizationFormText = "Kursdauer je Einheit (in Minuten)";
            this.layoutControlItem225.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem225.Name = "layoutControlItemDurationCourseUnits";
            this.layoutControlItem225.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem225.Text = "Kursdauer je Einheit (in Minuten)";
            this.layoutControlItem225.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem225.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem226.Control = this.colorEdit2;
            this.layoutControlItem226.CustomizationFormText = "Kursfarbe";
            this.layoutControlItem226.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem226.Name = "layoutControlItemCourseColor";
            this.layoutControlItem226.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem226.Text = "Kursfarbe";
            this.layoutControlItem226.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem226.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem227.Control = this.pictureEdit4;
            this.layoutControlItem227.CustomizationFormText = "layoutControlItemPic";
            this.layoutControlItem227.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem227.MaxSize = new System.Drawing.Size(90, 90);
            this.layoutControlItem227.MinSize = new System.Drawing.Size(80, 80);
            this.layoutControlItem227.Name = "layoutControlItemPic";
            this.layoutControlItem227.Size = new System.Drawing.Size(91, 86);
            this.layoutControlItem227.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem227.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem227.TextVisible = false;
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.CustomizationFormText = "emptySpaceItem13";
            this.emptySpaceItem30.Location = new System.Drawing.Point(238, 269);
            this.emptySpaceItem30.Name = "emptySpaceItem13";
            this.emptySpaceItem30.Size = new System.Drawing.Size(12, 112);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem228.Control = this.simpleButton25;
            this.layoutControlItem228.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem228.Location = new System.Drawing.Point(0, 355);
            this.layoutControlItem228.Name = "layoutControlItemBtnSubmitCourseIcon";
            this.layoutControlItem228.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem228.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem228.TextVisible = false;
            this.layoutControlItem229.Control = this.textEdit21;
            this.layoutControlItem229.CustomizationFormText = "abweichende Unterrichtseinheiten";
            this.layoutControlItem229.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem229.Name = "layoutControlItemCifferentCourseUnits";
            this.layoutControlItem229.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem229.Text = "abweichende Unterrichtseinheiten";
            this.layoutControlItem229.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem229.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem230.Control = this.pictureEdit3;
            this.layoutControlItem230.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItem230.Location = new System.Drawing.Point(91, 269);
            this.layoutControlItem230.Name = "layoutControlItemCourseIconHeaderImage";
            this.layoutControlItem230.Size = new System.Drawing.Size(147, 86);
            this.layoutControlItem230.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem230.TextVisible = false;
            this.layoutControlItem231.Control = this.simpleButton23;
            this.layoutControlItem231.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem231.Location = new System.Drawing.Point(91, 355);
            this.layoutControlItem231.Name = "layoutControlItemBtnSubmitKursIconHeader";
            this.layoutControlItem231.Size = new System.Drawing.Size(147, 26);
            this.layoutControlItem231.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem231.TextVisible = false;
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.CustomizationFormText = "emptySpaceItem14";
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 381);
            this.emptySpaceItem31.Name = "emptySpaceItem14";
            this.emptySpaceItem31.Size = new System.Drawing.Size(250, 112);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem232.Control = this.spinEdit14;
            this.layoutControlItem232.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem232.Name = "layoutControlItemLessonsPerDay";
            this.layoutControlItem232.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem232.Text = "Kursdauer in Minuten je UE";
            this.layoutControlItem232.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem232.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlGroup57.ExpandButtonVisible = true;
            this.layoutControlGroup57.Expanded = false;
            this.layoutControlGroup57.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem233,
            this.layoutControlItem234,
            this.layoutControlItem235,
            this.layoutControlItem236,
            this.layoutControlItem237});
            this.layoutControlGroup57.Location = new System.Drawing.Point(0, 240);
            this.layoutControlGroup57.Name = "layoutControlGroupTextFelder";
            this.layoutControlGroup57.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup57.Size = new System.Drawing.Size(250, 29);
            this.layoutControlGroup57.Text = "Textfelder";
            this.layoutControlItem233.Control = this.memoExEdit15;
            this.layoutControlItem233.CustomizationFormText = "Textbaustein Kurs (Report)";
            this.layoutControlItem233.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem233.Name = "layoutControlItemTextReport";
            this.layoutControlItem233.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem233.Text = "Textbaustein Kurs (Report)";
            this.layoutControlItem233.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem233.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem234.Control = this.memoExEdit14;
            this.layoutControlItem234.CustomizationFormText = "Textbaustein 2";
            this.layoutControlItem234.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem234.Name = "layoutControlItemTextbaustein1";
            this.layoutControlItem234.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem234.Text = "Textbaustein 1";
            this.layoutControlItem234.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem234.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem235.Control = this.memoExEdit13;
            this.layoutControlItem235.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItem235.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem235.Name = "layoutControlItemTextbaustein2";
            this.layoutControlItem235.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem235.Text = "Textbaustein 2";
            this.layoutControlItem235.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem235.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem236.Control = this.memoExEdit12;
            this.layoutControlItem236.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItem236.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem236.Name = "layoutControlItemTextbaustein3";
            this.layoutControlItem236.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem236.Text = "Textbaustein 3";
            this.layoutControlItem236.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem236.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem237.Control = this.memoExEdit11;
            this.layoutControlItem237.CustomizationFormText = "Textbaustein 4";
            this.layoutControlItem237.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem237.Name = "layoutControlItemTextbaustein4";
            this.layoutControlItem237.Size = new System.Drawing.Size(215, 40);
            this.layoutControlItem237.Text = "Textbaustein 4";
            this.layoutControlItem237.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem237.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem238.Control = this.textEdit19;
            this.layoutControlItem238.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem238.Name = "layoutControlItemUnderTitel";
            this.layoutControlItem238.Size = new System.Drawing.Size(250, 40);
            this.layoutControlItem238.Text = "evtl. Untertitel des Kursangebotes";
            this.layoutControlItem238.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem238.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlGroup58.CustomizationFormText = "layoutControlGroupVeranstalterInfo";
            this.layoutControlGroup58.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem239,
            this.layoutControlItem240});
            this.layoutControlGroup58.Location = new System.Drawing.Point(274, 293);
            this.layoutControlGroup58.Name = "layoutControlGroupVeranstalter";
            this.layoutControlGroup58.Size = new System.Drawing.Size(672, 70);
            this.layoutControlGroup58.Text = "Veranstalterinfo";
            this.layoutControlItem239.Control = this.lookUpEdit9;
            this.layoutControlItem239.CustomizationFormText = "Veranstalter";
            this.layoutControlItem239.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem239.Name = "layoutControlItemVeranstalter";
            this.layoutControlItem239.Size = new System.Drawing.Size(524, 26);
            this.layoutControlItem239.Text = "Veranstalter";
            this.layoutControlItem239.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem240.Control = this.simpleButton24;
            this.layoutControlItem240.CustomizationFormText = "layoutControlItem51";
            this.layoutControlItem240.Location = new System.Drawing.Point(524, 0);
            this.layoutControlItem240.Name = "layoutControlItemVeranstalterDelete";
            this.layoutControlItem240.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem240.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem240.TextVisible = false;
            this.layoutControlGroup59.CustomizationFormText = "Präventionsprizip (bei Anwendung  § 20 SGB )";
            this.layoutControlGroup59.ExpandButtonVisible = true;
            this.layoutControlGroup59.Expanded = false;
            this.layoutControlGroup59.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem241,
            this.layoutControlItem242,
            this.layoutControlItem243});
            this.layoutControlGroup59.Location = new System.Drawing.Point(274, 363);
            this.layoutControlGroup59.Name = "layoutControlGroupPraeventionAndBAMF";
            this.layoutControlGroup59.Size = new System.Drawing.Size(672, 29);
            this.layoutControlGroup59.Text = "Präventionsprizip (bei Anwendung  § 20 SGB ) | BAMF Integrationskurse";
            this.layoutControlItem241.Control = this.comboBoxEdit21;
            this.layoutControlItem241.CustomizationFormText = "Prinzip";
            this.layoutControlItem241.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem241.Name = "layoutControlItemPraeventionPrinzip";
            this.layoutControlItem241.Size = new System.Drawing.Size(660, 24);
            this.layoutControlItem241.Text = "Prinzip";
            this.layoutControlItem241.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem242.Control = this.comboBoxEdit20;
            this.layoutControlItem242.CustomizationFormText = "Kursart Integrationskurs";
            this.layoutControlItem242.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem242.Name = "layoutControlItemIntegrationskursArt";
            this.layoutControlItem242.Size = new System.Drawing.Size(660, 24);
            this.layoutControlItem242.Text = "Kursart Integrationskurs";
            this.layoutControlItem242.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem243.Control = this.comboBoxEdit19;
            this.layoutControlItem243.CustomizationFormText = "Kursabschnitt Integrationsart";
            this.layoutControlItem243.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem243.Name = "layoutControlItemIntegrationsKursabschnitt";
            this.layoutControlItem243.Size = new System.Drawing.Size(660, 24);
            this.layoutControlItem243.Text = "Kursabschnitt Integrationsart";
            this.layoutControlItem243.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlGroup60.CustomizationFormText = "Statistik Erweiterung";
            this.layoutControlGroup60.ExpandButtonVisible = true;
            this.layoutControlGroup60.Expanded = false;
            this.layoutControlGroup60.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem244});
            this.layoutControlGroup60.Location = new System.Drawing.Point(274, 392);
            this.layoutControlGroup60.Name = "layoutControlGroupStatistikErweiterung";
            this.layoutControlGroup60.Size = new System.Drawing.Size(672, 29);
            this.layoutControlGroup60.Text = "Statistik Erweiterung";
            this.layoutControlItem244.Control = this.spinEdit16;
            this.layoutControlItem244.CustomizationFormText = "Weitere Person(en) zählen";
            this.layoutControlItem244.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem244.Name = "layoutControlItem91";
            this.layoutControlItem244.Size = new System.Drawing.Size(404, 24);
            this.layoutControlItem244.Text = "Weitere Person(en) zählen";
            this.layoutControlItem244.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlGroup61.ExpandButtonVisible = true;
            this.layoutControlGroup61.Expanded = false;
            this.layoutControlGroup61.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem245,
            this.layoutControlItem246,
            this.layoutControlItem247});
            this.layoutControlGroup61.Location = new System.Drawing.Point(274, 421);
            this.layoutControlGroup61.Name = "layoutControlGroupPRedecessorGroup";
            this.layoutControlGroup61.Size = new System.Drawing.Size(672, 116);
            this.layoutControlGroup61.Text = "Vorgänger Kurse";
            this.layoutControlItem245.Control = this.lookUpEdit8;
            this.layoutControlItem245.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem245.Name = "layoutControlItemPredecessorList";
            this.layoutControlItem245.Size = new System.Drawing.Size(608, 26);
            this.layoutControlItem245.Text = "Kursauswahl";
            this.layoutControlItem245.TextSize = new System.Drawing.Size(197, 13);
            this.layoutControlItem246.Control = this.simpleButton22;
            this.layoutControlItem246.Location = new System.Drawing.Point(608, 0);
            this.layoutControlItem246.Name = "layoutControlItem3";
            this.layoutControlItem246.Size = new System.Drawing.Size(69, 26);
            this.layoutControlItem246.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem246.TextVisible = false;
            this.layoutControlItem247.Control = this.checkedListBoxControl8;
            this.layoutControlItem247.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem247.Name = "layoutControlItem2";
            this.layoutControlItem247.Size = new System.Drawing.Size(677, 60);
            this.layoutControlItem247.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem247.TextVisible = false;
            this.xtraTabPage14.Controls.Add(this.layoutControl15);
            this.xtraTabPage14.Name = "xtraTabPage14";
            this.xtraTabPage14.Size = new System.Drawing.Size(966, 557);
        }
    }
}

#pragma warning restore CS1591 // Fehlendes XML-Kommentar für öffentlich sichtbaren Typ oder Element
