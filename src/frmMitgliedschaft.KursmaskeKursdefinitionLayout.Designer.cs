namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponentPart12()
        {
            spinEdit7.StyleController = layoutControl3;
            spinEdit7.TabIndex = 39;
            spinEdit7.Visible = false;
            //
            // spinEdit8
            //
            spinEdit8.EditValue = decimal.Parse("45");
            spinEdit8.Location = new System.Drawing.Point(24, 100);
            spinEdit8.Name = "spinEdit8";
            spinEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit8.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            spinEdit8.Properties.MaxValue = decimal.Parse("1440");
            spinEdit8.Properties.MinValue = decimal.Parse("1");
            spinEdit8.Size = new System.Drawing.Size(269, 20);
            spinEdit8.StyleController = layoutControl3;
            spinEdit8.TabIndex = 4;
            //
            // checkEdit7
            //
            checkEdit7.Location = new System.Drawing.Point(309, 276);
            checkEdit7.Name = "checkEdit7";
            checkEdit7.Properties.Caption = "Zertifikats Überwachung";
            checkEdit7.Size = new System.Drawing.Size(644, 19);
            checkEdit7.StyleController = layoutControl3;
            checkEdit7.TabIndex = 38;
            checkEdit7.Visible = false;
            //
            // checkEdit8
            //
            checkEdit8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkEdit8.Location = new System.Drawing.Point(321, 84);
            checkEdit8.Name = "checkEdit8";
            checkEdit8.Properties.Caption = "keine Teilnehmerbegrenzung";
            checkEdit8.Size = new System.Drawing.Size(348, 19);
            checkEdit8.StyleController = layoutControl3;
            {
                var superToolTip1 = new DevExpress.Utils.SuperToolTip();
                var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
                var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem1.Text = "keine Teilnehmerbegrenzung";
                toolTipItem1.LeftIndent = 6;
                toolTipItem1.Text = "Dies umgeht die Prüfung, ob der Kurs voll ist.\r\n\r\n";
                superToolTip1.Items.Add(toolTipTitleItem1);
                superToolTip1.Items.Add(toolTipItem1);
                checkEdit8.SuperTip = superToolTip1;
            }
            checkEdit8.TabIndex = 10;
            checkEdit8.ToolTipController = toolTipController2;
            //
            // spinEdit9
            //
            spinEdit9.EditValue = decimal.Parse("0");
            spinEdit9.Location = new System.Drawing.Point(673, 60);
            spinEdit9.Name = "spinEdit9";
            spinEdit9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit9.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinEdit9.Properties.Mask.EditMask = "n0";
            spinEdit9.Size = new System.Drawing.Size(349, 20);
            spinEdit9.StyleController = layoutControl3;
            spinEdit9.TabIndex = 11;
            spinEdit9.ToolTipController = toolTipController2;
            //
            // lookUpEdit3
            //
            lookUpEdit3.Location = new System.Drawing.Point(522, 337);
            lookUpEdit3.Name = "lookUpEdit3";
            lookUpEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpEdit3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default) });
            lookUpEdit3.Properties.DisplayMember = "DisplayName";
            lookUpEdit3.Properties.ValueMember = "TNID";
            lookUpEdit3.Size = new System.Drawing.Size(365, 20);
            lookUpEdit3.StyleController = layoutControl3;
            lookUpEdit3.TabIndex = 115;
            //
            // spinEdit10
            //
            spinEdit10.EditValue = decimal.Parse("0");
            spinEdit10.Location = new System.Drawing.Point(321, 60);
            spinEdit10.MinimumSize = new System.Drawing.Size(50, 0);
            spinEdit10.Name = "spinEdit10";
            spinEdit10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spinEdit10.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            spinEdit10.Properties.Mask.EditMask = "n0";
            spinEdit10.Size = new System.Drawing.Size(348, 20);
            spinEdit10.StyleController = layoutControl3;
            spinEdit10.TabIndex = 9;
            spinEdit10.ToolTipController = toolTipController2;
            //
            // checkEdit9
            //
            checkEdit9.Location = new System.Drawing.Point(321, 130);
            checkEdit9.Name = "checkEdit9";
            checkEdit9.Properties.Caption = "Teilbuchung möglich";
            checkEdit9.Size = new System.Drawing.Size(348, 19);
            checkEdit9.StyleController = layoutControl3;
            {
                var superToolTip2 = new DevExpress.Utils.SuperToolTip();
                var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
                var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem2.Text = "Teilbuchung möglich";
                toolTipItem2.LeftIndent = 6;
                superToolTip2.Items.Add(toolTipTitleItem2);
                superToolTip2.Items.Add(toolTipItem2);
                checkEdit9.SuperTip = superToolTip2;
            }
            checkEdit9.TabIndex = 13;
            //
            // checkEdit10
            //
            checkEdit10.Location = new System.Drawing.Point(321, 107);
            checkEdit10.Name = "checkEdit10";
            checkEdit10.Properties.Caption = "Anmeldung erforderlich";
            checkEdit10.Size = new System.Drawing.Size(348, 19);
            checkEdit10.StyleController = layoutControl3;
            {
                var superToolTip3 = new DevExpress.Utils.SuperToolTip();
                var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
                var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem3.Text = "Anmeldung erforderlich";
                toolTipItem3.LeftIndent = 6;
                toolTipItem3.Text = "Derzeit ohne Funktion\r\n\r\n";
                superToolTip3.Items.Add(toolTipTitleItem3);
                superToolTip3.Items.Add(toolTipItem3);
                checkEdit10.SuperTip = superToolTip3;
            }
            checkEdit10.TabIndex = 1;
            //
            // comboBoxEdit8
            //
            comboBoxEdit8.EditValue = "keine Überbuchung";
            comboBoxEdit8.Location = new System.Drawing.Point(321, 216);
            comboBoxEdit8.Name = "comboBoxEdit8";
            comboBoxEdit8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comboBoxEdit8.Properties.Items.AddRange(new object[] { "keine Überbuchung", "Kurs splitten", "Kurs überbuchen" });
            comboBoxEdit8.Size = new System.Drawing.Size(701, 20);
            comboBoxEdit8.StyleController = layoutControl3;
            {
                var superToolTip4 = new DevExpress.Utils.SuperToolTip();
                var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
                var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem4.Text = "Überbuchungsregel";
                toolTipItem4.LeftIndent = 6;
                superToolTip4.Items.Add(toolTipTitleItem4);
                superToolTip4.Items.Add(toolTipItem4);
                comboBoxEdit8.SuperTip = superToolTip4;
            }
            comboBoxEdit8.TabIndex = 2;
            comboBoxEdit8.ToolTipController = toolTipController2;
            //
            // colorEdit1
            //
            colorEdit1.EditValue = System.Drawing.Color.Empty;
            colorEdit1.Location = new System.Drawing.Point(24, 220);
            colorEdit1.Name = "colorEdit1";
            colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            colorEdit1.Properties.NullColor = System.Drawing.Color.Empty;
            colorEdit1.Size = new System.Drawing.Size(269, 20);
            colorEdit1.StyleController = layoutControl3;
            colorEdit1.TabIndex = 3;
            //
            // layoutControlGroup15
            //
            layoutControlGroup15.CustomizationFormText = "Root";
            layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup15.GroupBordersVisible = false;
            layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup16, layoutControlGroup17, layoutControlGroup19, layoutControlGroup21, layoutControlGroup22, layoutControlGroup23, layoutControlGroup24 });
            layoutControlGroup15.Name = "Root";
            layoutControlGroup15.Size = new System.Drawing.Size(1046, 540);
            layoutControlGroup15.TextVisible = false;
            //
            // layoutControlGroup16
            //
            layoutControlGroup16.CustomizationFormText = "Teilnehmerzertifikate";
            layoutControlGroup16.ExpandButtonVisible = true;
            layoutControlGroup16.Expanded = false;
            layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem64, layoutControlItem65, layoutControlItem66, layoutControlItem67 });
            layoutControlGroup16.Location = new System.Drawing.Point(297, 264);
            layoutControlGroup16.Name = "layoutControlGroupCertificate";
            layoutControlGroup16.Size = new System.Drawing.Size(729, 29);
            layoutControlGroup16.Text = "Teilnehmerzertifikate";
            //
            // layoutControlItem64
            //
            layoutControlItem64.Control = checkEdit7;
            layoutControlItem64.CustomizationFormText = "layoutControlItem18";
            layoutControlItem64.Location = new System.Drawing.Point(0, 0);
            layoutControlItem64.Name = "layoutControlItemUseCertificate";
            layoutControlItem64.Size = new System.Drawing.Size(648, 23);
            layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem64.TextVisible = false;
            //
            // layoutControlItem65
            //
            layoutControlItem65.Control = spinEdit7;
            layoutControlItem65.CustomizationFormText = "Min. Teilnahme für Zertifikat";
            layoutControlItem65.Location = new System.Drawing.Point(0, 23);
            layoutControlItem65.Name = "layoutControlItemCertificateMinDates";
            layoutControlItem65.Size = new System.Drawing.Size(648, 24);
            layoutControlItem65.Text = "Min. Teilnahme für Zertifikat";
            layoutControlItem65.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem66
            //
            layoutControlItem66.Control = textEdit7;
            layoutControlItem66.CustomizationFormText = "Credit Points";
            layoutControlItem66.Location = new System.Drawing.Point(0, 47);
            layoutControlItem66.Name = "layoutControlItemCreditPoints";
            layoutControlItem66.Size = new System.Drawing.Size(648, 24);
            layoutControlItem66.Text = "Credit Points";
            layoutControlItem66.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem67
            //
            layoutControlItem67.Control = checkEdit2;
            layoutControlItem67.Location = new System.Drawing.Point(0, 71);
            layoutControlItem67.Name = "layoutControlItem6";
            layoutControlItem67.Size = new System.Drawing.Size(648, 23);
            layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem67.TextVisible = false;
            //
            // layoutControlGroup17
            //
            layoutControlGroup17.CustomizationFormText = "Kursauslastung";
            layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem68, layoutControlItem69, layoutControlItem70, layoutControlItem71, layoutControlItem72, layoutControlItem73, layoutControlItem74, layoutControlGroup18, layoutControlItem78, layoutControlItem79, layoutControlItem80 });
            layoutControlGroup17.Location = new System.Drawing.Point(297, 0);
            layoutControlGroup17.Name = "layoutControlGroup10";
            layoutControlGroup17.Size = new System.Drawing.Size(729, 264);
            layoutControlGroup17.Text = "Kursauslastung";
            //
            // layoutControlItem68
            //
            layoutControlItem68.Control = comboBoxEdit8;
            layoutControlItem68.CustomizationFormText = "Überbuchungsregel";
            layoutControlItem68.Location = new System.Drawing.Point(0, 156);
            layoutControlItem68.Name = "layoutControlItemOverBookingChooser";
            layoutControlItem68.Size = new System.Drawing.Size(705, 40);
            layoutControlItem68.Text = "Überbuchungsregel";
            layoutControlItem68.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem68.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem69
            //
            layoutControlItem69.Control = checkEdit8;
            layoutControlItem69.CustomizationFormText = "layoutControlItem15";
            layoutControlItem69.Location = new System.Drawing.Point(0, 40);
            layoutControlItem69.Name = "layoutControlItemTeilnehmerLimitActivation";
            layoutControlItem69.Size = new System.Drawing.Size(352, 23);
            layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem69.TextVisible = false;
            //
            // layoutControlItem70
            //
            layoutControlItem70.Control = spinEdit10;
            layoutControlItem70.CustomizationFormText = "Mindestteilnehmer";
            layoutControlItem70.Location = new System.Drawing.Point(0, 0);
            layoutControlItem70.Name = "layoutControlItemMinParticipants";
            layoutControlItem70.Size = new System.Drawing.Size(352, 40);
            layoutControlItem70.Text = "Mindestteilnehmer";
            layoutControlItem70.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem70.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem71
            //
            layoutControlItem71.Control = spinEdit9;
            layoutControlItem71.CustomizationFormText = "Maximale Teilnehmer";
            layoutControlItem71.Location = new System.Drawing.Point(352, 0);
            layoutControlItem71.Name = "layoutControlItemMaxParticipants";
            layoutControlItem71.Size = new System.Drawing.Size(353, 40);
            layoutControlItem71.Text = "Maximale Teilnehmer";
            layoutControlItem71.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem71.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem72
            //
            layoutControlItem72.Control = checkEdit5;
            layoutControlItem72.CustomizationFormText = "layoutControlItem62";
            layoutControlItem72.Location = new System.Drawing.Point(0, 133);
            layoutControlItem72.Name = "layoutControlItemProlongueCourse";
            layoutControlItem72.Size = new System.Drawing.Size(352, 23);
            layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem72.TextVisible = false;
            //
            // layoutControlItem73
            //
            layoutControlItem73.Control = spinEdit4;
            layoutControlItem73.CustomizationFormText = "Anmeldeschluss in Tagen vor Kursstart";
            layoutControlItem73.Location = new System.Drawing.Point(0, 196);
            layoutControlItem73.Name = "layoutControlItemAnmeldeschluss";
            layoutControlItem73.Size = new System.Drawing.Size(705, 24);
            layoutControlItem73.Text = "Anmeldeschluss in Tagen vor Kursstart";
            layoutControlItem73.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem74
            //
            layoutControlItem74.Control = checkEdit4;
            layoutControlItem74.CustomizationFormText = "layoutControlItem86";
            layoutControlItem74.Location = new System.Drawing.Point(352, 133);
            layoutControlItem74.Name = "layoutControlItemIsGroupable";
            layoutControlItem74.Size = new System.Drawing.Size(353, 23);
            layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem74.TextVisible = false;
            //
            // layoutControlGroup18
            //
            layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem75, layoutControlItem76, layoutControlItem77 });
            layoutControlGroup18.Location = new System.Drawing.Point(352, 40);
            layoutControlGroup18.Name = "layoutControlGroupTeamdata";
            layoutControlGroup18.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup18.Size = new System.Drawing.Size(353, 93);
            layoutControlGroup18.Text = "Teamdaten";
            //
            // layoutControlItem75
            //
            layoutControlItem75.Control = spinEdit1;
            layoutControlItem75.Location = new System.Drawing.Point(0, 23);
            layoutControlItem75.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem75.MinSize = new System.Drawing.Size(89, 40);
            layoutControlItem75.Name = "layoutControlItemMinTeamParticipants";
            layoutControlItem75.Size = new System.Drawing.Size(168, 40);
            layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem75.Text = "Team: Mindestteilnehmer";
            layoutControlItem75.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem75.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem76
            //
            layoutControlItem76.Control = spinEdit2;
            layoutControlItem76.FillControlToClientArea = false;
            layoutControlItem76.Location = new System.Drawing.Point(168, 23);
            layoutControlItem76.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem76.MinSize = new System.Drawing.Size(89, 40);
            layoutControlItem76.Name = "layoutControlItemMaxTeamParticpants";
            layoutControlItem76.Size = new System.Drawing.Size(175, 40);
            layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem76.Text = "Team: Max Teilnehmer";
            layoutControlItem76.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem76.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem77
            //
            layoutControlItem77.Control = checkEdit3;
            layoutControlItem77.Location = new System.Drawing.Point(0, 0);
            layoutControlItem77.MaxSize = new System.Drawing.Size(0, 23);
            layoutControlItem77.MinSize = new System.Drawing.Size(110, 23);
            layoutControlItem77.Name = "layoutControlItemTeamdataUsage";
            layoutControlItem77.Size = new System.Drawing.Size(343, 23);
            layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem77.TextVisible = false;
            //
            // layoutControlItem78
            //
            layoutControlItem78.Control = checkEdit10;
            layoutControlItem78.CustomizationFormText = "layoutControlItem12";
            layoutControlItem78.Location = new System.Drawing.Point(0, 63);
            layoutControlItem78.Name = "layoutControlItemAnmeldungErforderlich";
            layoutControlItem78.Size = new System.Drawing.Size(352, 23);
            layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem78.TextVisible = false;
            //
            // layoutControlItem79
            //
            layoutControlItem79.Control = checkEdit9;
            layoutControlItem79.CustomizationFormText = "layoutControlItemPartialBooking";
            layoutControlItem79.Location = new System.Drawing.Point(0, 86);
            layoutControlItem79.Name = "layoutControlItemPartialBooking";
            layoutControlItem79.Size = new System.Drawing.Size(352, 23);
            layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem79.TextVisible = false;
            //
            // layoutControlItem80
            //
            layoutControlItem80.Control = checkEdit6;
            layoutControlItem80.CustomizationFormText = "layoutControlItem63";
            layoutControlItem80.Location = new System.Drawing.Point(0, 109);
            layoutControlItem80.Name = "layoutControlItem";
            layoutControlItem80.Size = new System.Drawing.Size(352, 24);
            layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem80.TextVisible = false;
            //
            // layoutControlGroup19
            //
            layoutControlGroup19.CustomizationFormText = "Kursdefinition";
            layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem81, layoutControlItem82, layoutControlItem83, layoutControlItem84, emptySpaceItem13, layoutControlItem85, layoutControlItem86, layoutControlItem87, layoutControlItem88, emptySpaceItem14, layoutControlItem89, layoutControlGroup20, layoutControlItem95 });
            layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup19.Name = "layoutControlGroup11";
            layoutControlGroup19.Size = new System.Drawing.Size(297, 520);
            layoutControlGroup19.Text = "Kursdefinition";
            //
            // layoutControlItem81
            //
            layoutControlItem81.Control = spinEdit6;
            layoutControlItem81.CustomizationFormText = "geplante Anzahl Kurseinheiten";
            layoutControlItem81.Location = new System.Drawing.Point(0, 0);
            layoutControlItem81.Name = "layoutControlItemCourseUnits";
            layoutControlItem81.Size = new System.Drawing.Size(273, 40);
            layoutControlItem81.Text = "geplante Anzahl Kurseinheiten";
            layoutControlItem81.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem81.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem82
            //
            layoutControlItem82.Control = spinEdit8;
            layoutControlItem82.CustomizationFormText = "Kursdauer je Einheit (in Minuten)";
            layoutControlItem82.Location = new System.Drawing.Point(0, 40);
            layoutControlItem82.Name = "layoutControlItemDurationCourseUnits";
            layoutControlItem82.Size = new System.Drawing.Size(273, 40);
            layoutControlItem82.Text = "Kursdauer je Einheit (in Minuten)";
            layoutControlItem82.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem82.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem83
            //
            layoutControlItem83.Control = colorEdit1;
            layoutControlItem83.CustomizationFormText = "Kursfarbe";
            layoutControlItem83.Location = new System.Drawing.Point(0, 160);
            layoutControlItem83.Name = "layoutControlItemCourseColor";
            layoutControlItem83.Size = new System.Drawing.Size(273, 40);
            layoutControlItem83.Text = "Kursfarbe";
            layoutControlItem83.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem83.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem84
            //
            layoutControlItem84.Control = pictureEdit2;
            layoutControlItem84.CustomizationFormText = "layoutControlItemPic";
            layoutControlItem84.Location = new System.Drawing.Point(0, 269);
            layoutControlItem84.MaxSize = new System.Drawing.Size(90, 90);
            layoutControlItem84.MinSize = new System.Drawing.Size(80, 80);
            layoutControlItem84.Name = "layoutControlItemPic";
            layoutControlItem84.Size = new System.Drawing.Size(91, 82);
            layoutControlItem84.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem84.TextVisible = false;
            //
            // emptySpaceItem13
            //
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.CustomizationFormText = "emptySpaceItem13";
            emptySpaceItem13.Location = new System.Drawing.Point(260, 269);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new System.Drawing.Size(13, 108);
            emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem85
            //
            layoutControlItem85.Control = btnBildauswählen;
            layoutControlItem85.CustomizationFormText = "layoutControlItem6";
            layoutControlItem85.Location = new System.Drawing.Point(0, 351);
            layoutControlItem85.Name = "layoutControlItemBtnSubmitCourseIcon";
            layoutControlItem85.Size = new System.Drawing.Size(91, 26);
            layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem85.TextVisible = false;
            //
            // layoutControlItem86
            //
            layoutControlItem86.Control = textEdit8;
            layoutControlItem86.CustomizationFormText = "abweichende Unterrichtseinheiten";
            layoutControlItem86.Location = new System.Drawing.Point(0, 80);
            layoutControlItem86.Name = "layoutControlItemCifferentCourseUnits";
            layoutControlItem86.Size = new System.Drawing.Size(273, 40);
            layoutControlItem86.Text = "abweichende Unterrichtseinheiten";
            layoutControlItem86.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem86.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem87
            //
            layoutControlItem87.Control = pictureEdit1;
            layoutControlItem87.CustomizationFormText = "layoutControlItem37";
            layoutControlItem87.Location = new System.Drawing.Point(91, 269);
            layoutControlItem87.Name = "layoutControlItemCourseIconHeaderImage";
            layoutControlItem87.Size = new System.Drawing.Size(169, 82);
            layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem87.TextVisible = false;
            //
            // layoutControlItem88
            //
            layoutControlItem88.Control = btnHeaderBildhinterlegen;
            layoutControlItem88.CustomizationFormText = "layoutControlItem38";
            layoutControlItem88.Location = new System.Drawing.Point(91, 351);
            layoutControlItem88.Name = "layoutControlItemBtnSubmitKursIconHeader";
            layoutControlItem88.Size = new System.Drawing.Size(169, 26);
            layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem88.TextVisible = false;
            //
            // emptySpaceItem14
            //
            emptySpaceItem14.AllowHotTrack = false;
            emptySpaceItem14.CustomizationFormText = "emptySpaceItem14";
            emptySpaceItem14.Location = new System.Drawing.Point(0, 377);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new System.Drawing.Size(273, 99);
            emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem89
            //
            layoutControlItem89.Control = spinEdit3;
            layoutControlItem89.Location = new System.Drawing.Point(0, 120);
            layoutControlItem89.Name = "layoutControlItemLessonsPerDay";
            layoutControlItem89.Size = new System.Drawing.Size(273, 40);
            layoutControlItem89.Text = "Kursdauer in Minuten je UE";
            layoutControlItem89.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem89.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlGroup20
            //
            layoutControlGroup20.ExpandButtonVisible = true;
            layoutControlGroup20.Expanded = false;
            layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem90, layoutControlItem91, layoutControlItem92, layoutControlItem93, layoutControlItem94 });
            layoutControlGroup20.Location = new System.Drawing.Point(0, 240);
            layoutControlGroup20.Name = "layoutControlGroupTextFelder";
            layoutControlGroup20.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup20.Size = new System.Drawing.Size(273, 29);
            layoutControlGroup20.Text = "Textfelder";
            //
            // layoutControlItem90
            //
            layoutControlItem90.Control = memoExEdit10;
            layoutControlItem90.CustomizationFormText = "Textbaustein Kurs (Report)";
            layoutControlItem90.Location = new System.Drawing.Point(0, 0);
            layoutControlItem90.Name = "layoutControlItemTextReport";
            layoutControlItem90.Size = new System.Drawing.Size(215, 40);
            layoutControlItem90.Text = "Textbaustein Kurs (Report)";
            layoutControlItem90.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem90.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem91
            //
            layoutControlItem91.Control = memoExEdit9;
            layoutControlItem91.CustomizationFormText = "Textbaustein 2";
            layoutControlItem91.Location = new System.Drawing.Point(0, 40);
            layoutControlItem91.Name = "layoutControlItemTextbaustein1";
            layoutControlItem91.Size = new System.Drawing.Size(215, 40);
            layoutControlItem91.Text = "Textbaustein 1";
            layoutControlItem91.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem91.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem92
            //
            layoutControlItem92.Control = memoExEdit8;
            layoutControlItem92.CustomizationFormText = "Textbaustein 3";
            layoutControlItem92.Location = new System.Drawing.Point(0, 80);
            layoutControlItem92.Name = "layoutControlItemTextbaustein2";
            layoutControlItem92.Size = new System.Drawing.Size(215, 40);
            layoutControlItem92.Text = "Textbaustein 2";
            layoutControlItem92.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem92.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem93
            //
            layoutControlItem93.Control = memoExEdit7;
            layoutControlItem93.CustomizationFormText = "Textbaustein 3";
            layoutControlItem93.Location = new System.Drawing.Point(0, 120);
            layoutControlItem93.Name = "layoutControlItemTextbaustein3";
            layoutControlItem93.Size = new System.Drawing.Size(215, 40);
            layoutControlItem93.Text = "Textbaustein 3";
            layoutControlItem93.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem93.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem94
            //
            layoutControlItem94.Control = memoExEdit6;
            layoutControlItem94.CustomizationFormText = "Textbaustein 4";
            layoutControlItem94.Location = new System.Drawing.Point(0, 160);
            layoutControlItem94.Name = "layoutControlItemTextbaustein4";
            layoutControlItem94.Size = new System.Drawing.Size(215, 40);
            layoutControlItem94.Text = "Textbaustein 4";
            layoutControlItem94.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem94.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem95
            //
            layoutControlItem95.Control = textEdit6;
            layoutControlItem95.Location = new System.Drawing.Point(0, 200);
            layoutControlItem95.Name = "layoutControlItemUnderTitel";
            layoutControlItem95.Size = new System.Drawing.Size(273, 40);
            layoutControlItem95.Text = "evtl. Untertitel des Kursangebotes";
            layoutControlItem95.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem95.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlGroup21
            //
            layoutControlGroup21.CustomizationFormText = "layoutControlGroupVeranstalterInfo";
            layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem96, layoutControlItem97 });
            layoutControlGroup21.Location = new System.Drawing.Point(297, 293);
            layoutControlGroup21.Name = "layoutControlGroupVeranstalter";
            layoutControlGroup21.Size = new System.Drawing.Size(729, 70);
            layoutControlGroup21.Text = "Veranstalterinfo";
            //
            // layoutControlItem96
            //
            layoutControlItem96.Control = lookUpEdit3;
            layoutControlItem96.CustomizationFormText = "Veranstalter";
            layoutControlItem96.Location = new System.Drawing.Point(0, 0);
            layoutControlItem96.Name = "layoutControlItemVeranstalter";
            layoutControlItem96.Size = new System.Drawing.Size(570, 26);
            layoutControlItem96.Text = "Veranstalter";
            layoutControlItem96.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem97
            //
            layoutControlItem97.Control = btnlöschen;
            layoutControlItem97.CustomizationFormText = "layoutControlItem51";
            layoutControlItem97.Location = new System.Drawing.Point(570, 0);
            layoutControlItem97.Name = "layoutControlItemVeranstalterDelete";
            layoutControlItem97.Size = new System.Drawing.Size(135, 26);
            layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem97.TextVisible = false;
            //
            // layoutControlGroup22
            //
            layoutControlGroup22.CustomizationFormText = "Präventionsprizip (bei Anwendung  § 20 SGB )";
            layoutControlGroup22.ExpandButtonVisible = true;
            layoutControlGroup22.Expanded = false;
            layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem98, layoutControlItem99, layoutControlItem100 });
            layoutControlGroup22.Location = new System.Drawing.Point(297, 363);
            layoutControlGroup22.Name = "layoutControlGroupPraeventionAndBAMF";
            layoutControlGroup22.Size = new System.Drawing.Size(729, 29);
            layoutControlGroup22.Text = "Präventionsprizip (bei Anwendung  § 20 SGB ) | BAMF Integrationskurse";
            //
            // layoutControlItem98
            //
            layoutControlItem98.Control = comboBoxEdit7;
            layoutControlItem98.CustomizationFormText = "Prinzip";
            layoutControlItem98.Location = new System.Drawing.Point(0, 0);
            layoutControlItem98.Name = "layoutControlItemPraeventionPrinzip";
            layoutControlItem98.Size = new System.Drawing.Size(660, 24);
            layoutControlItem98.Text = "Prinzip";
            layoutControlItem98.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem99
            //
            layoutControlItem99.Control = comboBoxEdit6;
            layoutControlItem99.CustomizationFormText = "Kursart Integrationskurs";
            layoutControlItem99.Location = new System.Drawing.Point(0, 24);
            layoutControlItem99.Name = "layoutControlItemIntegrationskursArt";
            layoutControlItem99.Size = new System.Drawing.Size(660, 24);
            layoutControlItem99.Text = "Kursart Integrationskurs";
            layoutControlItem99.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem100
            //
            layoutControlItem100.Control = comboBoxEdit5;
            layoutControlItem100.CustomizationFormText = "Kursabschnitt Integrationsart";
            layoutControlItem100.Location = new System.Drawing.Point(0, 48);
            layoutControlItem100.Name = "layoutControlItemIntegrationsKursabschnitt";
            layoutControlItem100.Size = new System.Drawing.Size(660, 24);
            layoutControlItem100.Text = "Kursabschnitt Integrationsart";
            layoutControlItem100.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlGroup23
            //
            layoutControlGroup23.CustomizationFormText = "Statistik Erweiterung";
            layoutControlGroup23.ExpandButtonVisible = true;
            layoutControlGroup23.Expanded = false;
            layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem101 });
            layoutControlGroup23.Location = new System.Drawing.Point(297, 392);
            layoutControlGroup23.Name = "layoutControlGroupStatistikErweiterung";
            layoutControlGroup23.Size = new System.Drawing.Size(729, 29);
            layoutControlGroup23.Text = "Statistik Erweiterung";
            //
            // layoutControlItem101
            //
            layoutControlItem101.Control = spinEdit5;
            layoutControlItem101.CustomizationFormText = "Weitere Person(en) zählen";
            layoutControlItem101.Location = new System.Drawing.Point(0, 0);
            layoutControlItem101.Name = "layoutControlItem91";
            layoutControlItem101.Size = new System.Drawing.Size(404, 24);
            layoutControlItem101.Text = "Weitere Person(en) zählen";
            layoutControlItem101.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlGroup24
            //
            layoutControlGroup24.ExpandButtonVisible = true;
            layoutControlGroup24.Expanded = false;
            layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem102, layoutControlItem103, layoutControlItem104 });
            layoutControlGroup24.Location = new System.Drawing.Point(297, 421);
            layoutControlGroup24.Name = "layoutControlGroupPRedecessorGroup";
            layoutControlGroup24.Size = new System.Drawing.Size(729, 99);
            layoutControlGroup24.Text = "Vorgänger Kurse";
            //
            // layoutControlItem102
            //
            layoutControlItem102.Control = lookUpEdit2;
            layoutControlItem102.Location = new System.Drawing.Point(0, 0);
            layoutControlItem102.Name = "layoutControlItemPredecessorList";
            layoutControlItem102.Size = new System.Drawing.Size(608, 26);
            layoutControlItem102.Text = "Kursauswahl";
            layoutControlItem102.TextSize = new System.Drawing.Size(197, 13);
            //
            // layoutControlItem103
            //
            layoutControlItem103.Control = btnHinzufügen;
            layoutControlItem103.Location = new System.Drawing.Point(608, 0);
            layoutControlItem103.Name = "layoutControlItem3";
            layoutControlItem103.Size = new System.Drawing.Size(69, 26);
            layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem103.TextVisible = false;
            //
            // layoutControlItem104
            //
            layoutControlItem104.Control = checkedListBoxControl1;
            layoutControlItem104.Location = new System.Drawing.Point(0, 26);
            layoutControlItem104.Name = "layoutControlItem2";
            layoutControlItem104.Size = new System.Drawing.Size(677, 60);
            layoutControlItem104.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem104.TextVisible = false;
            //
            // xtraTabPage3
            //
            xtraTabPage3.Controls.Add(layoutControl4);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1046, 540);
            {
                var superToolTip5 = new DevExpress.Utils.SuperToolTip();
                var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
                var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
                toolTipTitleItem5.Text = "Preisgestaltung";
                toolTipItem5.LeftIndent = 6;
                toolTipItem5.Text = "Definieren Sie hier die Preise für Ihre Kurse und die Umsatzsteuersätze.\r\n\r\nZusatzbeträge und Kosten je Einzelstunde lassen sich abbilden\r\n\r\n\r\n";
                superToolTip5.Items.Add(toolTipTitleItem5);
                superToolTip5.Items.Add(toolTipItem5);
                xtraTabPage3.SuperTip = superToolTip5;
            }
            xtraTabPage3.Text = "Preisgestaltung";
            //
            // layoutControl4
            //
            layoutControl4.Controls.Add(btnWeiterePreisekonfigurieren);
            layoutControl4.Controls.Add(checkEdit11);
            layoutControl4.Controls.Add(textEdit9);
            layoutControl4.Controls.Add(textEdit10);
            layoutControl4.Controls.Add(textEdit11);
            layoutControl4.Controls.Add(checkEdit12);
            layoutControl4.Controls.Add(btnPreisanpassung);
            layoutControl4.Controls.Add(checkEdit13);
            layoutControl4.Controls.Add(textEdit12);
            layoutControl4.Controls.Add(textEdit13);
            layoutControl4.Controls.Add(controlNavigator3);
            layoutControl4.Controls.Add(gridControl2);
            layoutControl4.Controls.Add(comboBoxEdit9);
            layoutControl4.Controls.Add(comboBoxEdit10);
            layoutControl4.Controls.Add(textEdit14);
            layoutControl4.Controls.Add(checkEdit14);
            layoutControl4.Controls.Add(calcEdit1);
            layoutControl4.Controls.Add(calcEdit2);
            layoutControl4.Controls.Add(calcEdit3);
            layoutControl4.Controls.Add(calcEdit4);
            layoutControl4.Controls.Add(calcEdit5);
            layoutControl4.Controls.Add(checkEdit15);
        }
    }
}
