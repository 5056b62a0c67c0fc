using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace MITETOR.Booking
{
    public partial class Booking
    {

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            DevExpress.Utils.SuperToolTip toolTipItemCourseApprovedFromAdmin = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleCourseApprovedFromAdmin = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemCourseApprovedFromAdmin_Item2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblOpenPlaceSearch_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblOpenPlaceSearch_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblOpenPlaceSearch_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblExtendedSearch_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblExtendedSearch_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblExtendedSearch_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblUngebundenerVersand_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblUngebundenerVersand_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblUngebundenerVersand_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblAnsichtTeilnehmerlisteLaden_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblAnsichtTeilnehmerlisteLaden_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblAnsichtTeilnehmerlisteLaden_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip labelControlExtensions_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem labelControlExtensions_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem labelControlExtensions_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblOpenExcel_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblOpenExcel_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblOpenExcel_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblPrintCard_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblPrintCard_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblPrintCard_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip lblGetGutscheinCode_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblGetGutscheinCode_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblGetGutscheinCode_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblHealthCardReader_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblHealthCardReader_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblHealthCardReader_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblOpenGlobaleWarteliste_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblOpenGlobaleWarteliste_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblOpenGlobaleWarteliste_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblAddNotizVertrag_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblAddNotizVertrag_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblAddNotizVertrag_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip lblGoToContracts_SuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem lblGoToContracts_ToolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem lblGoToContracts_ToolTipItem = new DevExpress.Utils.ToolTipItem();
            // 
            // lblShowWebDocuments
            // 
            this.lblShowWebDocuments.TabIndex = 114;
            this.lblShowWebDocuments.ToolTip = " ";
            this.lblShowWebDocuments.ToolTipController = this.toolTipController1;
            this.lblShowWebDocuments.Click += new System.EventHandler(this.lblShowWebDocuments_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 20000;
            this.toolTipController1.KeepWhileHovered = true;
            this.toolTipController1.ReshowDelay = 50;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // labelControlSaveAdminSTatusCourseApproval
            // 
            this.labelControlSaveAdminSTatusCourseApproval.AllowHtmlString = true;
            this.labelControlSaveAdminSTatusCourseApproval.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlSaveAdminSTatusCourseApproval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSaveAdminSTatusCourseApproval.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlSaveAdminSTatusCourseApproval.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("labelControlSaveAdminSTatusCourseApproval.ImageOptions.SvgImage")));
            this.labelControlSaveAdminSTatusCourseApproval.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.labelControlSaveAdminSTatusCourseApproval.Location = new System.Drawing.Point(894, 502);
            this.labelControlSaveAdminSTatusCourseApproval.Name = "labelControlSaveAdminSTatusCourseApproval";
            this.labelControlSaveAdminSTatusCourseApproval.Size = new System.Drawing.Size(36, 36);
            this.labelControlSaveAdminSTatusCourseApproval.StyleController = this.layoutControlRootOben;
            toolTipTitleCourseApprovedFromAdmin.Text = "Status";
            toolTipItemCourseApprovedFromAdmin_Item2.LeftIndent = 6;
            toolTipItemCourseApprovedFromAdmin_Item2.Text = "Speichert den Kurs Freigabestatus\r\n";
            toolTipItemCourseApprovedFromAdmin.Items.Add(toolTipTitleCourseApprovedFromAdmin);
            toolTipItemCourseApprovedFromAdmin.Items.Add(toolTipItemCourseApprovedFromAdmin_Item2);
            this.labelControlSaveAdminSTatusCourseApproval.SuperTip = toolTipItemCourseApprovedFromAdmin;
            this.labelControlSaveAdminSTatusCourseApproval.TabIndex = 113;
            this.labelControlSaveAdminSTatusCourseApproval.ToolTipController = this.toolTipController1;
            this.labelControlSaveAdminSTatusCourseApproval.Click += new System.EventHandler(this.labelControlSaveAdminSTatusCourseApproval_Click);
            // 
            // comboBoxEditCourseApprovalByAdmin
            // 
            this.comboBoxEditCourseApprovalByAdmin.Location = new System.Drawing.Point(776, 518);
            this.comboBoxEditCourseApprovalByAdmin.MenuManager = this.barManager1;
            this.comboBoxEditCourseApprovalByAdmin.Name = "comboBoxEditCourseApprovalByAdmin";
            this.comboBoxEditCourseApprovalByAdmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCourseApprovalByAdmin.Size = new System.Drawing.Size(114, 20);
            this.comboBoxEditCourseApprovalByAdmin.StyleController = this.layoutControlRootOben;
            this.comboBoxEditCourseApprovalByAdmin.TabIndex = 112;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDockingMenuItemWindow,
            this.menuTeilnehmerliste,
            this.barTEilnehmerlistePlusDruck,
            this.barButtonItemUnterschriftenliste});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1322, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 802);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1322, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 802);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1322, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 802);
            // 
            // barDockingMenuItemWindow
            // 
            this.barDockingMenuItemWindow.Caption = "Window";
            this.barDockingMenuItemWindow.Id = 0;
            this.barDockingMenuItemWindow.Name = "barDockingMenuItemWindow";
            // 
            // menuTeilnehmerliste
            // 
            this.menuTeilnehmerliste.Caption = "Teilnehmerliste";
            this.menuTeilnehmerliste.Id = 1;
            this.menuTeilnehmerliste.Name = "menuTeilnehmerliste";
            this.menuTeilnehmerliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.teilnehmerlisteToolStripMenuItem_Click);
            // 
            // barTEilnehmerlistePlusDruck
            // 
            this.barTEilnehmerlistePlusDruck.Caption = "Teilnehmerliste +";
            this.barTEilnehmerlistePlusDruck.Id = 2;
            this.barTEilnehmerlistePlusDruck.Name = "barTEilnehmerlistePlusDruck";
            this.barTEilnehmerlistePlusDruck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTeilnehmerListePlusKursliste_ItemClick);
            // 
            // barButtonItemUnterschriftenliste
            // 
            this.barButtonItemUnterschriftenliste.Caption = "Unterschriftenliste";
            this.barButtonItemUnterschriftenliste.Id = 3;
            this.barButtonItemUnterschriftenliste.Name = "barButtonItemUnterschriftenliste";
            this.barButtonItemUnterschriftenliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTeilnehmerListeOhneKontaktdetails_ItemClick);
            // 
            // toggleSwitchInhouse
            // 
            this.toggleSwitchInhouse.Location = new System.Drawing.Point(693, 54);
            this.toggleSwitchInhouse.MenuManager = this.barManager1;
            this.toggleSwitchInhouse.Name = "toggleSwitchInhouse";
            this.toggleSwitchInhouse.Properties.Appearance.Options.UseImage = true;
            this.toggleSwitchInhouse.Properties.AutoWidth = true;
            this.toggleSwitchInhouse.Properties.OffText = "Normal";
            this.toggleSwitchInhouse.Properties.OnText = "Inhouse";
            this.toggleSwitchInhouse.Size = new System.Drawing.Size(119, 25);
            this.toggleSwitchInhouse.StyleController = this.layoutControlRootOben;
            this.toggleSwitchInhouse.TabIndex = 111;
            this.toggleSwitchInhouse.ToolTip = "Schalten Sie zwischen regulären Kursangeboten und Inhouse Angeboten um";
            this.toggleSwitchInhouse.Toggled += new System.EventHandler(this.toggleSwitchInhouse_Toggled);
            // 
            // lblOpenPlaceSearch
            // 
            this.lblOpenPlaceSearch.AllowHtmlString = true;
            this.lblOpenPlaceSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOpenPlaceSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenPlaceSearch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblOpenPlaceSearch.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopLeft;
            this.lblOpenPlaceSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblOpenPlaceSearch.ImageOptions.SvgImage")));
            this.lblOpenPlaceSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblOpenPlaceSearch.Location = new System.Drawing.Point(1012, 54);
            this.lblOpenPlaceSearch.Name = "lblOpenPlaceSearch";
            this.lblOpenPlaceSearch.Size = new System.Drawing.Size(36, 30);
            this.lblOpenPlaceSearch.StyleController = this.layoutControlRootOben;
            lblOpenPlaceSearch_ToolTipTitleItem.Text = "Platzsuche";
            lblOpenPlaceSearch_ToolTipItem.LeftIndent = 6;
            lblOpenPlaceSearch_ToolTipItem.Text = " ";
            lblOpenPlaceSearch_SuperToolTip.Items.Add(lblOpenPlaceSearch_ToolTipTitleItem);
            lblOpenPlaceSearch_SuperToolTip.Items.Add(lblOpenPlaceSearch_ToolTipItem);
            this.lblOpenPlaceSearch.SuperTip = lblOpenPlaceSearch_SuperToolTip;
            this.lblOpenPlaceSearch.TabIndex = 110;
            this.lblOpenPlaceSearch.ToolTip = "Platzsuche";
            this.lblOpenPlaceSearch.ToolTipController = this.toolTipController1;
            this.lblOpenPlaceSearch.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblOpenPlaceSearch.Click += new System.EventHandler(this.lblOpenPlaceSearch_Click);
            // 
            // lblExtendedSearch
            // 
            this.lblExtendedSearch.AllowHtmlString = true;
            this.lblExtendedSearch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblExtendedSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExtendedSearch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblExtendedSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblExtendedSearch.ImageOptions.SvgImage")));
            this.lblExtendedSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblExtendedSearch.Location = new System.Drawing.Point(7, 221);
            this.lblExtendedSearch.Margin = new System.Windows.Forms.Padding(0);
            this.lblExtendedSearch.Name = "lblExtendedSearch";
            this.lblExtendedSearch.Size = new System.Drawing.Size(30, 36);
            this.lblExtendedSearch.StyleController = this.layoutControlRootOben;
            lblExtendedSearch_ToolTipTitleItem.Text = "Erweiterte Suche";
            lblExtendedSearch_ToolTipItem.LeftIndent = 6;
            lblExtendedSearch_ToolTipItem.Text = "Zeigt einen Dialog an mit dem sich die Details, wie Kontakt-, Bank-, oder Adressd" +
    "aten durchsuchen lassen.";
            lblExtendedSearch_SuperToolTip.Items.Add(lblExtendedSearch_ToolTipTitleItem);
            lblExtendedSearch_SuperToolTip.Items.Add(lblExtendedSearch_ToolTipItem);
            this.lblExtendedSearch.SuperTip = lblExtendedSearch_SuperToolTip;
            this.lblExtendedSearch.TabIndex = 109;
            this.lblExtendedSearch.ToolTip = " ";
            this.lblExtendedSearch.ToolTipController = this.toolTipController1;
            this.lblExtendedSearch.Click += new System.EventHandler(this.lblExtendedSearch_Click);
            // 
            // lblUngebundenerVersand
            // 
            this.lblUngebundenerVersand.AllowHtmlString = true;
            this.lblUngebundenerVersand.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblUngebundenerVersand.Appearance.Options.UseForeColor = true;
            this.lblUngebundenerVersand.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblUngebundenerVersand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUngebundenerVersand.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblUngebundenerVersand.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblUngebundenerVersand.ImageOptions.SvgImage")));
            this.lblUngebundenerVersand.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblUngebundenerVersand.Location = new System.Drawing.Point(539, 502);
            this.lblUngebundenerVersand.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblUngebundenerVersand.Name = "lblUngebundenerVersand";
            this.lblUngebundenerVersand.Size = new System.Drawing.Size(36, 36);
            this.lblUngebundenerVersand.StyleController = this.layoutControlRootOben;
            lblUngebundenerVersand_ToolTipTitleItem.Text = "Ungebundener Versand";
            lblUngebundenerVersand_ToolTipItem.LeftIndent = 6;
            lblUngebundenerVersand_ToolTipItem.Text = "Senden Sie ungebundene Dokumente an die selektierten Kunden";
            lblUngebundenerVersand_SuperToolTip.Items.Add(lblUngebundenerVersand_ToolTipTitleItem);
            lblUngebundenerVersand_SuperToolTip.Items.Add(lblUngebundenerVersand_ToolTipItem);
            this.lblUngebundenerVersand.SuperTip = lblUngebundenerVersand_SuperToolTip;
            this.lblUngebundenerVersand.TabIndex = 108;
            this.lblUngebundenerVersand.Click += new System.EventHandler(this.lblUngebundenerVersand_Click);
            // 
            // lblAnsichtTeilnehmerlisteLaden
            // 
            this.lblAnsichtTeilnehmerlisteLaden.AllowHtmlString = true;
            this.lblAnsichtTeilnehmerlisteLaden.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAnsichtTeilnehmerlisteLaden.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAnsichtTeilnehmerlisteLaden.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAnsichtTeilnehmerlisteLaden.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblAnsichtTeilnehmerlisteLaden.ImageOptions.SvgImage")));
            this.lblAnsichtTeilnehmerlisteLaden.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAnsichtTeilnehmerlisteLaden.Location = new System.Drawing.Point(355, 502);
            this.lblAnsichtTeilnehmerlisteLaden.Name = "lblAnsichtTeilnehmerlisteLaden";
            this.lblAnsichtTeilnehmerlisteLaden.Size = new System.Drawing.Size(28, 28);
            this.lblAnsichtTeilnehmerlisteLaden.StyleController = this.layoutControlRootOben;
            lblAnsichtTeilnehmerlisteLaden_ToolTipTitleItem.Text = "Ansichten";
            lblAnsichtTeilnehmerlisteLaden_ToolTipItem.LeftIndent = 6;
            lblAnsichtTeilnehmerlisteLaden_ToolTipItem.Text = "Laden Sie Ihre gespeicherten Ansichten\r\n";
            lblAnsichtTeilnehmerlisteLaden_SuperToolTip.Items.Add(lblAnsichtTeilnehmerlisteLaden_ToolTipTitleItem);
            lblAnsichtTeilnehmerlisteLaden_SuperToolTip.Items.Add(lblAnsichtTeilnehmerlisteLaden_ToolTipItem);
            this.lblAnsichtTeilnehmerlisteLaden.SuperTip = lblAnsichtTeilnehmerlisteLaden_SuperToolTip;
            this.lblAnsichtTeilnehmerlisteLaden.TabIndex = 107;
            this.lblAnsichtTeilnehmerlisteLaden.ToolTipController = this.toolTipController1;
            this.lblAnsichtTeilnehmerlisteLaden.Click += new System.EventHandler(this.lblAnsichtTeilnehmerlisteLaden_Click);
            // 
            // labelControlExtensions
            // 
            this.labelControlExtensions.AllowHtmlString = true;
            this.labelControlExtensions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlExtensions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlExtensions.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.labelControlExtensions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("labelControlExtensions.ImageOptions.SvgImage")));
            this.labelControlExtensions.Location = new System.Drawing.Point(1136, 0);
            this.labelControlExtensions.Name = "labelControlExtensions";
            this.labelControlExtensions.Size = new System.Drawing.Size(38, 800);
            this.labelControlExtensions.StyleController = this.layoutControlRootOben;
            labelControlExtensions_ToolTipTitleItem.Text = "Extenstions";
            labelControlExtensions_ToolTipItem.LeftIndent = 6;
            labelControlExtensions_ToolTipItem.Text = "Filter - Massenverarbeitung - GeoLokalisierung - Teilnehmermatrix";
            labelControlExtensions_SuperToolTip.Items.Add(labelControlExtensions_ToolTipTitleItem);
            labelControlExtensions_SuperToolTip.Items.Add(labelControlExtensions_ToolTipItem);
            this.labelControlExtensions.SuperTip = labelControlExtensions_SuperToolTip;
            this.labelControlExtensions.TabIndex = 105;
            this.labelControlExtensions.ToolTipController = this.toolTipController1;
            this.labelControlExtensions.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.labelControlExtensions.Click += new System.EventHandler(this.labelControlExtensions_Click);
            // 
            // lblOpenExcel
            // 
            this.lblOpenExcel.AllowHtmlString = true;
            this.lblOpenExcel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOpenExcel.Appearance.Options.UseForeColor = true;
            this.lblOpenExcel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOpenExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenExcel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblOpenExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblOpenExcel.ImageOptions.SvgImage")));
            this.lblOpenExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblOpenExcel.Location = new System.Drawing.Point(974, 502);
            this.lblOpenExcel.MinimumSize = new System.Drawing.Size(0, 36);
            this.lblOpenExcel.Name = "lblOpenExcel";
            this.lblOpenExcel.Size = new System.Drawing.Size(36, 36);
            this.lblOpenExcel.StyleController = this.layoutControlRootOben;
            lblOpenExcel_ToolTipTitleItem.Text = "Spreadsheet";
            lblOpenExcel_ToolTipItem.LeftIndent = 6;
            lblOpenExcel_ToolTipItem.Text = "ACHTUNG: BETA TEST\r\nHier können Sie Excel Dokumente verarbeiten.";
            lblOpenExcel_SuperToolTip.Items.Add(lblOpenExcel_ToolTipTitleItem);
            lblOpenExcel_SuperToolTip.Items.Add(lblOpenExcel_ToolTipItem);
            this.lblOpenExcel.SuperTip = lblOpenExcel_SuperToolTip;
            this.lblOpenExcel.TabIndex = 103;
            this.lblOpenExcel.ToolTipController = this.toolTipController1;
            this.lblOpenExcel.Click += new System.EventHandler(this.lblOpenExcel_Click);
            // 
            // lblPrintCard
            // 
            this.lblPrintCard.AllowHtmlString = true;
            this.lblPrintCard.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrintCard.Appearance.Options.UseForeColor = true;
            this.lblPrintCard.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPrintCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrintCard.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblPrintCard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblPrintCard.ImageOptions.SvgImage")));
            this.lblPrintCard.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblPrintCard.Location = new System.Drawing.Point(7, 546);
            this.lblPrintCard.Name = "lblPrintCard";
            this.lblPrintCard.Size = new System.Drawing.Size(36, 36);
            this.lblPrintCard.StyleController = this.layoutControlRootOben;
            lblPrintCard_ToolTipTitleItem.Text = "Mitgliedskarte Drucken";
            lblPrintCard_ToolTipItem.LeftIndent = 6;
            lblPrintCard_ToolTipItem.Text = "Öffnet einen Dialog, um eine Tarif basierte Mitgliedschaftskarte auf einem Karten" +
    "drucker auszugeben.";
            lblPrintCard_SuperToolTip.Items.Add(lblPrintCard_ToolTipTitleItem);
            lblPrintCard_SuperToolTip.Items.Add(lblPrintCard_ToolTipItem);
            this.lblPrintCard.SuperTip = lblPrintCard_SuperToolTip;
            this.lblPrintCard.TabIndex = 81;
            this.lblPrintCard.ToolTipController = this.toolTipController1;
            this.lblPrintCard.Click += new System.EventHandler(this.lblPrintCard_Click);
            // 
            // tileControlMenu
            // 
            this.tileControlMenu.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(191)))));
            this.tileControlMenu.AppearanceItem.Hovered.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControlMenu.AppearanceItem.Hovered.ForeColor = System.Drawing.Color.White;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseFont = true;
            this.tileControlMenu.AppearanceItem.Hovered.Options.UseForeColor = true;
            this.tileControlMenu.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileControlMenu.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileControlMenu.AppearanceItem.Normal.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.tileControlMenu.AppearanceItem.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.tileControlMenu.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControlMenu.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlMenu.AppearanceItem.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(69)))), ((int)(((byte)(148)))));
            this.tileControlMenu.AppearanceItem.Pressed.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.tileControlMenu.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileControlMenu.AppearanceItem.Pressed.Options.UseFont = true;
            this.tileControlMenu.ColumnCount = 2;
            this.tileControlMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControlMenu.Groups.Add(this.tileGroupCourselist);
            this.tileControlMenu.ItemPadding = new System.Windows.Forms.Padding(7, 7, 7, 4);
            this.tileControlMenu.ItemSize = 70;
            this.tileControlMenu.Location = new System.Drawing.Point(1176, 2);
            this.tileControlMenu.Margin = new System.Windows.Forms.Padding(2);
            this.tileControlMenu.MaxId = 15;
            this.tileControlMenu.Name = "tileControlMenu";
            this.tileControlMenu.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlMenu.Padding = new System.Windows.Forms.Padding(2);
            this.tileControlMenu.RowCount = 10;
            this.tileControlMenu.Size = new System.Drawing.Size(144, 798);
            this.tileControlMenu.TabIndex = 102;
            this.tileControlMenu.Text = "tileControl1";
            // 
            // tileGroupCourselist
            // 
            this.tileGroupCourselist.Items.Add(this.tileItemShowAllCourses);
            this.tileGroupCourselist.Items.Add(this.tileItemeMailToAllFilteredCourses);
            this.tileGroupCourselist.Items.Add(this.tileItemExportAllDataFromFilteredCourses);
            this.tileGroupCourselist.Items.Add(this.tileItemPrintPraticipantReport);
            this.tileGroupCourselist.Items.Add(this.tileItemPrintParticipantReportPlus);
            this.tileGroupCourselist.Items.Add(this.tileItemShowDateList);
            this.tileGroupCourselist.Items.Add(this.tileItemAuslastung);
            this.tileGroupCourselist.Items.Add(this.tileItemTeilnehmerMatrix);
            this.tileGroupCourselist.Items.Add(this.tileItemTermineDesTeilnehmers);
            this.tileGroupCourselist.Items.Add(this.tileItemKundenKonto);
            this.tileGroupCourselist.Items.Add(this.tileItemMapFromAllCourses);
            this.tileGroupCourselist.Items.Add(this.tileItemMapForSelectedCourse);
            this.tileGroupCourselist.Items.Add(this.tileItemFilterAllCoursesWithOpenAmounts);
            this.tileGroupCourselist.Items.Add(this.tileItemToDoList);
            this.tileGroupCourselist.Items.Add(this.tileItemKursToDoListe);
            this.tileGroupCourselist.Name = "tileGroupCourselist";
            this.tileGroupCourselist.Text = "Kursliste";
            // 
            // tileItemShowAllCourses
            // 
            tileItemElement1.Text = "Alle Kurse zeigen";
            this.tileItemShowAllCourses.Elements.Add(tileItemElement1);
            this.tileItemShowAllCourses.Id = 4;
            this.tileItemShowAllCourses.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemShowAllCourses.Name = "tileItemShowAllCourses";
            toolTipTitleItem1.Text = "Filter";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Zeigt entweder alle Kurse, inkl. beendeter oder geplanter - oder aber nur aktuelle" +
    " buchbare Kurse";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.tileItemShowAllCourses.SuperTip = superToolTip1;
            this.tileItemShowAllCourses.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemShowAllCourses_ItemClick);
            // 
            // tileItemeMailToAllFilteredCourses
            // 
            tileItemElement2.Text = "eMail an alle Kurse";
            this.tileItemeMailToAllFilteredCourses.Elements.Add(tileItemElement2);
            this.tileItemeMailToAllFilteredCourses.Id = 0;
            this.tileItemeMailToAllFilteredCourses.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemeMailToAllFilteredCourses.Name = "tileItemeMailToAllFilteredCourses";
            toolTipTitleItem2.Text = "eMail schreiben";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "eMail oder Briefe an alle gefilterted Kurse Schreiben";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.tileItemeMailToAllFilteredCourses.SuperTip = superToolTip2;
            this.tileItemeMailToAllFilteredCourses.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemeMailToAllFilteredCourses_ItemClick);
            // 
            // tileItemExportAllDataFromFilteredCourses
            // 
            tileItemElement3.Text = "Export Stammdaten alle Kurse";
            this.tileItemExportAllDataFromFilteredCourses.Elements.Add(tileItemElement3);
            this.tileItemExportAllDataFromFilteredCourses.Id = 1;
            this.tileItemExportAllDataFromFilteredCourses.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemExportAllDataFromFilteredCourses.Name = "tileItemExportAllDataFromFilteredCourses";
            toolTipTitleItem3.Text = "Export";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Exportiert die Stammdaten aller Teilnehmer der gefilterten Kurse";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.tileItemExportAllDataFromFilteredCourses.SuperTip = superToolTip3;
            this.tileItemExportAllDataFromFilteredCourses.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemExportAllDataFromFilteredCourses_ItemClick);
            // 
            // tileItemPrintPraticipantReport
            // 
            tileItemElement4.Text = "Teilnehmerlisten Druck";
            this.tileItemPrintPraticipantReport.Elements.Add(tileItemElement4);
            this.tileItemPrintPraticipantReport.Id = 2;
            this.tileItemPrintPraticipantReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPrintPraticipantReport.Name = "tileItemPrintPraticipantReport";
            toolTipTitleItem4.Text = "Druck";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Druckt alle Teilnehmerlisten der gefilterten Kurse aus der Kursliste";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.tileItemPrintPraticipantReport.SuperTip = superToolTip4;
            this.tileItemPrintPraticipantReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPrintPraticipantReport_ItemClick);
            // 
            // tileItemPrintParticipantReportPlus
            // 
            tileItemElement5.Text = "Druckt Plus Teilnehmerlisten";
            this.tileItemPrintParticipantReportPlus.Elements.Add(tileItemElement5);
            this.tileItemPrintParticipantReportPlus.Id = 3;
            this.tileItemPrintParticipantReportPlus.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPrintParticipantReportPlus.Name = "tileItemPrintParticipantReportPlus";
            toolTipTitleItem5.Text = "Druck";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Druckt Teilnehmerlisten PLUS aller gefilterten Kurse";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.tileItemPrintParticipantReportPlus.SuperTip = superToolTip5;
            this.tileItemPrintParticipantReportPlus.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemPrintParticipantReportPlus_ItemClick);
            // 
            // tileItemShowDateList
            // 
            tileItemElement6.Text = "Terminliste";
            this.tileItemShowDateList.Elements.Add(tileItemElement6);
            this.tileItemShowDateList.Id = 5;
            this.tileItemShowDateList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemShowDateList.Name = "tileItemShowDateList";
            toolTipTitleItem6.Text = "Zeigt die Terminliste";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Lädt die detaillierte Terminliste des Kurses";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.tileItemShowDateList.SuperTip = superToolTip6;
            this.tileItemShowDateList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemShowDateList_ItemClick);
            // 
            // tileItemAuslastung
            // 
            tileItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("resource.SvgImage")));
            tileItemElement7.Text = "Auslastung";
            this.tileItemAuslastung.Elements.Add(tileItemElement7);
            this.tileItemAuslastung.Id = 6;
            this.tileItemAuslastung.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemAuslastung.Name = "tileItemAuslastung";
            toolTipTitleItem7.Text = "Auslastungsdetails";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Zeigt die Auslastungsdetails des ausgewählten Kurses";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.tileItemAuslastung.SuperTip = superToolTip7;
            this.tileItemAuslastung.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Hover;
            this.tileItemAuslastung.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemAuslastung_ItemClick);
            // 
            // tileItemTeilnehmerMatrix
            // 
            tileItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("resource.SvgImage1")));
            tileItemElement8.Text = "Teilnehmermatrix";
            this.tileItemTeilnehmerMatrix.Elements.Add(tileItemElement8);
            this.tileItemTeilnehmerMatrix.Id = 7;
            this.tileItemTeilnehmerMatrix.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemTeilnehmerMatrix.Name = "tileItemTeilnehmerMatrix";
            toolTipTitleItem8.Text = "Teilnehmermatrix";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Lädt die Teilnehmermatrix des ausgewählten Kurses";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.tileItemTeilnehmerMatrix.SuperTip = superToolTip8;
            this.tileItemTeilnehmerMatrix.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Hover;
            this.tileItemTeilnehmerMatrix.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTeilnehmerMatrix_ItemClick);
            // 
            // tileItemTermineDesTeilnehmers
            // 
            this.tileItemTermineDesTeilnehmers.Id = 8;
            this.tileItemTermineDesTeilnehmers.Name = "tileItemTermineDesTeilnehmers";
            tileItemElement9.Text = "Termine des Teilnehmers";
            this.tileItemTermineDesTeilnehmers.Elements.Add(tileItemElement9);
            this.tileItemTermineDesTeilnehmers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemTermineDesTeilnehmers_ItemClick);
            // 
            // tileItemKundenKonto
            // 
            tileItemElement10.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            tileItemElement10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("resource.SvgImage2")));
            tileItemElement10.Text = "Kunden- konto";
            this.tileItemKundenKonto.Elements.Add(tileItemElement10);
            this.tileItemKundenKonto.Id = 11;
            this.tileItemKundenKonto.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemKundenKonto.Name = "tileItemKundenKonto";
            this.tileItemKundenKonto.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKundenKonto_ItemClick);
            // 
            // tileItemMapFromAllCourses
            // 
            tileItemElement11.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("resource.SvgImage3")));
            tileItemElement11.Text = "Karte gelfiterte Kurse";
            this.tileItemMapFromAllCourses.Elements.Add(tileItemElement11);
            this.tileItemMapFromAllCourses.Id = 9;
            this.tileItemMapFromAllCourses.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMapFromAllCourses.Name = "tileItemMapFromAllCourses";
            toolTipTitleItem9.Text = "Kartenmodul";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "zeigt die Teilnehmer aller gefilterten Kurse auf der Karte (Internet wird benötig" +
    "t)";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.tileItemMapFromAllCourses.SuperTip = superToolTip9;
            this.tileItemMapFromAllCourses.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Hover;
            this.tileItemMapFromAllCourses.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMapFromAllCourses_ItemClick);
            // 
            // tileItemMapForSelectedCourse
            // 
            tileItemElement12.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileItemElement12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("resource.SvgImage4")));
            tileItemElement12.Text = "Karte ausgewählter Kurs";
            this.tileItemMapForSelectedCourse.Elements.Add(tileItemElement12);
            this.tileItemMapForSelectedCourse.Id = 10;
            this.tileItemMapForSelectedCourse.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemMapForSelectedCourse.Name = "tileItemMapForSelectedCourse";
            toolTipTitleItem10.Text = "Kartenansicht";
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Zeigt die Teilnehmer des ausgewählten Kurses auf der Karte (Internet wird benötigt" +
    ")";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.tileItemMapForSelectedCourse.SuperTip = superToolTip10;
            this.tileItemMapForSelectedCourse.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Hover;
            this.tileItemMapForSelectedCourse.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemMapForSelectedCourse_ItemClick);
            // 
            // tileItemFilterAllCoursesWithOpenAmounts
            // 
            tileItemElement13.Text = "BAMF - offene Abrechnungen";
            this.tileItemFilterAllCoursesWithOpenAmounts.Elements.Add(tileItemElement13);
            this.tileItemFilterAllCoursesWithOpenAmounts.Id = 12;
            this.tileItemFilterAllCoursesWithOpenAmounts.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFilterAllCoursesWithOpenAmounts.Name = "tileItemFilterAllCoursesWithOpenAmounts";
            this.tileItemFilterAllCoursesWithOpenAmounts.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemFilterAllCoursesWithOpenAmounts_ItemClick);
            // 
            // tileItemToDoList
            // 
            tileItemElement14.Text = "To Do Liste";
            this.tileItemToDoList.Elements.Add(tileItemElement14);
            this.tileItemToDoList.Id = 13;
            this.tileItemToDoList.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemToDoList.Name = "tileItemToDoList";
            this.tileItemToDoList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemToDoList_ItemClick);
            // 
            // tileItemKursToDoListe
            // 
            tileItemElement15.Text = "Kurs To Do Liste";
            this.tileItemKursToDoListe.Elements.Add(tileItemElement15);
            this.tileItemKursToDoListe.Id = 14;
            this.tileItemKursToDoListe.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemKursToDoListe.Name = "tileItemKursToDoListe";
            this.tileItemKursToDoListe.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemKursToDoListe_ItemClick);
            // 
            // lblGetGutscheinCode
            // 
            this.lblGetGutscheinCode.AllowHtmlString = true;
            this.lblGetGutscheinCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGetGutscheinCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGetGutscheinCode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblGetGutscheinCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblGetGutscheinCode.ImageOptions.SvgImage")));
            this.lblGetGutscheinCode.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblGetGutscheinCode.Location = new System.Drawing.Point(7, 181);
            this.lblGetGutscheinCode.MinimumSize = new System.Drawing.Size(0, 32);
            this.lblGetGutscheinCode.Name = "lblGetGutscheinCode";
            this.lblGetGutscheinCode.Size = new System.Drawing.Size(48, 36);
            this.lblGetGutscheinCode.StyleController = this.layoutControlRootOben;
            lblGetGutscheinCode_ToolTipTitleItem.Text = "Gutschein Code zuordnen";
            lblGetGutscheinCode_ToolTipItem.LeftIndent = 6;
            lblGetGutscheinCode_ToolTipItem.Text = "Ordnen Sie der ausgewählten Person einen Gutschein Code aus dem Pool zu.";
            lblGetGutscheinCode_SuperToolTip.Items.Add(lblGetGutscheinCode_ToolTipTitleItem);
            lblGetGutscheinCode_SuperToolTip.Items.Add(lblGetGutscheinCode_ToolTipItem);
            this.lblGetGutscheinCode.SuperTip = lblGetGutscheinCode_SuperToolTip;
            this.lblGetGutscheinCode.TabIndex = 101;
            this.lblGetGutscheinCode.ToolTipController = this.toolTipController1;
            this.lblGetGutscheinCode.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblGetGutscheinCode.Click += new System.EventHandler(this.lblGetGutscheinCode_Click);
            // 
            // lblHealthCardReader
            // 
            this.lblHealthCardReader.AllowHtmlString = true;
            this.lblHealthCardReader.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHealthCardReader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHealthCardReader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHealthCardReader.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblHealthCardReader.ImageOptions.SvgImage")));
            this.lblHealthCardReader.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblHealthCardReader.Location = new System.Drawing.Point(13, 344);
            this.lblHealthCardReader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHealthCardReader.Name = "lblHealthCardReader";
            this.lblHealthCardReader.Size = new System.Drawing.Size(34, 36);
            this.lblHealthCardReader.StyleController = this.layoutControlRootOben;
            lblHealthCardReader_ToolTipTitleItem.Text = "Krankenkassenkarten Lesegerät";
            lblHealthCardReader_ToolTipItem.LeftIndent = 6;
            lblHealthCardReader_ToolTipItem.Text = "Lädt das Modul, mit dem sich Krankenkassenkarten auslesen und übertragen lassen." +
    "";
            lblHealthCardReader_SuperToolTip.Items.Add(lblHealthCardReader_ToolTipTitleItem);
            lblHealthCardReader_SuperToolTip.Items.Add(lblHealthCardReader_ToolTipItem);
            this.lblHealthCardReader.SuperTip = lblHealthCardReader_SuperToolTip;
            this.lblHealthCardReader.TabIndex = 100;
            this.lblHealthCardReader.ToolTip = " ";
            this.lblHealthCardReader.ToolTipController = this.toolTipController1;
            this.lblHealthCardReader.Click += new System.EventHandler(this.lblHealthCardReader_Click);
            // 
            // lblOpenGlobaleWarteliste
            // 
            this.lblOpenGlobaleWarteliste.AllowHtmlString = true;
            this.lblOpenGlobaleWarteliste.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOpenGlobaleWarteliste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenGlobaleWarteliste.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblOpenGlobaleWarteliste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblOpenGlobaleWarteliste.ImageOptions.SvgImage")));
            this.lblOpenGlobaleWarteliste.Location = new System.Drawing.Point(972, 54);
            this.lblOpenGlobaleWarteliste.Name = "lblOpenGlobaleWarteliste";
            this.lblOpenGlobaleWarteliste.Size = new System.Drawing.Size(36, 30);
            this.lblOpenGlobaleWarteliste.StyleController = this.layoutControlRootOben;
            lblOpenGlobaleWarteliste_ToolTipTitleItem.Text = "Globale Warteliste";
            lblOpenGlobaleWarteliste_ToolTipItem.LeftIndent = 6;
            lblOpenGlobaleWarteliste_ToolTipItem.Text = " ";
            lblOpenGlobaleWarteliste_SuperToolTip.Items.Add(lblOpenGlobaleWarteliste_ToolTipTitleItem);
            lblOpenGlobaleWarteliste_SuperToolTip.Items.Add(lblOpenGlobaleWarteliste_ToolTipItem);
            this.lblOpenGlobaleWarteliste.SuperTip = lblOpenGlobaleWarteliste_SuperToolTip;
            this.lblOpenGlobaleWarteliste.TabIndex = 88;
            this.lblOpenGlobaleWarteliste.ToolTip = "Zu diesen Kurs liegen Notizen vor";
            this.lblOpenGlobaleWarteliste.ToolTipController = this.toolTipController1;
            this.lblOpenGlobaleWarteliste.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblOpenGlobaleWarteliste.Click += new System.EventHandler(this.lblOpenGlobaleWarteliste_Click);
            // 
            // lblAddNotizVertrag
            // 
            this.lblAddNotizVertrag.AllowHtmlString = true;
            this.lblAddNotizVertrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblAddNotizVertrag.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddNotizVertrag.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblAddNotizVertrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblAddNotizVertrag.ImageOptions.SvgImage")));
            this.lblAddNotizVertrag.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblAddNotizVertrag.Location = new System.Drawing.Point(7, 466);
            this.lblAddNotizVertrag.Name = "lblAddNotizVertrag";
            this.lblAddNotizVertrag.Size = new System.Drawing.Size(36, 36);
            this.lblAddNotizVertrag.StyleController = this.layoutControlRootOben;
            lblAddNotizVertrag_ToolTipTitleItem.Text = "Notiz schreiben";
            lblAddNotizVertrag_ToolTipItem.LeftIndent = 6;
            lblAddNotizVertrag_ToolTipItem.Text = "hinterlegen Sie zu dem ausgewählten Vertrag eine Notiz.";
            lblAddNotizVertrag_SuperToolTip.Items.Add(lblAddNotizVertrag_ToolTipTitleItem);
            lblAddNotizVertrag_SuperToolTip.Items.Add(lblAddNotizVertrag_ToolTipItem);
            this.lblAddNotizVertrag.SuperTip = lblAddNotizVertrag_SuperToolTip;
            this.lblAddNotizVertrag.TabIndex = 87;
            this.lblAddNotizVertrag.ToolTipController = this.toolTipController1;
            this.lblAddNotizVertrag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lblAddNotizVertrag.Click += new System.EventHandler(this.lblAddNotizVertrag_Click);
            // 
            // lblGoToContracts
            // 
            this.lblGoToContracts.AllowHtmlString = true;
            this.lblGoToContracts.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblGoToContracts.Appearance.Options.UseForeColor = true;
            this.lblGoToContracts.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoToContracts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGoToContracts.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblGoToContracts.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblGoToContracts.ImageOptions.SvgImage")));
            this.lblGoToContracts.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblGoToContracts.Location = new System.Drawing.Point(7, 506);
            this.lblGoToContracts.Name = "lblGoToContracts";
            this.lblGoToContracts.Size = new System.Drawing.Size(36, 36);
            this.lblGoToContracts.StyleController = this.layoutControlRootOben;
            lblGoToContracts_ToolTipTitleItem.Text = "Vertragsverwaltung";
            lblGoToContracts_ToolTipItem.LeftIndent = 6;
            lblGoToContracts_SuperToolTip.Items.Add(lblGoToContracts_ToolTipTitleItem);
            lblGoToContracts_SuperToolTip.Items.Add(lblGoToContracts_ToolTipItem);
            this.lblGoToContracts.SuperTip = lblGoToContracts_SuperToolTip;
            this.lblGoToContracts.TabIndex = 86;
            this.lblGoToContracts.ToolTipController = this.toolTipController1;
            this.lblGoToContracts.Click += new System.EventHandler(this.lblGoToContracts_Click);
            // 
            // lblDeepRefresh
            // 
            this.lblDeepRefresh.AllowHtmlString = true;
            this.lblDeepRefresh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDeepRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeepRefresh.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDeepRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(_resources.GetObject("lblDeepRefresh.ImageOptions.SvgImage")));
            this.lblDeepRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.lblDeepRefresh.Location = new System.Drawing.Point(653, 54);
            this.lblDeepRefresh.Name = "lblDeepRefresh";
            this.lblDeepRefresh.Size = new System.Drawing.Size(36, 30);
        }
    }
}
