/*
 * Sets up the booking view's middle console: buttons, date trackbar, tabbed layout groups and
 * their event handlers.
 */
using MITETOR;
using System;
using System.Windows.Forms;

namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
        #region Init

        /// <summary>
        /// Loads button icons from the Booking resources by key name.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            // 
            // btnBookCourse
            // 
            this.btnBookCourse.MinimumSize = new System.Drawing.Size(36, 36);
            this.btnBookCourse.Name = "btnBookCourse";
            this.btnBookCourse.Size = new System.Drawing.Size(168, 38);
            this.btnBookCourse.StyleController = this.layoutControlRootOben;
            toolTipTitleItem18.Text = "Kurs buchen";
            toolTipItem18.LeftIndent = 6;
            toolTipItem18.Text = "Buchen Sie den ausgewählten Kurs für den ausgewählten Kontakt";
            superToolTip18.Items.Add(toolTipTitleItem18);
            superToolTip18.Items.Add(toolTipItem18);
            this.btnBookCourse.SuperTip = superToolTip18;
            this.btnBookCourse.TabIndex = 4;
            this.btnBookCourse.Text = "Kurs buchen";
            this.btnBookCourse.ToolTipController = this.toolTipController1;
            this.btnBookCourse.Click += new System.EventHandler(this.btnBookCourse_Click);
            // 
            // txtSelectedMembership
            // 
            this.txtSelectedMembership.Enabled = false;
            this.txtSelectedMembership.Location = new System.Drawing.Point(370, 260);
            this.txtSelectedMembership.Name = "txtSelectedMembership";
            this.txtSelectedMembership.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Red;
            this.txtSelectedMembership.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSelectedMembership.Size = new System.Drawing.Size(168, 20);
            this.txtSelectedMembership.StyleController = this.layoutControlRootOben;
            this.txtSelectedMembership.TabIndex = 6;
            // 
            // btnNewMember
            // 
            this.btnNewMember.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNewMember.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewMember.ImageOptions.SvgImage")));
            this.btnNewMember.Location = new System.Drawing.Point(370, 86);
            this.btnNewMember.MinimumSize = new System.Drawing.Size(36, 36);
            this.btnNewMember.Name = "btnNewMember";
            this.btnNewMember.Size = new System.Drawing.Size(168, 36);
            this.btnNewMember.StyleController = this.layoutControlRootOben;
            this.btnNewMember.TabIndex = 8;
            this.btnNewMember.Text = "Neuer Kontakt";
            this.btnNewMember.ToolTipController = this.toolTipController1;
            this.btnNewMember.Click += new System.EventHandler(this.btnNewMember_Click);
            // 
            // trackDates
            // 
            this.trackDates.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.trackDates.EditValue = 1;
            this.trackDates.Location = new System.Drawing.Point(359, 546);
            this.trackDates.Margin = new System.Windows.Forms.Padding(0);
            this.trackDates.Name = "trackDates";
            this.trackDates.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trackDates.Properties.Minimum = 1;
            this.trackDates.Properties.ShowValueToolTip = true;
            this.trackDates.Size = new System.Drawing.Size(767, 45);
            this.trackDates.StyleController = this.layoutControlRootOben;
            this.trackDates.TabIndex = 18;
            this.trackDates.ToolTipController = this.toolTipControllerTrackBAr;
            this.trackDates.Value = 1;
            this.trackDates.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.trackDates_BeforeShowValueToolTip);
            this.trackDates.ValueChanged += new System.EventHandler(this.trackDates_ValueChanged);
            // 
            // toolTipControllerTrackBAr
            // 
            this.toolTipControllerTrackBAr.AllowHtmlText = true;
            // 
            // layoutControlItemWebAnmeldungUserControl
            // 
            this.layoutControlItemWebAnmeldungUserControl.CustomizationFormText = "layoutControlItemWebAnmeldungUserControl";
            this.layoutControlItemWebAnmeldungUserControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWebAnmeldungUserControl.Name = "layoutControlItemWebAnmeldungUserControl";
            this.layoutControlItemWebAnmeldungUserControl.Size = new System.Drawing.Size(389, 343);
            this.layoutControlItemWebAnmeldungUserControl.TextSize = new System.Drawing.Size(219, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(389, 369);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlGroupOben
            // 
            this.layoutControlGroupOben.CustomizationFormText = "Root";
            this.layoutControlGroupOben.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupOben.GroupBordersVisible = false;
            this.layoutControlGroupOben.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.layoutControlGroupAnmeldeliste,
            this.emptySpaceItemHeightOben,
            this.splitterItem4,
            this.tabbedControlGroup1,
            this.layoutControlGroupAdressbuch,
            this.splitterItem1,
            this.layoutControlGroupWartelisten,
            this.splitterItem3,
            this.layoutControlGroupBuchungshistorie,
            this.tabbedControlGroup2,
            this.layoutControlItemTileMenu,
            this.layoutControlItemExtension});
            this.layoutControlGroupOben.Name = "Root";
            this.layoutControlGroupOben.Size = new System.Drawing.Size(1322, 802);
            this.layoutControlGroupOben.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(559, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(7, 469);
            // 
            // layoutControlGroupAnmeldeliste
            // 
            this.layoutControlGroupAnmeldeliste.CustomizationFormText = "Aktuelle Anmeldungen zum gewählten Kurs";
            this.layoutControlGroupAnmeldeliste.ExpandButtonVisible = true;
            this.layoutControlGroupAnmeldeliste.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKursliste,
            this.layoutControlGroupDateTracker,
            this.lContStornoKurs,
            this.lContUmbuchen,
            this.lContUmbuchenSpezial,
            this.layoutControlItemAnmeldungPerEmail,
            this.lcilblBemerkungTeilnehmer,
            this.emptySpaceItem1,
            this.layoutControlItemPrintLabel,
            this.lcilblKommunikation,
            this.lcilblShowFinanzen,
            this.layoutControlItemTicketSchnittstelle,
            this.layoutControlItemExcel,
            this.layoutControlItemAnsichtLaden,
            this.layoutControlItemUngebundenerVersand,
            this.layoutControlItemCourseApprovalByAdmin,
            this.layoutControlItemCoursStatusApprovalByAdminSave});
            this.layoutControlGroupAnmeldeliste.Location = new System.Drawing.Point(349, 476);
            this.layoutControlGroupAnmeldeliste.Name = "layoutControlGroupAnmeldeliste";
            this.layoutControlGroupAnmeldeliste.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupAnmeldeliste.Size = new System.Drawing.Size(787, 326);
            this.layoutControlGroupAnmeldeliste.Text = "Aktuelle Anmeldungen zum gewählten Kurs";
            // 
            // layoutControlItemKursliste
            // 
            this.layoutControlItemKursliste.Control = this.dGVAktuelleAnmeldungen;
            this.layoutControlItemKursliste.CustomizationFormText = "aktuelle Anmeldungen zum gewählten Kurs";
            this.layoutControlItemKursliste.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItemKursliste.MinSize = new System.Drawing.Size(775, 184);
            this.layoutControlItemKursliste.Name = "layoutControlItemKursliste";
            this.layoutControlItemKursliste.Size = new System.Drawing.Size(779, 201);
            this.layoutControlItemKursliste.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKursliste.Text = "aktuelle Anmeldungen zum gewählten Kurs";
            this.layoutControlItemKursliste.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKursliste.TextVisible = false;
            // 
            // layoutControlGroupDateTracker
            // 
            this.layoutControlGroupDateTracker.CustomizationFormText = " ";
            this.layoutControlGroupDateTracker.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlTrackDates});
            this.layoutControlGroupDateTracker.Location = new System.Drawing.Point(0, 40);
            this.layoutControlGroupDateTracker.Name = "layoutControlGroupDateTracker";
            this.layoutControlGroupDateTracker.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupDateTracker.ShowTabPageCloseButton = true;
            this.layoutControlGroupDateTracker.Size = new System.Drawing.Size(779, 57);
            this.layoutControlGroupDateTracker.Text = " ";
            this.layoutControlGroupDateTracker.TextVisible = false;
            // 
            // layoutControlTrackDates
            // 
            this.layoutControlTrackDates.Control = this.trackDates;
            this.layoutControlTrackDates.CustomizationFormText = "layoutControlTrackDates";
            this.layoutControlTrackDates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlTrackDates.Name = "layoutControlTrackDates";
            this.layoutControlTrackDates.Size = new System.Drawing.Size(771, 49);
            this.layoutControlTrackDates.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlTrackDates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlTrackDates.TextVisible = false;
            // 
            // lContStornoKurs
            // 
            this.lContStornoKurs.Control = this.lblAuswahlStornieren;
            this.lContStornoKurs.CustomizationFormText = "Storno";
            this.lContStornoKurs.Location = new System.Drawing.Point(32, 0);
            this.lContStornoKurs.MaxSize = new System.Drawing.Size(32, 32);
            this.lContStornoKurs.MinSize = new System.Drawing.Size(32, 32);
            this.lContStornoKurs.Name = "lContStornoKurs";
            this.lContStornoKurs.Size = new System.Drawing.Size(32, 40);
            this.lContStornoKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lContStornoKurs.TextSize = new System.Drawing.Size(0, 0);
            this.lContStornoKurs.TextVisible = false;
            // 
            // lContUmbuchen
            // 
            this.lContUmbuchen.Control = this.lblUmbuchen;
            this.lContUmbuchen.CustomizationFormText = "Umbuchen";
            this.lContUmbuchen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lContUmbuchen.ImageOptions.SvgImage")));
            this.lContUmbuchen.Location = new System.Drawing.Point(64, 0);
            this.lContUmbuchen.MaxSize = new System.Drawing.Size(40, 40);
            this.lContUmbuchen.MinSize = new System.Drawing.Size(40, 40);
            this.lContUmbuchen.Name = "lContUmbuchen";
            this.lContUmbuchen.Size = new System.Drawing.Size(40, 40);
            this.lContUmbuchen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lContUmbuchen.TextSize = new System.Drawing.Size(0, 0);
            this.lContUmbuchen.TextVisible = false;
            this.lContUmbuchen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lContUmbuchenSpezial
            // 
            this.lContUmbuchenSpezial.Control = this.lblUmbuchenSpezial;
            this.lContUmbuchenSpezial.CustomizationFormText = "UmbuchenSpezial";
            this.lContUmbuchenSpezial.Location = new System.Drawing.Point(104, 0);
            this.lContUmbuchenSpezial.MaxSize = new System.Drawing.Size(40, 34);
            this.lContUmbuchenSpezial.MinSize = new System.Drawing.Size(40, 34);
            this.lContUmbuchenSpezial.Name = "lContUmbuchenSpezial";
            this.lContUmbuchenSpezial.Size = new System.Drawing.Size(40, 40);
            this.lContUmbuchenSpezial.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lContUmbuchenSpezial.TextSize = new System.Drawing.Size(0, 0);
            this.lContUmbuchenSpezial.TextVisible = false;
            // 
            // layoutControlItemAnmeldungPerEmail
            // 
            this.layoutControlItemAnmeldungPerEmail.Control = this.lblBestaetigung;
            this.layoutControlItemAnmeldungPerEmail.CustomizationFormText = "layoutControlItemAnmeldungPerEmail";
            this.layoutControlItemAnmeldungPerEmail.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItemAnmeldungPerEmail.MaxSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemAnmeldungPerEmail.MinSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemAnmeldungPerEmail.Name = "layoutControlItemAnmeldungPerEmail";
            this.layoutControlItemAnmeldungPerEmail.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemAnmeldungPerEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnmeldungPerEmail.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnmeldungPerEmail.TextVisible = false;
            this.layoutControlItemAnmeldungPerEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcilblBemerkungTeilnehmer
            // 
            this.lcilblBemerkungTeilnehmer.Control = this.lblBemerkungTeilnehmer;
            this.lcilblBemerkungTeilnehmer.CustomizationFormText = "layoutControlItem20";
            this.lcilblBemerkungTeilnehmer.Location = new System.Drawing.Point(699, 0);
            this.lcilblBemerkungTeilnehmer.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblBemerkungTeilnehmer.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblBemerkungTeilnehmer.Name = "lcilblBemerkungTeilnehmer";
            this.lcilblBemerkungTeilnehmer.Size = new System.Drawing.Size(40, 40);
            this.lcilblBemerkungTeilnehmer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblBemerkungTeilnehmer.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblBemerkungTeilnehmer.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(264, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(157, 40);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemPrintLabel
            // 
            this.layoutControlItemPrintLabel.Control = this.lblPrintTNList;
            this.layoutControlItemPrintLabel.CustomizationFormText = "Print";
            this.layoutControlItemPrintLabel.Location = new System.Drawing.Point(659, 0);
            this.layoutControlItemPrintLabel.MaxSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemPrintLabel.MinSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemPrintLabel.Name = "layoutControlItemPrintLabel";
            this.layoutControlItemPrintLabel.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemPrintLabel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPrintLabel.Text = "Print";
            this.layoutControlItemPrintLabel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPrintLabel.TextVisible = false;
            // 
            // lcilblKommunikation
            // 
            this.lcilblKommunikation.Control = this.lblKommunikation;
            this.lcilblKommunikation.CustomizationFormText = "layoutControlItem17";
            this.lcilblKommunikation.Location = new System.Drawing.Point(224, 0);
            this.lcilblKommunikation.MaxSize = new System.Drawing.Size(40, 32);
            this.lcilblKommunikation.MinSize = new System.Drawing.Size(40, 32);
            this.lcilblKommunikation.Name = "lcilblKommunikation";
            this.lcilblKommunikation.Size = new System.Drawing.Size(40, 40);
            this.lcilblKommunikation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblKommunikation.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblKommunikation.TextVisible = false;
            // 
            // lcilblShowFinanzen
            // 
            this.lcilblShowFinanzen.Control = this.lblShowFinanzen;
            this.lcilblShowFinanzen.CustomizationFormText = "layoutControlItem18";
            this.lcilblShowFinanzen.Location = new System.Drawing.Point(739, 0);
            this.lcilblShowFinanzen.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblShowFinanzen.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblShowFinanzen.Name = "lcilblShowFinanzen";
            this.lcilblShowFinanzen.Size = new System.Drawing.Size(40, 40);
            this.lcilblShowFinanzen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblShowFinanzen.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblShowFinanzen.TextVisible = false;
            // 
            // layoutControlItemTicketSchnittstelle
            // 
            this.layoutControlItemTicketSchnittstelle.Control = this.lblPrintEWVTickets;
            this.layoutControlItemTicketSchnittstelle.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItemTicketSchnittstelle.Location = new System.Drawing.Point(579, 0);
            this.layoutControlItemTicketSchnittstelle.MaxSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemTicketSchnittstelle.MinSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemTicketSchnittstelle.Name = "layoutControlItemTicketSchnittstelle";
            this.layoutControlItemTicketSchnittstelle.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemTicketSchnittstelle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTicketSchnittstelle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTicketSchnittstelle.TextVisible = false;
            // 
            // layoutControlItemExcel
            // 
            this.layoutControlItemExcel.Control = this.lblOpenExcel;
            this.layoutControlItemExcel.CustomizationFormText = "layoutControlItemExcel";
            this.layoutControlItemExcel.Location = new System.Drawing.Point(619, 0);
            this.layoutControlItemExcel.MaxSize = new System.Drawing.Size(40, 32);
            this.layoutControlItemExcel.MinSize = new System.Drawing.Size(40, 32);
            this.layoutControlItemExcel.Name = "layoutControlItemExcel";
            this.layoutControlItemExcel.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemExcel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExcel.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExcel.TextVisible = false;
            // 
            // layoutControlItemAnsichtLaden
            // 
            this.layoutControlItemAnsichtLaden.Control = this.lblAnsichtTeilnehmerlisteLaden;
            this.layoutControlItemAnsichtLaden.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAnsichtLaden.MaxSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemAnsichtLaden.MinSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemAnsichtLaden.Name = "layoutControlItemAnsichtLaden";
            this.layoutControlItemAnsichtLaden.Size = new System.Drawing.Size(32, 40);
            this.layoutControlItemAnsichtLaden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnsichtLaden.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAnsichtLaden.TextVisible = false;
            // 
            // layoutControlItemUngebundenerVersand
            // 
            this.layoutControlItemUngebundenerVersand.Control = this.lblUngebundenerVersand;
            this.layoutControlItemUngebundenerVersand.Location = new System.Drawing.Point(184, 0);
            this.layoutControlItemUngebundenerVersand.MaxSize = new System.Drawing.Size(40, 32);
            this.layoutControlItemUngebundenerVersand.MinSize = new System.Drawing.Size(40, 32);
            this.layoutControlItemUngebundenerVersand.Name = "layoutControlItemUngebundenerVersand";
            this.layoutControlItemUngebundenerVersand.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemUngebundenerVersand.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUngebundenerVersand.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUngebundenerVersand.TextVisible = false;
            // 
            // layoutControlItemCourseApprovalByAdmin
            // 
            this.layoutControlItemCourseApprovalByAdmin.Control = this.comboBoxEditCourseApprovalByAdmin;
            this.layoutControlItemCourseApprovalByAdmin.Location = new System.Drawing.Point(421, 0);
            this.layoutControlItemCourseApprovalByAdmin.Name = "layoutControlItemCourseApprovalByAdmin";
            this.layoutControlItemCourseApprovalByAdmin.Size = new System.Drawing.Size(118, 40);
            this.layoutControlItemCourseApprovalByAdmin.Text = "Status";
            this.layoutControlItemCourseApprovalByAdmin.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCourseApprovalByAdmin.TextSize = new System.Drawing.Size(32, 13);
            // 
            // layoutControlItemCoursStatusApprovalByAdminSave
            // 
            this.layoutControlItemCoursStatusApprovalByAdminSave.Control = this.labelControlSaveAdminSTatusCourseApproval;
            this.layoutControlItemCoursStatusApprovalByAdminSave.Location = new System.Drawing.Point(539, 0);
            this.layoutControlItemCoursStatusApprovalByAdminSave.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemCoursStatusApprovalByAdminSave.MinSize = new System.Drawing.Size(40, 32);
            this.layoutControlItemCoursStatusApprovalByAdminSave.Name = "layoutControlItemCoursStatusApprovalByAdminSave";
            this.layoutControlItemCoursStatusApprovalByAdminSave.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemCoursStatusApprovalByAdminSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCoursStatusApprovalByAdminSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCoursStatusApprovalByAdminSave.TextVisible = false;
            // 
            // emptySpaceItemHeightOben
            // 
            this.emptySpaceItemHeightOben.AllowHotTrack = false;
            this.emptySpaceItemHeightOben.CustomizationFormText = "emptySpaceItemHeightOben";
            this.emptySpaceItemHeightOben.Location = new System.Drawing.Point(566, 0);
            this.emptySpaceItemHeightOben.MaxSize = new System.Drawing.Size(1, 0);
            this.emptySpaceItemHeightOben.MinSize = new System.Drawing.Size(1, 450);
            this.emptySpaceItemHeightOben.Name = "emptySpaceItemHeightOben";
            this.emptySpaceItemHeightOben.Size = new System.Drawing.Size(1, 469);
            this.emptySpaceItemHeightOben.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemHeightOben.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitterItem4
            // 
            this.splitterItem4.AllowHotTrack = true;
            this.splitterItem4.CustomizationFormText = "splitterItem4";
            this.splitterItem4.Location = new System.Drawing.Point(349, 469);
            this.splitterItem4.Name = "splitterItem4";
            this.splitterItem4.Size = new System.Drawing.Size(787, 7);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "mehrere TN";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(349, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupMittelkonsole;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(210, 469);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupMittelkonsole,
            this.layoutControlGroupMehrereTeilnehmer,
            this.layoutControlGroupMehrereKurse});
            this.tabbedControlGroup1.Text = "mehrere TN";
            this.tabbedControlGroup1.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup1_SelectedPageChanged);
            // 
            // layoutControlGroupMittelkonsole
            // 
            this.layoutControlGroupMittelkonsole.CustomizationFormText = "Aktuelle Auswahl";
            this.layoutControlGroupMittelkonsole.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroupMittelkonsole.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPersonMittelkonsole,
            this.layoutControlGroupMittelkonsoleKurse,
            this.layoutControlGroupMittelkonsoleMitgliedschaften,
            this.layoutControlGroupQuickList});
            this.layoutControlGroupMittelkonsole.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMittelkonsole.Name = "layoutControlGroupMittelkonsole";
            this.layoutControlGroupMittelkonsole.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMittelkonsole.Size = new System.Drawing.Size(186, 424);
            this.layoutControlGroupMittelkonsole.Text = "Einzel";
            // 
            // layoutControlGroupPersonMittelkonsole
            // 
            this.layoutControlGroupPersonMittelkonsole.CustomizationFormText = "Person";
            this.layoutControlGroupPersonMittelkonsole.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnNewPerson,
            this.layoutControlItemSelectedPerson});
            this.layoutControlGroupPersonMittelkonsole.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPersonMittelkonsole.Name = "layoutControlGroupPersonMittelkonsole";
            this.layoutControlGroupPersonMittelkonsole.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupPersonMittelkonsole.Size = new System.Drawing.Size(186, 98);
            this.layoutControlGroupPersonMittelkonsole.Text = "Person";
            // 
            // layoutControlItembtnNewPerson
            // 
            this.layoutControlItembtnNewPerson.Control = this.btnNewMember;
            this.layoutControlItembtnNewPerson.CustomizationFormText = "layoutControlItembtnNewPerson";
            this.layoutControlItembtnNewPerson.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnNewPerson.MaxSize = new System.Drawing.Size(180, 40);
            this.layoutControlItembtnNewPerson.MinSize = new System.Drawing.Size(50, 40);
            this.layoutControlItembtnNewPerson.Name = "layoutControlItembtnNewPerson";
            this.layoutControlItembtnNewPerson.Size = new System.Drawing.Size(172, 40);
            this.layoutControlItembtnNewPerson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnNewPerson.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnNewPerson.TextVisible = false;
            // 
            // layoutControlItemSelectedPerson
            // 
            this.layoutControlItemSelectedPerson.Control = this.txtSelectedPerson;
            this.layoutControlItemSelectedPerson.CustomizationFormText = "gewählte Person";
            this.layoutControlItemSelectedPerson.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSelectedPerson.Name = "layoutControlItemSelectedPerson";
            this.layoutControlItemSelectedPerson.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItemSelectedPerson.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemSelectedPerson.Text = "gewählte Person";
            this.layoutControlItemSelectedPerson.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectedPerson.TextVisible = false;
            // 
            // layoutControlGroupMittelkonsoleKurse
            // 
            this.layoutControlGroupMittelkonsoleKurse.CustomizationFormText = "Kurs";
            this.layoutControlGroupMittelkonsoleKurse.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectedKurs,
            this.layoutControlItembtnBookKurs});
            this.layoutControlGroupMittelkonsoleKurse.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroupMittelkonsoleKurse.Name = "layoutControlGroupMittelkonsoleKurse";
            this.layoutControlGroupMittelkonsoleKurse.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupMittelkonsoleKurse.Size = new System.Drawing.Size(186, 100);
            this.layoutControlGroupMittelkonsoleKurse.Text = "Kurs";
            // 
            // layoutControlItemSelectedKurs
            // 
            this.layoutControlItemSelectedKurs.Control = this.txtSelectedCourse;
            this.layoutControlItemSelectedKurs.CustomizationFormText = "layoutControlItemSelectedKurs";
            this.layoutControlItemSelectedKurs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSelectedKurs.Name = "layoutControlItemSelectedKurs";
            this.layoutControlItemSelectedKurs.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItemSelectedKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemSelectedKurs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectedKurs.TextVisible = false;
            // 
            // layoutControlItembtnBookKurs
            // 
            this.layoutControlItembtnBookKurs.Control = this.btnBookCourse;
            this.layoutControlItembtnBookKurs.CustomizationFormText = "layoutControlItembtnBookKurs";
            this.layoutControlItembtnBookKurs.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnBookKurs.Name = "layoutControlItembtnBookKurs";
            this.layoutControlItembtnBookKurs.Size = new System.Drawing.Size(172, 42);
            this.layoutControlItembtnBookKurs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBookKurs.TextVisible = false;
            // 
            // layoutControlGroupMittelkonsoleMitgliedschaften
            // 
            this.layoutControlGroupMittelkonsoleMitgliedschaften.CustomizationFormText = "Tarif | Mitgliedschaft";
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectedMitgliedschaft,
            this.layoutControlItembtnBookMembership,
            this.emptySpaceItem5});
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Location = new System.Drawing.Point(0, 198);
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Name = "layoutControlGroupMittelkonsoleMitgliedschaften";
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Size = new System.Drawing.Size(186, 197);
            this.layoutControlGroupMittelkonsoleMitgliedschaften.Text = "Tarif | Mitgliedschaft";
            // 
            // layoutControlItemSelectedMitgliedschaft
            // 
            this.layoutControlItemSelectedMitgliedschaft.Control = this.txtSelectedMembership;
            this.layoutControlItemSelectedMitgliedschaft.CustomizationFormText = "gewählter Tarif";
            this.layoutControlItemSelectedMitgliedschaft.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSelectedMitgliedschaft.Name = "layoutControlItemSelectedMitgliedschaft";
            this.layoutControlItemSelectedMitgliedschaft.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItemSelectedMitgliedschaft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemSelectedMitgliedschaft.Text = "gewählter Tarif";
            this.layoutControlItemSelectedMitgliedschaft.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSelectedMitgliedschaft.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSelectedMitgliedschaft.TextVisible = false;
            // 
            // layoutControlItembtnBookMembership
            // 
            this.layoutControlItembtnBookMembership.Control = this.btnBookMembership;
            this.layoutControlItembtnBookMembership.CustomizationFormText = "layoutControlItembtnBookMembership";
            this.layoutControlItembtnBookMembership.FillControlToClientArea = false;
            this.layoutControlItembtnBookMembership.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnBookMembership.Name = "layoutControlItembtnBookMembership";
            this.layoutControlItembtnBookMembership.Size = new System.Drawing.Size(172, 42);
            this.layoutControlItembtnBookMembership.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnBookMembership.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBookMembership.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 66);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(172, 97);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupQuickList
            // 
            this.layoutControlGroupQuickList.CustomizationFormText = "Quick Liste";
            this.layoutControlGroupQuickList.ExpandButtonVisible = true;
            this.layoutControlGroupQuickList.Expanded = false;
            this.layoutControlGroupQuickList.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBTN2,
            this.layoutControlItemBTN1,
            this.layoutControlItemBTN3});
            this.layoutControlGroupQuickList.Location = new System.Drawing.Point(0, 395);
            this.layoutControlGroupQuickList.Name = "layoutControlGroupQuickList";
            this.layoutControlGroupQuickList.Size = new System.Drawing.Size(186, 29);
            this.layoutControlGroupQuickList.Text = "Quick Liste";
            this.layoutControlGroupQuickList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemBTN2
            // 
            this.layoutControlItemBTN2.Control = this.btnAddQuickRabattkarte2;
            this.layoutControlItemBTN2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemBTN2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemBTN2.Name = "layoutControlItemBTN2";
            this.layoutControlItemBTN2.Size = new System.Drawing.Size(170, 26);
            this.layoutControlItemBTN2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBTN2.TextVisible = false;
            // 
            // layoutControlItemBTN1
            // 
            this.layoutControlItemBTN1.Control = this.btnAddQuickRabattkarte1;
            this.layoutControlItemBTN1.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemBTN1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBTN1.Name = "layoutControlItemBTN1";
            this.layoutControlItemBTN1.Size = new System.Drawing.Size(170, 26);
            this.layoutControlItemBTN1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBTN1.TextVisible = false;
            // 
            // layoutControlItemBTN3
            // 
            this.layoutControlItemBTN3.Control = this.btnAddQuickRabattkarte3;
            this.layoutControlItemBTN3.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemBTN3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemBTN3.Name = "layoutControlItemBTN3";
            this.layoutControlItemBTN3.Size = new System.Drawing.Size(170, 42);
            this.layoutControlItemBTN3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBTN3.TextVisible = false;
            // 
            // layoutControlGroupMehrereTeilnehmer
            // 
            this.layoutControlGroupMehrereTeilnehmer.CustomizationFormText = "mehrere TN";
            this.layoutControlGroupMehrereTeilnehmer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcggewählteTeilnehmer,
            this.lcggewählterKurs});
            this.layoutControlGroupMehrereTeilnehmer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMehrereTeilnehmer.Name = "layoutControlGroupMehrereTeilnehmer";
            this.layoutControlGroupMehrereTeilnehmer.Size = new System.Drawing.Size(186, 424);
            this.layoutControlGroupMehrereTeilnehmer.Text = "mehrere TN";
            // 
            // lcggewählteTeilnehmer
            // 
            this.lcggewählteTeilnehmer.CustomizationFormText = "gewählte Teilnehmer";
            this.lcggewählteTeilnehmer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcilstMultiPersonList,
            this.lcibtnAddPersonToList,
            this.lcibtnBookMultiTN,
            this.lcibtnBookTNOhneEinzeldaten,
            this.lcibtndelTNFromList});
            this.lcggewählteTeilnehmer.Location = new System.Drawing.Point(0, 94);
            this.lcggewählteTeilnehmer.Name = "lcggewählteTeilnehmer";
            this.lcggewählteTeilnehmer.Size = new System.Drawing.Size(186, 330);
            this.lcggewählteTeilnehmer.Text = "gewählte Teilnehmer";
            // 
            // lcilstMultiPersonList
            // 
            this.lcilstMultiPersonList.Control = this.lstMultiPersonList;
            this.lcilstMultiPersonList.CustomizationFormText = "layoutControlItem2";
            this.lcilstMultiPersonList.Location = new System.Drawing.Point(0, 0);
            this.lcilstMultiPersonList.Name = "lcilstMultiPersonList";
            this.lcilstMultiPersonList.Size = new System.Drawing.Size(162, 210);
            this.lcilstMultiPersonList.TextSize = new System.Drawing.Size(0, 0);
            this.lcilstMultiPersonList.TextVisible = false;
            // 
            // lcibtnAddPersonToList
            // 
            this.lcibtnAddPersonToList.Control = this.btnAddPersonToList;
            this.lcibtnAddPersonToList.CustomizationFormText = "layoutControlItem4";
            this.lcibtnAddPersonToList.Location = new System.Drawing.Point(0, 210);
            this.lcibtnAddPersonToList.Name = "lcibtnAddPersonToList";
            this.lcibtnAddPersonToList.Size = new System.Drawing.Size(116, 24);
            this.lcibtnAddPersonToList.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddPersonToList.TextVisible = false;
            // 
            // lcibtnBookMultiTN
            // 
            this.lcibtnBookMultiTN.Control = this.btnBookMultiTN;
            this.lcibtnBookMultiTN.CustomizationFormText = "layoutControlItem5";
            this.lcibtnBookMultiTN.Location = new System.Drawing.Point(0, 234);
            this.lcibtnBookMultiTN.Name = "lcibtnBookMultiTN";
            this.lcibtnBookMultiTN.Size = new System.Drawing.Size(162, 26);
            this.lcibtnBookMultiTN.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookMultiTN.TextVisible = false;
            // 
            // lcibtnBookTNOhneEinzeldaten
            // 
            this.lcibtnBookTNOhneEinzeldaten.Control = this.btnBookTNOhneEinzeldaten;
            this.lcibtnBookTNOhneEinzeldaten.CustomizationFormText = "layoutControlItem6";
            this.lcibtnBookTNOhneEinzeldaten.Location = new System.Drawing.Point(0, 260);
            this.lcibtnBookTNOhneEinzeldaten.Name = "lcibtnBookTNOhneEinzeldaten";
            this.lcibtnBookTNOhneEinzeldaten.Size = new System.Drawing.Size(162, 26);
            this.lcibtnBookTNOhneEinzeldaten.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookTNOhneEinzeldaten.TextVisible = false;
            // 
            // lcibtndelTNFromList
            // 
            this.lcibtndelTNFromList.Control = this.btndelTNFromList;
            this.lcibtndelTNFromList.CustomizationFormText = "layoutControlItem3";
            this.lcibtndelTNFromList.Location = new System.Drawing.Point(116, 210);
            this.lcibtndelTNFromList.Name = "lcibtndelTNFromList";
            this.lcibtndelTNFromList.Size = new System.Drawing.Size(46, 24);
            this.lcibtndelTNFromList.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtndelTNFromList.TextVisible = false;
            // 
            // lcggewählterKurs
            // 
            this.lcggewählterKurs.CustomizationFormText = "gewählter Kurs";
            this.lcggewählterKurs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtSelectedKursMultiPersons,
            this.layoutControlItembtnNewMultiTN});
            this.lcggewählterKurs.Location = new System.Drawing.Point(0, 0);
            this.lcggewählterKurs.Name = "lcggewählterKurs";
            this.lcggewählterKurs.Size = new System.Drawing.Size(186, 94);
            this.lcggewählterKurs.Text = "gewählter Kurs";
            // 
            // lcitxtSelectedKursMultiPersons
            // 
            this.lcitxtSelectedKursMultiPersons.Control = this.txtSelectedKursMultiPersons;
            this.lcitxtSelectedKursMultiPersons.CustomizationFormText = "gewählter Kurs";
            this.lcitxtSelectedKursMultiPersons.Location = new System.Drawing.Point(0, 0);
            this.lcitxtSelectedKursMultiPersons.Name = "lcitxtSelectedKursMultiPersons";
            this.lcitxtSelectedKursMultiPersons.Size = new System.Drawing.Size(162, 24);
            this.lcitxtSelectedKursMultiPersons.Text = "gewählter Kurs";
            this.lcitxtSelectedKursMultiPersons.TextLocation = DevExpress.Utils.Locations.Top;
            this.lcitxtSelectedKursMultiPersons.TextSize = new System.Drawing.Size(0, 0);
            this.lcitxtSelectedKursMultiPersons.TextVisible = false;
            // 
            // layoutControlItembtnNewMultiTN
            // 
            this.layoutControlItembtnNewMultiTN.Control = this.btnNewMultiTN;
            this.layoutControlItembtnNewMultiTN.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItembtnNewMultiTN.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItembtnNewMultiTN.Name = "layoutControlItembtnNewMultiTN";
            this.layoutControlItembtnNewMultiTN.Size = new System.Drawing.Size(162, 26);
            this.layoutControlItembtnNewMultiTN.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnNewMultiTN.TextVisible = false;
            // 
            // layoutControlGroupMehrereKurse
            // 
            this.layoutControlGroupMehrereKurse.CustomizationFormText = "mehrere Kurse";
            this.layoutControlGroupMehrereKurse.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcggewähltePerson,
            this.lcggewählteKurse});
            this.layoutControlGroupMehrereKurse.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMehrereKurse.Name = "layoutControlGroupMehrereKurse";
            this.layoutControlGroupMehrereKurse.Size = new System.Drawing.Size(186, 424);
            this.layoutControlGroupMehrereKurse.Text = "mehrere Kurse";
            // 
            // lcggewähltePerson
            // 
            this.lcggewähltePerson.CustomizationFormText = "gewählte Person";
            this.lcggewähltePerson.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtSelectedPersonMultiKurse,
            this.lcibtnNewKursMultiBooking});
            this.lcggewähltePerson.Location = new System.Drawing.Point(0, 0);
            this.lcggewähltePerson.Name = "lcggewähltePerson";
            this.lcggewähltePerson.Size = new System.Drawing.Size(186, 94);
            this.lcggewähltePerson.Text = "gewählte Person";
            // 
            // lcitxtSelectedPersonMultiKurse
            // 
            this.lcitxtSelectedPersonMultiKurse.Control = this.txtSelectedPersonMultiKurse;
            this.lcitxtSelectedPersonMultiKurse.CustomizationFormText = "layoutControlItem8";
            this.lcitxtSelectedPersonMultiKurse.Location = new System.Drawing.Point(0, 0);
            this.lcitxtSelectedPersonMultiKurse.Name = "lcitxtSelectedPersonMultiKurse";
            this.lcitxtSelectedPersonMultiKurse.Size = new System.Drawing.Size(162, 24);
            this.lcitxtSelectedPersonMultiKurse.TextSize = new System.Drawing.Size(0, 0);
            this.lcitxtSelectedPersonMultiKurse.TextVisible = false;
            // 
            // lcibtnNewKursMultiBooking
            // 
            this.lcibtnNewKursMultiBooking.Control = this.btnNewKursMultiBooking;
            this.lcibtnNewKursMultiBooking.CustomizationFormText = "layoutControlItem9";
            this.lcibtnNewKursMultiBooking.Location = new System.Drawing.Point(0, 24);
            this.lcibtnNewKursMultiBooking.Name = "lcibtnNewKursMultiBooking";
            this.lcibtnNewKursMultiBooking.Size = new System.Drawing.Size(162, 26);
            this.lcibtnNewKursMultiBooking.TextSize = new System.Drawing.Size(0, 0);
        }

        #endregion
    }
}
