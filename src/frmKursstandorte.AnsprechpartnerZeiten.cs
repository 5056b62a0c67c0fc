/*
 * Sets up the form's coordinate editors, icon labels with tooltips, and the contact and
 * opening-hours grids, and attaches their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace MITETOR {
    public partial class frmKursstandorte : XtraForm {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKursstandorte));
            calcEditLongitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            calcEditLongitude.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcEditLongitude.Properties.Precision = 9;
            this.calcEditLongitude.Size = new System.Drawing.Size(171, 20);
            this.calcEditLongitude.StyleController = this.layoutControlRoot;
            this.calcEditLongitude.TabIndex = 123;
            // 
            // calcEditLatitude
            // 
            this.calcEditLatitude.Location = new System.Drawing.Point(256, 557);
            this.calcEditLatitude.Name = "calcEditLatitude";

            calcEditLatitude.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            calcEditLatitude.Properties.Mask.UseMaskAsDisplayFormat = true;
            calcEditLatitude.Properties.Precision = 9;
            this.calcEditLatitude.Size = new System.Drawing.Size(171, 20);
            this.calcEditLatitude.StyleController = this.layoutControlRoot;
            this.calcEditLatitude.TabIndex = 122;
            // 
            // lblSortierung
            // 
            this.lblSortierung.AllowHtmlString = true;
            this.lblSortierung.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSortierung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSortierung.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblSortierung.ImageOptions.SvgImage");
            this.lblSortierung.Location = new System.Drawing.Point(12, 601);
            
            this.lblSortierung.MinimumSize = new System.Drawing.Size(40, 40);
            this.lblSortierung.Name = "lblSortierung";
            this.lblSortierung.Size = new System.Drawing.Size(40, 40);
            this.lblSortierung.StyleController = this.layoutControlRoot;
            SuperToolTip sorttip1 = new SuperToolTip();
            ToolTipTitleItem sortTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem sortTipItem1 = new ToolTipItem();

            sortTipTitleItem1.Text = "Sortierung";
            sortTipItem1.LeftIndent = 6;
            sortTipItem1.Text = "Öffnet den Editor für die Sortierreihenfolge. ";
            sorttip1.Items.Add(sortTipTitleItem1);
            sorttip1.Items.Add(sortTipItem1);

            this.lblSortierung.SuperTip = sorttip1;
            this.lblSortierung.TabIndex = 56;
            this.lblSortierung.Click += new System.EventHandler(this.lblSortierung_Click);
            // 
            // lblDeleteStandort
            // 
            this.lblDeleteStandort.AllowHtmlString = true;
            this.lblDeleteStandort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDeleteStandort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeleteStandort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblDeleteStandort.ImageOptions.SvgImage");
            this.lblDeleteStandort.Location = new System.Drawing.Point(12, 109);
            this.lblDeleteStandort.Name = "lblDeleteStandort";
            this.lblDeleteStandort.Size = new System.Drawing.Size(30, 30);
            this.lblDeleteStandort.StyleController = this.layoutControlRoot;
            this.lblDeleteStandort.TabIndex = 55;
            this.lblDeleteStandort.ToolTip = "Löscht den ausgewählten Standort";
            this.lblDeleteStandort.Click += new System.EventHandler(this.lblDeleteStandort_Click);
            // 
            // lblDeleteRaum
            // 
            this.lblDeleteRaum.AllowHtmlString = true;
            this.lblDeleteRaum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDeleteRaum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeleteRaum.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblDeleteRaum.ImageOptions.SvgImage");
            this.lblDeleteRaum.Location = new System.Drawing.Point(530, 73);
            this.lblDeleteRaum.Name = "lblDeleteRaum";
            this.lblDeleteRaum.Size = new System.Drawing.Size(30, 30);
            this.lblDeleteRaum.StyleController = this.layoutControlRoot;
            this.lblDeleteRaum.TabIndex = 54;
            this.lblDeleteRaum.ToolTip = "Löscht den ausgewählten Raum";
            this.lblDeleteRaum.Click += new System.EventHandler(this.lblDeleteRaum_Click);
            // 
            // lblNewRoom
            // 
            this.lblNewRoom.AllowHtmlString = true;
            this.lblNewRoom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNewRoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNewRoom.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblNewRoom.ImageOptions.SvgImage");
            this.lblNewRoom.Location = new System.Drawing.Point(462, 73);
            this.lblNewRoom.Name = "lblNewRoom";
            this.lblNewRoom.Size = new System.Drawing.Size(30, 30);
            this.lblNewRoom.StyleController = this.layoutControlRoot;
            this.lblNewRoom.TabIndex = 53;
            this.lblNewRoom.ToolTip = "Erzeugt einen neuen neuen Raum";
            this.lblNewRoom.Click += new System.EventHandler(this.lblNewRoom_Click);
            // 
            // lblSaveRaum
            // 
            this.lblSaveRaum.AllowHtmlString = true;
            this.lblSaveRaum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSaveRaum.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveRaum.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblSaveRaum.ImageOptions.SvgImage");
            this.lblSaveRaum.Location = new System.Drawing.Point(496, 73);
            this.lblSaveRaum.Name = "lblSaveRaum";
            this.lblSaveRaum.Size = new System.Drawing.Size(30, 30);
            this.lblSaveRaum.StyleController = this.layoutControlRoot;
            this.lblSaveRaum.TabIndex = 52;
            this.lblSaveRaum.ToolTip = "Speichert den ausgewählten Raum";
            this.lblSaveRaum.Click += new System.EventHandler(this.lblSaveRaum_Click);
            // 
            // lblSaveStandort
            // 
            this.lblSaveStandort.AllowHtmlString = true;
            this.lblSaveStandort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSaveStandort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSaveStandort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblSaveStandort.ImageOptions.SvgImage");
            this.lblSaveStandort.Location = new System.Drawing.Point(12, 75);
            this.lblSaveStandort.Name = "lblSaveStandort";
            this.lblSaveStandort.Size = new System.Drawing.Size(30, 30);
            this.lblSaveStandort.StyleController = this.layoutControlRoot;
            this.lblSaveStandort.TabIndex = 51;
            this.lblSaveStandort.ToolTip = "Speichert den Kursort - nicht den Raum";
            this.lblSaveStandort.Click += new System.EventHandler(this.lblSaveStandort_Click);
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Controls.Add(this.memoStandort);
            this.popupControlContainer1.Location = new System.Drawing.Point(75, 453);
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.Size = new System.Drawing.Size(360, 149);
            this.popupControlContainer1.TabIndex = 37;
            this.popupControlContainer1.Visible = false;
            // 
            // memoStandort
            // 
            this.memoStandort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoStandort.Location = new System.Drawing.Point(0, 0);
            this.memoStandort.Name = "memoStandort";
            this.memoStandort.Size = new System.Drawing.Size(360, 149);
            this.memoStandort.TabIndex = 0;
            // 
            // lblNeuerStandort
            // 
            this.lblNeuerStandort.AllowHtmlString = true;
            this.lblNeuerStandort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNeuerStandort.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNeuerStandort.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblNeuerStandort.ImageOptions.SvgImage");
            this.lblNeuerStandort.Location = new System.Drawing.Point(12, 41);
            this.lblNeuerStandort.Name = "lblNeuerStandort";
            this.lblNeuerStandort.Size = new System.Drawing.Size(30, 30);
            this.lblNeuerStandort.StyleController = this.layoutControlRoot;
            this.lblNeuerStandort.TabIndex = 50;
            this.lblNeuerStandort.ToolTip = "Erzeugt einen neuen neuen Standort";
            this.lblNeuerStandort.Click += new System.EventHandler(this.lblNeuerStandort_Click);
            // 
            // txtBausteineLocation
            // 
            this.txtBausteineLocation.Location = new System.Drawing.Point(256, 486);
            this.txtBausteineLocation.Name = "txtBausteineLocation";
            this.txtBausteineLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtBausteineLocation.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBausteineLocation.Size = new System.Drawing.Size(171, 20);
            this.txtBausteineLocation.StyleController = this.layoutControlRoot;
            this.txtBausteineLocation.TabIndex = 39;
            // 
            // btnAddPic
            // 
            this.btnAddPic.Location = new System.Drawing.Point(334, 460);
            this.btnAddPic.Name = "btnAddPic";
            this.btnAddPic.Size = new System.Drawing.Size(93, 22);
            this.btnAddPic.StyleController = this.layoutControlRoot;
            this.btnAddPic.TabIndex = 38;
            this.btnAddPic.Text = "Bild hochladen";
            this.btnAddPic.Click += new System.EventHandler(this.btnAddPic_Click);
            // 
            // picStandort
            // 
            this.picStandort.Location = new System.Drawing.Point(256, 460);
            this.picStandort.Name = "picStandort";
            this.picStandort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.picStandort.Size = new System.Drawing.Size(74, 20);
            this.picStandort.StyleController = this.layoutControlRoot;
            this.picStandort.TabIndex = 37;
            // 
            // txtZusatzInfo
            // 
            this.txtZusatzInfo.Location = new System.Drawing.Point(256, 339);
            this.txtZusatzInfo.Name = "txtZusatzInfo";
            this.txtZusatzInfo.Size = new System.Drawing.Size(171, 20);
            this.txtZusatzInfo.StyleController = this.layoutControlRoot;
            this.txtZusatzInfo.TabIndex = 33;
            // 
            // txtOrt
            // 
            this.txtOrt.Location = new System.Drawing.Point(256, 195);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.txtOrt.Size = new System.Drawing.Size(171, 20);
            this.txtOrt.StyleController = this.layoutControlRoot;
            this.txtOrt.TabIndex = 32;
            // 
            // leDetails
            // 
            this.leDetails.Location = new System.Drawing.Point(752, 73);
            this.leDetails.Name = "leDetails";
            this.leDetails.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.leDetails.Properties.NullText = "[Bitte aus der Liste wählen oder neu anlegen]";
            this.leDetails.Size = new System.Drawing.Size(98, 20);
            this.leDetails.StyleController = this.layoutControlRoot;
            this.leDetails.TabIndex = 3;
            this.leDetails.EditValueChanged += new System.EventHandler(this.leDetails_EditValueChanged);
            // 
            // cboLandeskennzeichen
            // 
            this.cboLandeskennzeichen.Location = new System.Drawing.Point(256, 171);
            this.cboLandeskennzeichen.Name = "cboLandeskennzeichen";
            this.cboLandeskennzeichen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLandeskennzeichen.Properties.Items.AddRange(new object[] {
            "D",
            "CH",
            "A",
            "F",
            "FL",
            "LI",
            "I",
            "RU",
            "NL",
            "DK",
            "PL"});
            this.cboLandeskennzeichen.Size = new System.Drawing.Size(74, 20);
            this.cboLandeskennzeichen.StyleController = this.layoutControlRoot;
            this.cboLandeskennzeichen.TabIndex = 31;
            this.cboLandeskennzeichen.SelectedIndexChanged += new System.EventHandler(this.cboLandeskennzeichen_SelectedIndexChanged);
            // 
            // chkAktiv
            // 
            this.chkAktiv.Location = new System.Drawing.Point(220, 534);
            this.chkAktiv.Name = "chkAktiv";
            this.chkAktiv.Properties.Caption = "Ganzer Standort Aktiv";
            this.chkAktiv.Size = new System.Drawing.Size(207, 19);
            this.chkAktiv.StyleController = this.layoutControlRoot;
            this.chkAktiv.TabIndex = 29;
            // 
            // dropDownButtonMemo
            // 
            this.dropDownButtonMemo.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropDownButtonMemo.DropDownControl = this.popupControlContainer1;
            this.dropDownButtonMemo.Location = new System.Drawing.Point(68, 434);
            this.dropDownButtonMemo.Name = "dropDownButtonMemo";
            this.dropDownButtonMemo.Size = new System.Drawing.Size(359, 22);
            this.dropDownButtonMemo.StyleController = this.layoutControlRoot;
            this.dropDownButtonMemo.TabIndex = 28;
            this.dropDownButtonMemo.Text = "Memo | Notiz hinterlegen";
            this.dropDownButtonMemo.Click += new System.EventHandler(this.dropDownButtonMemo_Click);
            // 
            // txtStandortname
            // 
            this.txtStandortname.Location = new System.Drawing.Point(256, 123);
            this.txtStandortname.Name = "txtStandortname";
            this.txtStandortname.Size = new System.Drawing.Size(71, 20);
            this.txtStandortname.StyleController = this.layoutControlRoot;
            this.txtStandortname.TabIndex = 1;
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(256, 147);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(71, 20);
            this.txtStrasse.StyleController = this.layoutControlRoot;
            this.txtStrasse.TabIndex = 3;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(256, 243);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(171, 20);
            this.txtFax.StyleController = this.layoutControlRoot;
            this.txtFax.TabIndex = 8;
            // 
            // txtKurzBezeichnung
            // 
            this.txtKurzBezeichnung.Location = new System.Drawing.Point(379, 123);
            this.txtKurzBezeichnung.MaximumSize = new System.Drawing.Size(50, 0);
            this.txtKurzBezeichnung.Name = "txtKurzBezeichnung";
            this.txtKurzBezeichnung.Properties.Mask.EditMask = @"\p{L}{0,5}";
            this.txtKurzBezeichnung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKurzBezeichnung.Size = new System.Drawing.Size(48, 20);
            this.txtKurzBezeichnung.StyleController = this.layoutControlRoot;
            this.txtKurzBezeichnung.TabIndex = 2;
            // 
            // txtHausnummer
            // 
            this.txtHausnummer.Location = new System.Drawing.Point(380, 147);
            this.txtHausnummer.MaximumSize = new System.Drawing.Size(50, 0);
            this.txtHausnummer.Name = "txtHausnummer";
            this.txtHausnummer.Size = new System.Drawing.Size(47, 20);
            this.txtHausnummer.StyleController = this.layoutControlRoot;
            this.txtHausnummer.TabIndex = 4;
            // 
            // chkWebAktiv
            // 
            this.chkWebAktiv.Location = new System.Drawing.Point(68, 534);
            this.chkWebAktiv.Name = "chkWebAktiv";
            this.chkWebAktiv.Properties.Caption = "Im Web aktiv";
            this.chkWebAktiv.Size = new System.Drawing.Size(148, 19);
            this.chkWebAktiv.StyleController = this.layoutControlRoot;
            this.chkWebAktiv.TabIndex = 9;
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(256, 219);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(171, 20);
            this.txtTelefon.StyleController = this.layoutControlRoot;
            this.txtTelefon.TabIndex = 7;
            // 
            // btnSaveDetail
            // 
            this.btnSaveDetail.ImageOptions.ImageIndex = 222;
            this.btnSaveDetail.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveDetail.Location = new System.Drawing.Point(211, 605);
            this.btnSaveDetail.Name = "btnSaveDetail";
            this.btnSaveDetail.Size = new System.Drawing.Size(216, 20);
            this.btnSaveDetail.StyleController = this.layoutControlRoot;
            this.btnSaveDetail.TabIndex = 27;
            this.btnSaveDetail.ToolTip = "Neuen Raum | Neue Details speichern";
            this.btnSaveDetail.Click += new System.EventHandler(this.btnSaveDetail_Click);
            // 
            // btnNewRoom
            // 
            this.btnNewRoom.ImageOptions.ImageIndex = 199;
            this.btnNewRoom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnNewRoom.Location = new System.Drawing.Point(68, 605);
            this.btnNewRoom.Name = "btnNewRoom";
            this.btnNewRoom.Size = new System.Drawing.Size(139, 20);
            this.btnNewRoom.StyleController = this.layoutControlRoot;
            this.btnNewRoom.TabIndex = 17;
            this.btnNewRoom.ToolTip = "Neuen Raum in der Location definieren";
            this.btnNewRoom.Click += new System.EventHandler(this.btnNewRoom_Click);
            // 
            // tabDetails
            // 
            this.tabDetails.Location = new System.Drawing.Point(462, 107);
            this.tabDetails.Name = "tabDetails";
            this.tabDetails.SelectedTabPage = this.tabOrtAnsprechpartner;
            this.tabDetails.Size = new System.Drawing.Size(769, 518);
            this.tabDetails.TabIndex = 12;
            this.tabDetails.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabOrtAnsprechpartner,
            this.tabZeiten,
            this.tabMisc,
            this.xtraTabPageDocuments,
            this.xtraTabPageRTFText});
            // 
            // tabOrtAnsprechpartner
            // 
            this.tabOrtAnsprechpartner.Controls.Add(this.layoutControlAnsprechpartner);
            this.tabOrtAnsprechpartner.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabOrtAnsprechpartner.ImageOptions.SvgImage");
            this.tabOrtAnsprechpartner.Name = "tabOrtAnsprechpartner";
            this.tabOrtAnsprechpartner.Size = new System.Drawing.Size(765, 474);
            this.tabOrtAnsprechpartner.Text = "Ansprechpartner";
            // 
            // layoutControlAnsprechpartner
            // 
            this.layoutControlAnsprechpartner.Controls.Add(this.btnReloadAnsprechpartnerList);
            this.layoutControlAnsprechpartner.Controls.Add(this.leListOfNames);
            this.layoutControlAnsprechpartner.Controls.Add(this.dGVAnsprechpartner);
            this.layoutControlAnsprechpartner.Controls.Add(this.btnNewContact);
            this.layoutControlAnsprechpartner.Controls.Add(this.btnAddAnsprechpartner);
            this.layoutControlAnsprechpartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAnsprechpartner.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAnsprechpartner.Name = "layoutControlAnsprechpartner";
            this.layoutControlAnsprechpartner.Root = this.layoutControlGroup4;
            this.layoutControlAnsprechpartner.Size = new System.Drawing.Size(765, 474);
            this.layoutControlAnsprechpartner.TabIndex = 7;
            this.layoutControlAnsprechpartner.Text = "layoutControl1";
            // 
            // btnReloadAnsprechpartnerList
            // 
            this.btnReloadAnsprechpartnerList.ImageOptions.ImageIndex = 9;
            this.btnReloadAnsprechpartnerList.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReloadAnsprechpartnerList.ImageOptions.SvgImage = MITETOR.Properties.Resources.changeview;
            this.btnReloadAnsprechpartnerList.Location = new System.Drawing.Point(667, 408);
            this.btnReloadAnsprechpartnerList.Name = "btnReloadAnsprechpartnerList";
            this.btnReloadAnsprechpartnerList.Size = new System.Drawing.Size(96, 38);
            this.btnReloadAnsprechpartnerList.StyleController = this.layoutControlAnsprechpartner;
            SuperToolTip tip = new SuperToolTip();
            ToolTipTitleItem tipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem tipItem1 = new ToolTipItem();

            tipTitleItem1.Text = "Neu laden";
            tipItem1.LeftIndent = 6;
            tipItem1.Text = "Nach der Eingabe eines neuen Ansprechpartners, zum anzeigen in der Liste";
            tip.Items.Add(tipTitleItem1);
            tip.Items.Add(tipItem1);

            this.btnReloadAnsprechpartnerList.SuperTip = tip;
            this.btnReloadAnsprechpartnerList.TabIndex = 7;
            this.btnReloadAnsprechpartnerList.Text = " ";
            this.btnReloadAnsprechpartnerList.Click += new System.EventHandler(this.btnReloadAnsprechpartnerList_Click);
            // 
            // leListOfNames
            // 
            this.leListOfNames.Location = new System.Drawing.Point(2, 408);
            this.leListOfNames.Name = "leListOfNames";
            this.leListOfNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leListOfNames.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Ansprechpartner", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leListOfNames.Properties.NullText = "[Bitte aus der Liste wählen]";
            this.leListOfNames.Size = new System.Drawing.Size(661, 20);
            this.leListOfNames.StyleController = this.layoutControlAnsprechpartner;
            this.leListOfNames.TabIndex = 5;
            // 
            // dGVAnsprechpartner
            // 
            this.dGVAnsprechpartner.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVAnsprechpartner.Location = new System.Drawing.Point(2, 2);
            this.dGVAnsprechpartner.MainView = this.gridAnsprechpartner;
            this.dGVAnsprechpartner.Name = "dGVAnsprechpartner";
            this.dGVAnsprechpartner.Size = new System.Drawing.Size(761, 402);
            this.dGVAnsprechpartner.TabIndex = 3;
            this.dGVAnsprechpartner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridAnsprechpartner});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.detaToolStripMenuItem,
            this.löschenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 92);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.neuToolStripMenuItem.Text = "Neu";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // detaToolStripMenuItem
            // 
            this.detaToolStripMenuItem.Name = "detaToolStripMenuItem";
            this.detaToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.detaToolStripMenuItem.Text = "Details";
            this.detaToolStripMenuItem.Click += new System.EventHandler(this.detaToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.löschenToolStripMenuItem.Text = "LÖSCHEN";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // gridAnsprechpartner
            // 
            this.gridAnsprechpartner.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNachname,
            this.colVorname,
            this.colAnrede,
            this.gridColumneMAil,
            this.gridColumnPhone});
            this.gridAnsprechpartner.GridControl = this.dGVAnsprechpartner;
            this.gridAnsprechpartner.Name = "gridAnsprechpartner";
            this.gridAnsprechpartner.OptionsView.ShowGroupPanel = false;
            this.gridAnsprechpartner.DoubleClick += new System.EventHandler(this.gridAnsprechpartner_Click);
            // 
            // colNachname
            // 
            this.colNachname.Caption = "Nachname";
            this.colNachname.FieldName = "Nachname";
            this.colNachname.Name = "colNachname";
            this.colNachname.OptionsColumn.AllowEdit = false;
            this.colNachname.OptionsColumn.ReadOnly = true;
            this.colNachname.Visible = true;
            this.colNachname.VisibleIndex = 1;
            // 
            // colVorname
            // 
            this.colVorname.Caption = "Vorname";
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            this.colVorname.OptionsColumn.ReadOnly = true;
            this.colVorname.Visible = true;
            this.colVorname.VisibleIndex = 2;
            // 
            // colAnrede
            // 
            this.colAnrede.Caption = "Anrede";
            this.colAnrede.FieldName = "Anrede";
            this.colAnrede.Name = "colAnrede";
            this.colAnrede.OptionsColumn.AllowEdit = false;
            this.colAnrede.OptionsColumn.ReadOnly = true;
            this.colAnrede.Visible = true;
            this.colAnrede.VisibleIndex = 0;
            // 
            // gridColumneMAil
            // 
            this.gridColumneMAil.Caption = "eMail";
            this.gridColumneMAil.FieldName = "getEMail";
            this.gridColumneMAil.Name = "gridColumneMAil";
            this.gridColumneMAil.OptionsColumn.AllowEdit = false;
            this.gridColumneMAil.OptionsColumn.ReadOnly = true;
            this.gridColumneMAil.Visible = true;
            this.gridColumneMAil.VisibleIndex = 3;
            // 
            // gridColumnPhone
            // 
            this.gridColumnPhone.Caption = "Tel";
            this.gridColumnPhone.FieldName = "getPhoneBusiness";
            this.gridColumnPhone.Name = "gridColumnPhone";
            this.gridColumnPhone.OptionsColumn.AllowEdit = false;
            this.gridColumnPhone.OptionsColumn.ReadOnly = true;
            this.gridColumnPhone.Visible = true;
            this.gridColumnPhone.VisibleIndex = 4;
            // 
            // btnNewContact
            // 
            this.btnNewContact.Location = new System.Drawing.Point(2, 450);
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.Size = new System.Drawing.Size(139, 22);
            this.btnNewContact.StyleController = this.layoutControlAnsprechpartner;
            this.btnNewContact.TabIndex = 6;
            this.btnNewContact.Text = "Neu";
            this.btnNewContact.ToolTip = "Neuen Kontakt im Adressbuch hinzufügen";
            this.btnNewContact.Click += new System.EventHandler(this.btnNewContact_Click);
            // 
            // btnAddAnsprechpartner
            // 
            this.btnAddAnsprechpartner.Location = new System.Drawing.Point(145, 450);
            this.btnAddAnsprechpartner.Name = "btnAddAnsprechpartner";
            this.btnAddAnsprechpartner.Size = new System.Drawing.Size(618, 22);
            this.btnAddAnsprechpartner.StyleController = this.layoutControlAnsprechpartner;
            SuperToolTip suptip = new SuperToolTip();
            ToolTipTitleItem titleTip = new ToolTipTitleItem();
            ToolTipItem tipItem = new ToolTipItem();

            titleTip.Text = "Hinzufügen";
            tipItem.LeftIndent = 6;
            tipItem.Text = "Fügen Sie dieser Location den ausgewählten Ansprechpartner zu.";
            suptip.Items.Add(titleTip);
            suptip.Items.Add(tipItem);

            this.btnAddAnsprechpartner.SuperTip = suptip;
            this.btnAddAnsprechpartner.TabIndex = 2;
            this.btnAddAnsprechpartner.Text = "Hinzufügen";
            this.btnAddAnsprechpartner.Click += new System.EventHandler(this.btnNewDetails_Click);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcileListOfNames,
            this.lcibtnNewContact,
            this.lcibtnAddAnsprechpartner,
            this.lcidGVAnsprechpartner,
            this.lcibtnReloadAnsprechpartnerList});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(765, 474);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // lcileListOfNames
            // 
            this.lcileListOfNames.Control = this.leListOfNames;
            this.lcileListOfNames.CustomizationFormText = "layoutControlItem21";
            this.lcileListOfNames.Location = new System.Drawing.Point(0, 406);
            this.lcileListOfNames.Name = "lcileListOfNames";
            this.lcileListOfNames.Size = new System.Drawing.Size(665, 42);
            this.lcileListOfNames.TextSize = new System.Drawing.Size(0, 0);
            this.lcileListOfNames.TextVisible = false;
            // 
            // lcibtnNewContact
            // 
            this.lcibtnNewContact.Control = this.btnNewContact;
            this.lcibtnNewContact.CustomizationFormText = "layoutControlItem22";
            this.lcibtnNewContact.Location = new System.Drawing.Point(0, 448);
            this.lcibtnNewContact.Name = "lcibtnNewContact";
            this.lcibtnNewContact.Size = new System.Drawing.Size(143, 26);
            this.lcibtnNewContact.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNewContact.TextVisible = false;
            // 
            // lcibtnAddAnsprechpartner
            // 
            this.lcibtnAddAnsprechpartner.Control = this.btnAddAnsprechpartner;
            this.lcibtnAddAnsprechpartner.CustomizationFormText = "layoutControlItem23";
            this.lcibtnAddAnsprechpartner.Location = new System.Drawing.Point(143, 448);
            this.lcibtnAddAnsprechpartner.Name = "lcibtnAddAnsprechpartner";
            this.lcibtnAddAnsprechpartner.Size = new System.Drawing.Size(622, 26);
            this.lcibtnAddAnsprechpartner.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddAnsprechpartner.TextVisible = false;
            // 
            // lcidGVAnsprechpartner
            // 
            this.lcidGVAnsprechpartner.Control = this.dGVAnsprechpartner;
            this.lcidGVAnsprechpartner.CustomizationFormText = "layoutControlItem24";
            this.lcidGVAnsprechpartner.Location = new System.Drawing.Point(0, 0);
            this.lcidGVAnsprechpartner.Name = "lcidGVAnsprechpartner";
            this.lcidGVAnsprechpartner.Size = new System.Drawing.Size(765, 406);
            this.lcidGVAnsprechpartner.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVAnsprechpartner.TextVisible = false;
            // 
            // lcibtnReloadAnsprechpartnerList
            // 
            this.lcibtnReloadAnsprechpartnerList.Control = this.btnReloadAnsprechpartnerList;
            this.lcibtnReloadAnsprechpartnerList.CustomizationFormText = "layoutControlItem28";
            this.lcibtnReloadAnsprechpartnerList.Location = new System.Drawing.Point(665, 406);
            this.lcibtnReloadAnsprechpartnerList.Name = "lcibtnReloadAnsprechpartnerList";
            this.lcibtnReloadAnsprechpartnerList.Size = new System.Drawing.Size(100, 42);
            this.lcibtnReloadAnsprechpartnerList.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnReloadAnsprechpartnerList.TextVisible = false;
            // 
            // tabZeiten
            // 
            this.tabZeiten.Controls.Add(this.layoutControlZeiten);
            this.tabZeiten.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabZeiten.ImageOptions.SvgImage");
            this.tabZeiten.Name = "tabZeiten";
            this.tabZeiten.Size = new System.Drawing.Size(765, 450);
            this.tabZeiten.Text = "Zeiten";
            // 
            // layoutControlZeiten
            // 
            this.layoutControlZeiten.Controls.Add(this.dGVZeiten);
            this.layoutControlZeiten.Controls.Add(this.btnBasisKalenderImmerOffen);
            this.layoutControlZeiten.Controls.Add(this.btnBasiskalenderNormaleZeiten);
            this.layoutControlZeiten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZeiten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZeiten.Name = "layoutControlZeiten";
            this.layoutControlZeiten.Root = this.layoutControlGroup2;
            this.layoutControlZeiten.Size = new System.Drawing.Size(765, 450);
            this.layoutControlZeiten.TabIndex = 3;
            this.layoutControlZeiten.Text = "layoutControl1";
            // 
            // dGVZeiten
            // 
            this.dGVZeiten.Location = new System.Drawing.Point(12, 12);
            this.dGVZeiten.MainView = this.gridView3;
            this.dGVZeiten.Name = "dGVZeiten";
            this.dGVZeiten.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTimeEdit5});
            this.dGVZeiten.Size = new System.Drawing.Size(741, 400);
            this.dGVZeiten.TabIndex = 0;
            this.dGVZeiten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDay,
            this.colStart1,
            this.colEnd,
            this.colStart2,
            this.colEnd2});
            this.gridView3.GridControl = this.dGVZeiten;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colDay
            // 
            this.colDay.Caption = "Tag";
            this.colDay.FieldName = "day";
            this.colDay.Name = "colDay";
            this.colDay.OptionsColumn.AllowEdit = false;
            this.colDay.OptionsColumn.ReadOnly = true;
            this.colDay.Visible = true;
            this.colDay.VisibleIndex = 0;
            // 
            // colStart1
            // 
            this.colStart1.Caption = "Start";
            this.colStart1.ColumnEdit = this.repositoryItemTimeEdit1;
            this.colStart1.DisplayFormat.FormatString = "T";
            this.colStart1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStart1.FieldName = "startTimeDay";
            this.colStart1.Name = "colStart1";
            this.colStart1.Visible = true;
            this.colStart1.VisibleIndex = 1;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.NullValuePrompt = "kein Wert ist nicht erlaubt";
            this.repositoryItemTimeEdit1.ValidateOnEnterKey = true;
            // 
            // colEnd
            // 
            this.colEnd.Caption = "Ende";
            this.colEnd.ColumnEdit = this.repositoryItemTimeEdit2;
            this.colEnd.FieldName = "endTimeDay";
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 2;
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTimeEdit2.AutoHeight = false;
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit2.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            this.repositoryItemTimeEdit2.NullText = "12:30:00";
            this.repositoryItemTimeEdit2.NullValuePrompt = "\"Geht nicht\"";
            this.repositoryItemTimeEdit2.ValidateOnEnterKey = true;
            // 
            // colStart2
            // 
            this.colStart2.Caption = "Start";
            this.colStart2.ColumnEdit = this.repositoryItemTimeEdit3;
            this.colStart2.FieldName = "startTimeAfternoon";
            this.colStart2.Name = "colStart2";
            this.colStart2.Visible = true;
            this.colStart2.VisibleIndex = 3;
            // 
            // repositoryItemTimeEdit3
            // 
            this.repositoryItemTimeEdit3.AutoHeight = false;
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit3.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit3.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            this.repositoryItemTimeEdit3.NullText = "12:30:00";
            this.repositoryItemTimeEdit3.NullValuePrompt = "\"Geht nicht\"";
            this.repositoryItemTimeEdit3.ValidateOnEnterKey = true;
            // 
            // colEnd2
            // 
            this.colEnd2.Caption = "Ende";
            this.colEnd2.ColumnEdit = this.repositoryItemTimeEdit4;
            this.colEnd2.FieldName = "endTimeAfternoon";
            this.colEnd2.Name = "colEnd2";
            this.colEnd2.Visible = true;
            this.colEnd2.VisibleIndex = 4;
            // 
            // repositoryItemTimeEdit4
            // 
            this.repositoryItemTimeEdit4.AutoHeight = false;
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit4.Mask.BeepOnError = true;
            this.repositoryItemTimeEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            this.repositoryItemTimeEdit4.NullText = "18:00:00";
            this.repositoryItemTimeEdit4.NullValuePrompt = "\"No\"";
            this.repositoryItemTimeEdit4.ValidateOnEnterKey = true;
            // 
            // repositoryItemTimeEdit5
            // 
            this.repositoryItemTimeEdit5.AutoHeight = false;
            this.repositoryItemTimeEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit5.Name = "repositoryItemTimeEdit5";
            // 
            // btnBasisKalenderImmerOffen
            // 
            this.btnBasisKalenderImmerOffen.Location = new System.Drawing.Point(12, 416);
            this.btnBasisKalenderImmerOffen.Name = "btnBasisKalenderImmerOffen";
            this.btnBasisKalenderImmerOffen.Size = new System.Drawing.Size(359, 22);
            this.btnBasisKalenderImmerOffen.StyleController = this.layoutControlZeiten;
            this.btnBasisKalenderImmerOffen.TabIndex = 2;
            this.btnBasisKalenderImmerOffen.Text = "Immer Offen";
            this.btnBasisKalenderImmerOffen.Click += new System.EventHandler(this.btnBasisKalenderImmerOffen_Click);
            // 
            // btnBasiskalenderNormaleZeiten
            // 
            this.btnBasiskalenderNormaleZeiten.Location = new System.Drawing.Point(375, 416);
            this.btnBasiskalenderNormaleZeiten.Name = "btnBasiskalenderNormaleZeiten";
            this.btnBasiskalenderNormaleZeiten.Size = new System.Drawing.Size(378, 22);
            this.btnBasiskalenderNormaleZeiten.StyleController = this.layoutControlZeiten;
            this.btnBasiskalenderNormaleZeiten.TabIndex = 1;
            this.btnBasiskalenderNormaleZeiten.Text = "Normale Zeiten";
            this.btnBasiskalenderNormaleZeiten.Click += new System.EventHandler(this.btnBasiskalenderNormaleZeiten_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVZeiten,
            this.lcibtnBasiskalenderNormaleZeiten,
            this.lcibtnBasisKalenderImmerOffen});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(765, 450);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcidGVZeiten
            // 
            this.lcidGVZeiten.Control = this.dGVZeiten;
            this.lcidGVZeiten.CustomizationFormText = "layoutControlItem14";
            this.lcidGVZeiten.Location = new System.Drawing.Point(0, 0);
            this.lcidGVZeiten.Name = "lcidGVZeiten";
            this.lcidGVZeiten.Size = new System.Drawing.Size(745, 404);
            this.lcidGVZeiten.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVZeiten.TextVisible = false;
            // 
            // lcibtnBasiskalenderNormaleZeiten
            // 
            this.lcibtnBasiskalenderNormaleZeiten.Control = this.btnBasiskalenderNormaleZeiten;
            this.lcibtnBasiskalenderNormaleZeiten.CustomizationFormText = "layoutControlItem30";
            this.lcibtnBasiskalenderNormaleZeiten.Location = new System.Drawing.Point(363, 404);
            this.lcibtnBasiskalenderNormaleZeiten.Name = "lcibtnBasiskalenderNormaleZeiten";
            this.lcibtnBasiskalenderNormaleZeiten.Size = new System.Drawing.Size(382, 26);
            this.lcibtnBasiskalenderNormaleZeiten.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBasiskalenderNormaleZeiten.TextVisible = false;
            // 
            // lcibtnBasisKalenderImmerOffen
            // 
            this.lcibtnBasisKalenderImmerOffen.Control = this.btnBasisKalenderImmerOffen;
            this.lcibtnBasisKalenderImmerOffen.CustomizationFormText = "layoutControlItem31";
            this.lcibtnBasisKalenderImmerOffen.Location = new System.Drawing.Point(0, 404);
            this.lcibtnBasisKalenderImmerOffen.Name = "lcibtnBasisKalenderImmerOffen";
            this.lcibtnBasisKalenderImmerOffen.Size = new System.Drawing.Size(363, 26);
            this.lcibtnBasisKalenderImmerOffen.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBasisKalenderImmerOffen.TextVisible = false;
            // 
            // tabMisc
            // 
            this.tabMisc.Controls.Add(this.layoutControlBasicInfosRoot);
            this.tabMisc.Controls.Add(this.lblMEmo);
            this.tabMisc.Controls.Add(this.memoEdit1);
            this.tabMisc.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabMisc.ImageOptions.SvgImage");
            this.tabMisc.Name = "tabMisc";
            this.tabMisc.Size = new System.Drawing.Size(765, 450);
            this.tabMisc.Text = "Basis Infos";
            // 
            // layoutControlBasicInfosRoot
            // 
            this.layoutControlBasicInfosRoot.Controls.Add(this.txtURLRoom);
            this.layoutControlBasicInfosRoot.Controls.Add(this.txtKurzNotiz);
            this.layoutControlBasicInfosRoot.Controls.Add(this.chkExtraStrongMarked);
            this.layoutControlBasicInfosRoot.Controls.Add(this.txtKostenstelle);
            this.layoutControlBasicInfosRoot.Controls.Add(this.memoAdditionelText);
            this.layoutControlBasicInfosRoot.Controls.Add(this.chkAdditionalWebInformation);
            this.layoutControlBasicInfosRoot.Controls.Add(this.btnPreisanpassung);
            this.layoutControlBasicInfosRoot.Controls.Add(this.spinReihenfolge);
            this.layoutControlBasicInfosRoot.Controls.Add(this.chkAktivRaum);
        }
    }
}
