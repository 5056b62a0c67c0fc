/*
 * Builds part of the DevExpress layout tree for the participant control: a borderless root group
 * with a toolbar row of fixed-size icon items, a splitter, and a right-hand tabbed group whose
 * first tab holds basic-data and option fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using K3Daten;
using DevExpress.Metro.Navigation;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraLayout;

using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.Remoting.Messaging;
using DevExpress.Utils.Menu;
using System.Drawing;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraLayout.Utils;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, IUpdateStateOnActivateStammaten, IObserver
    {
        #region PREPARE_LAYOUT


        /// <summary>
        /// Toolbar x positions are sums of the preceding item widths, so the registration item sits
        /// at 38+38+34*5 = 246, and the notes icon at 1045+274+34 = 1353, directly right of the
        /// 274-wide language box at 1045.
        /// </summary>
        private void InitializeComponentPart8()
        {
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroupReferenzsetzen,
                this.layoutControlItemdiagramPanAndZoomControl1,
                this.layoutControlItem3});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1435, 1073);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlGroupReferenzsetzen
            // 
            this.layoutControlGroupReferenzsetzen.CustomizationFormText = "Referenz setzen";
            this.layoutControlGroupReferenzsetzen.GroupBordersVisible = false;
            this.layoutControlGroupReferenzsetzen.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroupMenuItems,
                this.splitterItem1,
                this.tabbedControlGroupMainGroupRight,
                this.layoutControlItemcustomerListUserControl2});
            this.layoutControlGroupReferenzsetzen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupReferenzsetzen.Name = "layoutControlGroupReferenzsetzen";
            this.layoutControlGroupReferenzsetzen.Size = new System.Drawing.Size(1435, 1044);
            this.layoutControlGroupReferenzsetzen.Text = "Referenz setzen";
            // 
            // layoutControlGroupMenuItems
            // 
            this.layoutControlGroupMenuItems.CustomizationFormText = "Menu";
            this.layoutControlGroupMenuItems.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemlblShowMenu,
                this.layoutControlItemlblAnsichtenLaden,
                this.layoutControlItemReadHealthCard,
                this.layoutControlItemlblNeuerEintrag,
                this.layoutControlItemlblNeuerUntereintrag,
                this.layoutControlItemlblSave,
                this.layoutControlItemlblExtendedSearch,
                this.layoutControlItemlblNotizenVorhanden,
                this.layoutControlItemlblAddNotiz,
                this.emptySpaceItemUnten,
                this.layoutControlItemlblProjects,
                layoutControlItemRegistrationProcess,
                layoutControlItemLanguage,
                layoutControlItem1,

            });

            this.layoutControlGroupMenuItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMenuItems.Name = "layoutControlGroupMenuItems";
            this.layoutControlGroupMenuItems.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupMenuItems.OptionsPrint.AllowPrintGroupCaption = false;
            this.layoutControlGroupMenuItems.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupMenuItems.Size = new System.Drawing.Size(1435, 70);
            this.layoutControlGroupMenuItems.Text = "Menu";
            // 
            // layoutControlItemlblShowMenu
            // 
            this.layoutControlItemlblShowMenu.Control = this.lblShowMenu;
            this.layoutControlItemlblShowMenu.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblShowMenu.CustomizationFormText = "layoutControlItem41";
            this.layoutControlItemlblShowMenu.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblShowMenu.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblShowMenu.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblShowMenu.Name = "layoutControlItemlblShowMenu";
            this.layoutControlItemlblShowMenu.Size = new System.Drawing.Size(38, 40);
            this.layoutControlItemlblShowMenu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblShowMenu.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblShowMenu.TextVisible = false;
            // 
            // layoutControlItemlblAnsichtenLaden
            // 
            this.layoutControlItemlblAnsichtenLaden.Control = this.lblAnsichtenLaden;
            this.layoutControlItemlblAnsichtenLaden.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblAnsichtenLaden.CustomizationFormText = "layoutControlItem37";
            this.layoutControlItemlblAnsichtenLaden.Location = new System.Drawing.Point(38, 0);
            this.layoutControlItemlblAnsichtenLaden.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAnsichtenLaden.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAnsichtenLaden.Name = "layoutControlItemlblAnsichtenLaden";
            this.layoutControlItemlblAnsichtenLaden.Size = new System.Drawing.Size(38, 40);
            this.layoutControlItemlblAnsichtenLaden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblAnsichtenLaden.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAnsichtenLaden.TextVisible = false;
            // 
            // layoutControlItemReadHealthCard
            // 
            this.layoutControlItemReadHealthCard.Control = this.lblHealthCardReader;
            this.layoutControlItemReadHealthCard.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItemReadHealthCard.Location = new System.Drawing.Point(38 + 38, 0);
            this.layoutControlItemReadHealthCard.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemReadHealthCard.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemReadHealthCard.Name = "layoutControlItemReadHealthCard";
            this.layoutControlItemReadHealthCard.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemReadHealthCard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemReadHealthCard.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReadHealthCard.TextVisible = false;
            // 
            // layoutControlItemlblNeuerEintrag
            // 
            this.layoutControlItemlblNeuerEintrag.Control = this.lblNeuerEintrag;
            this.layoutControlItemlblNeuerEintrag.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblNeuerEintrag.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItemlblNeuerEintrag.Location = new System.Drawing.Point(38 + 38 + 34, 0);
            this.layoutControlItemlblNeuerEintrag.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuerEintrag.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuerEintrag.Name = "layoutControlItemlblNeuerEintrag";
            this.layoutControlItemlblNeuerEintrag.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemlblNeuerEintrag.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblNeuerEintrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblNeuerEintrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNeuerEintrag.TextVisible = false;
            // 
            // layoutControlItemlblNeuerUntereintrag
            // 
            this.layoutControlItemlblNeuerUntereintrag.Control = this.lblNeuerUntereintrag;
            this.layoutControlItemlblNeuerUntereintrag.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblNeuerUntereintrag.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItemlblNeuerUntereintrag.ImageOptions.Alignment = ContentAlignment.BottomLeft;
            this.layoutControlItemlblNeuerUntereintrag.Location = new System.Drawing.Point(38 + 38 + 34 + 34, 0);
            this.layoutControlItemlblNeuerUntereintrag.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuerUntereintrag.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNeuerUntereintrag.Name = "layoutControlItemlblNeuerUntereintrag";
            this.layoutControlItemlblNeuerUntereintrag.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemlblNeuerUntereintrag.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblNeuerUntereintrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblNeuerUntereintrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNeuerUntereintrag.TextVisible = false;

            // 
            // layoutControlItemlblSave
            // 
            this.layoutControlItemlblSave.Control = this.lblSave;
            this.layoutControlItemlblSave.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblSave.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItemlblSave.Location = new System.Drawing.Point(38 + 38 + 34 + 34 + 34, 0);
            this.layoutControlItemlblSave.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSave.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblSave.Name = "layoutControlItemlblSave";
            this.layoutControlItemlblSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemlblSave.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblSave.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblSave.TextVisible = false;
            // 
            // layoutControlItemlblExtendedSearch
            // 
            this.layoutControlItemlblExtendedSearch.Control = this.lblExtendedSearch;
            this.layoutControlItemlblExtendedSearch.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItemlblExtendedSearch.Location = new System.Drawing.Point(38 + 38 + 34 + 34 + 34 + 34, 0);
            this.layoutControlItemlblExtendedSearch.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblExtendedSearch.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblExtendedSearch.Name = "layoutControlItemlblExtendedSearch";
            this.layoutControlItemlblExtendedSearch.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemlblExtendedSearch.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblExtendedSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblExtendedSearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblExtendedSearch.TextVisible = false;

            // 
            // layoutControlItemlblNotizenVorhanden
            // 
            this.layoutControlItemlblNotizenVorhanden.Control = this.lblNotizenVorhanden;
            this.layoutControlItemlblNotizenVorhanden.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblNotizenVorhanden.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItemlblNotizenVorhanden.Location = new System.Drawing.Point(1045 + 274 + 34, 0);
            this.layoutControlItemlblNotizenVorhanden.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNotizenVorhanden.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblNotizenVorhanden.Name = "layoutControlItemlblNotizenVorhanden";
            this.layoutControlItemlblNotizenVorhanden.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblNotizenVorhanden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblNotizenVorhanden.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNotizenVorhanden.TextVisible = false;
            // 
            // layoutControlItemlblAddNotiz
            // 
            this.layoutControlItemlblAddNotiz.Control = this.lblAddNotiz;
            this.layoutControlItemlblAddNotiz.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemlblAddNotiz.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItemlblAddNotiz.Location = new System.Drawing.Point(1045 + 274 + 34 + 34, 0);
            this.layoutControlItemlblAddNotiz.MaxSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAddNotiz.MinSize = new System.Drawing.Size(38, 38);
            this.layoutControlItemlblAddNotiz.Name = "layoutControlItemlblAddNotiz";
            this.layoutControlItemlblAddNotiz.Size = new System.Drawing.Size(38, 40);
            this.layoutControlItemlblAddNotiz.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblAddNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAddNotiz.TextVisible = false;

            // 
            // emptySpaceItemUnten
            // 
            this.emptySpaceItemUnten.AllowHotTrack = false;
            this.emptySpaceItemUnten.CustomizationFormText = "emptySpaceItemUnten";
            this.emptySpaceItemUnten.Location = new System.Drawing.Point(428, 0);
            this.emptySpaceItemUnten.Name = "emptySpaceItemUnten";
            this.emptySpaceItemUnten.Size = new System.Drawing.Size(617, 40);
            this.emptySpaceItemUnten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemUnten.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlblProjects
            // 
            this.layoutControlItemlblProjects.Control = this.lblProjects;
            this.layoutControlItemlblProjects.Location = new System.Drawing.Point(1045 + 274, 0);
            this.layoutControlItemlblProjects.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblProjects.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemlblProjects.Name = "layoutControlItemlblProjects";
            this.layoutControlItemlblProjects.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemlblProjects.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblProjects.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblProjects.TextVisible = false;
            this.layoutControlItemlblProjects.Visibility = LayoutVisibility.Never;
            // 
            // layoutControlItemRegistrationProcess
            // 
            this.layoutControlItemRegistrationProcess.Control = this.lblOpenRegistration;
            this.layoutControlItemRegistrationProcess.Location = new System.Drawing.Point(38 + 38 + 34 + 34 + 34 + 34 + 34, 0);
            this.layoutControlItemRegistrationProcess.MaxSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemRegistrationProcess.MinSize = new System.Drawing.Size(34, 34);
            this.layoutControlItemRegistrationProcess.Name = "layoutControlItemRegistrationProcess";
            this.layoutControlItemRegistrationProcess.Size = new System.Drawing.Size(34, 40);
            this.layoutControlItemRegistrationProcess.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemRegistrationProcess.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRegistrationProcess.TextVisible = false;
            // 
            // layoutControlItemLanguage
            // 
            this.layoutControlItemLanguage.Control = this.lookUpEditsprache1;
            this.layoutControlItemLanguage.Location = new System.Drawing.Point(1045, 0);
            this.layoutControlItemLanguage.Name = "layoutControlItemLanguage";
            this.layoutControlItemLanguage.Size = new System.Drawing.Size(274, 40);
            this.layoutControlItemLanguage.Text = "Sprache";
            this.layoutControlItemLanguage.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemLanguage.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.toggleSwitchMystify;
            this.layoutControlItem1.Location = new System.Drawing.Point(280, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(148, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(426, 70);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 974);
            // 
            // tabbedControlGroupMainGroupRight
            // 
            this.tabbedControlGroupMainGroupRight.Location = new System.Drawing.Point(426 + 7, 70);
            this.tabbedControlGroupMainGroupRight.Name = "tabbedControlGroupMainGroupRight";
            this.tabbedControlGroupMainGroupRight.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.tabbedControlGroupMainGroupRight.SelectedTabPage = this.layoutControlGroupMainControl;
            this.tabbedControlGroupMainGroupRight.Size = new System.Drawing.Size(1002, 974);
            this.tabbedControlGroupMainGroupRight.TabPages.AddRange(new BaseLayoutItem[] {
                this.layoutControlGroupMainControl,
                this.layoutControlGroupCommonData,
                this.layoutControlGroupPersonalakte,
                this.layoutControlGroupOrganigramm});
            this.tabbedControlGroupMainGroupRight.Text = "kein Text rahmen tab";
            this.tabbedControlGroupMainGroupRight.TextLocation = DevExpress.Utils.Locations.Top;
            this.tabbedControlGroupMainGroupRight.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            this.tabbedControlGroupMainGroupRight.Transition.EasingMode = DevExpress.Data.Utils.EasingMode.EaseInOut;
            this.tabbedControlGroupMainGroupRight.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroupMainGroupRight_SelectedPageChanged);
            // 
            // layoutControlGroupMainControl
            // 
            this.layoutControlGroupMainControl.AppearanceGroup.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupMainControl.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupMainControl.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupMainControl.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroupMainControl.CustomizationFormText = "Grunddaten";
            this.layoutControlGroupMainControl.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroupMainControl.Enabled = false;
            this.layoutControlGroupMainControl.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutControlGroupMainControl.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItembtnSaveGrunddaten,
                this.layoutControlItemKundennummer,
                this.layoutControlItemBtnGenerateKDNR,
                this.emptySpaceItem1,
                this.layoutControlItemRoles,
                this.layoutControlItemKursleiterImWebAktiv,
                this.layoutControlItemchkPrivatOrBusiness,
                this.layoutControlGroupRightBasicData,
                this.layoutControlGroupOpts,
                this.layoutControlGroupAdressenUndKontaktdaten,
                this.layoutControlGroupTabs,
                this.layoutControlGroupBild,
                this.splitterItem2,
                this.layoutControlGroupNameAndBirthday,
                this.layoutControlItemP3RightsManagement,
                this.layoutControlItem_hierarchiekonfig});
            this.layoutControlGroupMainControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMainControl.Name = "layoutControlGroupMainControl";
            this.layoutControlGroupMainControl.Size = new System.Drawing.Size(969, 964);
            this.layoutControlGroupMainControl.Text = "Grunddaten";
            this.layoutControlGroupMainControl.TextLocation = DevExpress.Utils.Locations.Top;
            // 
            // layoutControlItembtnSaveGrunddaten
            // 
            this.layoutControlItembtnSaveGrunddaten.Control = this.btnSaveGrunddaten;
            this.layoutControlItembtnSaveGrunddaten.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItembtnSaveGrunddaten.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItembtnSaveGrunddaten.Name = "layoutControlItembtnSaveGrunddaten";
            this.layoutControlItembtnSaveGrunddaten.OptionsPrint.AllowPrint = false;
            this.layoutControlItembtnSaveGrunddaten.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItembtnSaveGrunddaten.Size = new System.Drawing.Size(668, 36);
            this.layoutControlItembtnSaveGrunddaten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnSaveGrunddaten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSaveGrunddaten.TextVisible = false;
            // 
            // layoutControlItemKundennummer
            // 
            this.layoutControlItemKundennummer.Control = this.txtZusatzID;
            this.layoutControlItemKundennummer.CustomizationFormText = "Zusatz ID (opt.)";
            this.layoutControlItemKundennummer.Location = new System.Drawing.Point(123, 0);
            this.layoutControlItemKundennummer.Name = "layoutControlItemKundennummer";
            this.layoutControlItemKundennummer.Size = new System.Drawing.Size(545, 26);
            this.layoutControlItemKundennummer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKundennummer.Text = "KundenNr (opt.)";
            this.layoutControlItemKundennummer.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemBtnGenerateKDNR
            // 
            this.layoutControlItemBtnGenerateKDNR.Control = this.btnGenerateKundenNummer;
            this.layoutControlItemBtnGenerateKDNR.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemBtnGenerateKDNR.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBtnGenerateKDNR.Name = "layoutControlItemBtnGenerateKDNR";
            this.layoutControlItemBtnGenerateKDNR.OptionsPrint.AllowPrint = false;
            this.layoutControlItemBtnGenerateKDNR.Size = new System.Drawing.Size(123, 26);
            this.layoutControlItemBtnGenerateKDNR.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBtnGenerateKDNR.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 911);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(668, 24);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemRoles
            // 
            this.layoutControlItemRoles.Control = this.cbRoles;
            this.layoutControlItemRoles.CustomizationFormText = "Rollen";
            this.layoutControlItemRoles.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemRoles.Name = "layoutControlItemRoles";
            this.layoutControlItemRoles.Size = new System.Drawing.Size(332, 40);
            this.layoutControlItemRoles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemRoles.Text = "Rollen";
            this.layoutControlItemRoles.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemRoles.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemKursleiterImWebAktiv
            // 
            this.layoutControlItemKursleiterImWebAktiv.Control = this.chkKursleiterImWeb;
            this.layoutControlItemKursleiterImWebAktiv.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItemKursleiterImWebAktiv.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItemKursleiterImWebAktiv.Name = "layoutControlItemKursleiterImWebAktiv";
            this.layoutControlItemKursleiterImWebAktiv.OptionsPrint.AllowPrint = false;
            this.layoutControlItemKursleiterImWebAktiv.Size = new System.Drawing.Size(668, 23);
            this.layoutControlItemKursleiterImWebAktiv.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKursleiterImWebAktiv.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKursleiterImWebAktiv.TextVisible = false;
            // 
            // layoutControlItemchkPrivatOrBusiness
            // 
            this.layoutControlItemchkPrivatOrBusiness.Control = this.chkPrivatOrBusiness;
            this.layoutControlItemchkPrivatOrBusiness.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemchkPrivatOrBusiness.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItemchkPrivatOrBusiness.Name = "layoutControlItemchkPrivatOrBusiness";
            this.layoutControlItemchkPrivatOrBusiness.Size = new System.Drawing.Size(668, 23);
            this.layoutControlItemchkPrivatOrBusiness.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkPrivatOrBusiness.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkPrivatOrBusiness.TextVisible = false;
            // 
            // layoutControlGroupRightBasicData
            // 
            this.layoutControlGroupRightBasicData.CustomizationFormText = "layoutControlGroupRightBasicData";
            this.layoutControlGroupRightBasicData.GroupBordersVisible = false;
            this.layoutControlGroupRightBasicData.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemAnsprechpartnerFirma,
                this.layoutControlItemVorgestellterTitel,
                this.emptySpaceItemVorgestellterTitel,
                this.layoutControlItemNachgestellterTitel,
                this.emptySpaceItemNachgestellterTitel,
                this.layoutControlItemlePaymentReference,
                this.layoutControlItemKrankenkassenVerkneupfung,
                this.layoutControlChkHaupteintrag,
                this.layoutControlItemcboReferenceBy,
                this.layoutControlItemCompanyGroupings,
                this.layoutControlItemDeleteCompanyGrouping,
                this.layoutControlItemDelAnsprechpartner,
                this.layoutControlItemSprache,
                layoutControlItemKKEdlButton});
            this.layoutControlGroupRightBasicData.Location = new System.Drawing.Point(243, 112);
            this.layoutControlGroupRightBasicData.Name = "layoutControlGroupRightBasicData";
            this.layoutControlGroupRightBasicData.Size = new System.Drawing.Size(425, 241);
            // 
            // layoutControlItemAnsprechpartnerFirma
            // 
            this.layoutControlItemAnsprechpartnerFirma.Control = this.lookUpEditAnsprechpartnerFirma;
            this.layoutControlItemAnsprechpartnerFirma.CustomizationFormText = "Ansprechpartner";
            this.layoutControlItemAnsprechpartnerFirma.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemAnsprechpartnerFirma.Name = "layoutControlItemAnsprechpartnerFirma";
            this.layoutControlItemAnsprechpartnerFirma.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItemAnsprechpartnerFirma.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnsprechpartnerFirma.Text = "Ansprechpartner";
            this.layoutControlItemAnsprechpartnerFirma.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemAnsprechpartnerFirma.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemAnsprechpartnerFirma.TextToControlDistance = 5;
            // 
            // layoutControlItemVorgestellterTitel
            // 
            this.layoutControlItemVorgestellterTitel.Control = this.cboVorgestellterTitel;
            this.layoutControlItemVorgestellterTitel.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItemVorgestellterTitel.Name = "layoutControlItemVorgestellterTitel";
            this.layoutControlItemVorgestellterTitel.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItemVorgestellterTitel.Size = new System.Drawing.Size(269, 24);
            this.layoutControlItemVorgestellterTitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVorgestellterTitel.Text = "Vorgestellter Titel";
            this.layoutControlItemVorgestellterTitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemVorgestellterTitel.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemVorgestellterTitel.TextToControlDistance = 5;
            // 
            // emptySpaceItemVorgestellterTitel
            // 
            this.emptySpaceItemVorgestellterTitel.AllowHotTrack = false;
            this.emptySpaceItemVorgestellterTitel.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItemVorgestellterTitel.Location = new System.Drawing.Point(0, 26);
            this.emptySpaceItemVorgestellterTitel.Name = "emptySpaceItemVorgestellterTitel";
            this.emptySpaceItemVorgestellterTitel.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItemVorgestellterTitel.OptionsTableLayoutItem.RowIndex = 1;
            this.emptySpaceItemVorgestellterTitel.Size = new System.Drawing.Size(425, 24);
            this.emptySpaceItemVorgestellterTitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemVorgestellterTitel.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemNachgestellterTitel
            // 
            this.layoutControlItemNachgestellterTitel.Control = this.cboNachgestellterTitel;
            this.layoutControlItemNachgestellterTitel.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItemNachgestellterTitel.Name = "layoutControlItemNachgestellterTitel";
            this.layoutControlItemNachgestellterTitel.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItemNachgestellterTitel.Size = new System.Drawing.Size(425, 24);
            this.layoutControlItemNachgestellterTitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNachgestellterTitel.Text = "Nachgestellter Titel";
            this.layoutControlItemNachgestellterTitel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNachgestellterTitel.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemNachgestellterTitel.TextToControlDistance = 5;
            // 
            // emptySpaceItemNachgestellterTitel
            // 
            this.emptySpaceItemNachgestellterTitel.AllowHotTrack = false;
            this.emptySpaceItemNachgestellterTitel.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItemNachgestellterTitel.Location = new System.Drawing.Point(269, 74);
            this.emptySpaceItemNachgestellterTitel.Name = "emptySpaceItemNachgestellterTitel";
            this.emptySpaceItemNachgestellterTitel.OptionsTableLayoutItem.ColumnIndex = 1;
            this.emptySpaceItemNachgestellterTitel.OptionsTableLayoutItem.RowIndex = 2;
            this.emptySpaceItemNachgestellterTitel.Size = new System.Drawing.Size(156, 24);
            this.emptySpaceItemNachgestellterTitel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItemNachgestellterTitel.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemlePaymentReference
            // 
            this.layoutControlItemlePaymentReference.Control = this.lePaymentReference;
            this.layoutControlItemlePaymentReference.CustomizationFormText = "gehört zu";
            this.layoutControlItemlePaymentReference.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItemlePaymentReference.Name = "layoutControlItemlePaymentReference";
            this.layoutControlItemlePaymentReference.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItemlePaymentReference.Size = new System.Drawing.Size(425, 24);
            this.layoutControlItemlePaymentReference.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlePaymentReference.Text = "gehört zu";
            this.layoutControlItemlePaymentReference.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemlePaymentReference.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemlePaymentReference.TextToControlDistance = 5;
            // 
            // layoutControlItemKrankenkassenVerkneupfung
            // 
            this.layoutControlItemKrankenkassenVerkneupfung.Control = this.lookUpEditKrankenkasse;
            this.layoutControlItemKrankenkassenVerkneupfung.CustomizationFormText = "Krankenkasse";
            this.layoutControlItemKrankenkassenVerkneupfung.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItemKrankenkassenVerkneupfung.Name = "layoutControlItemKrankenkassenVerkneupfung";
            this.layoutControlItemKrankenkassenVerkneupfung.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItemKrankenkassenVerkneupfung.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItemKrankenkassenVerkneupfung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKrankenkassenVerkneupfung.Text = "Krankenkasse";
            this.layoutControlItemKrankenkassenVerkneupfung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemKrankenkassenVerkneupfung.TextSize = new System.Drawing.Size(24 * 5, 13);
            this.layoutControlItemKrankenkassenVerkneupfung.TextToControlDistance = 5;
            // 
            // layoutControlChkHaupteintrag
            // 
            this.layoutControlChkHaupteintrag.Control = this.chkSelfpayer;
            this.layoutControlChkHaupteintrag.CustomizationFormText = "layoutControlItem3";
            this.layoutControlChkHaupteintrag.Location = new System.Drawing.Point(0, 146);
            this.layoutControlChkHaupteintrag.Name = "layoutControlChkHaupteintrag";
            this.layoutControlChkHaupteintrag.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlChkHaupteintrag.OptionsTableLayoutItem.RowIndex = 3;
            this.layoutControlChkHaupteintrag.Size = new System.Drawing.Size(425, 23);
            this.layoutControlChkHaupteintrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlChkHaupteintrag.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlChkHaupteintrag.TextVisible = false;
            // 
            // layoutControlItemcboReferenceBy
            // 
            this.layoutControlItemcboReferenceBy.Control = this.cboReferenceBy;
            this.layoutControlItemcboReferenceBy.CustomizationFormText = "Beziehung";
            this.layoutControlItemcboReferenceBy.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItemcboReferenceBy.Name = "layoutControlItemcboReferenceBy";
            this.layoutControlItemcboReferenceBy.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemcboReferenceBy.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutControlItemcboReferenceBy.Size = new System.Drawing.Size(425, 24);
            this.layoutControlItemcboReferenceBy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcboReferenceBy.Text = "Beziehung";
            this.layoutControlItemcboReferenceBy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemcboReferenceBy.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemcboReferenceBy.TextToControlDistance = 5;
            // 
            // layoutControlItemCompanyGroupings
            // 
            this.layoutControlItemCompanyGroupings.Control = this.lookUpEditCompanyGrouping;
            this.layoutControlItemCompanyGroupings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCompanyGroupings.Name = "layoutControlItemCompanyGroupings";
            this.layoutControlItemCompanyGroupings.Size = new System.Drawing.Size(393, 26);
            this.layoutControlItemCompanyGroupings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCompanyGroupings.Text = "Firmen Gruppe";
            this.layoutControlItemCompanyGroupings.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCompanyGroupings.TextSize = new System.Drawing.Size(120, 13);
            this.layoutControlItemCompanyGroupings.TextToControlDistance = 5;
            // 
            // layoutControlItemDeleteCompanyGrouping
            // 
            this.layoutControlItemDeleteCompanyGrouping.Control = this.lblDeleteCompanyGrouping;
            this.layoutControlItemDeleteCompanyGrouping.Location = new System.Drawing.Point(393, 0);
            this.layoutControlItemDeleteCompanyGrouping.MaxSize = new System.Drawing.Size(32, 26);
            this.layoutControlItemDeleteCompanyGrouping.MinSize = new System.Drawing.Size(32, 26);
            this.layoutControlItemDeleteCompanyGrouping.Name = "layoutControlItemDeleteCompanyGrouping";
            this.layoutControlItemDeleteCompanyGrouping.Size = new System.Drawing.Size(32, 26);
            this.layoutControlItemDeleteCompanyGrouping.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemDeleteCompanyGrouping.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteCompanyGrouping.TextVisible = false;
            // 
            // layoutControlItemDelAnsprechpartner
            // 
            this.layoutControlItemDelAnsprechpartner.Control = this.lblResetAnsprechpartner;
            this.layoutControlItemDelAnsprechpartner.CustomizationFormText = "layoutControlItemDelAnsprechpartner";
            this.layoutControlItemDelAnsprechpartner.Location = new System.Drawing.Point(393, 50);
            this.layoutControlItemDelAnsprechpartner.MaxSize = new System.Drawing.Size(32, 26);
            this.layoutControlItemDelAnsprechpartner.MinSize = new System.Drawing.Size(32, 24);
            this.layoutControlItemDelAnsprechpartner.Name = "layoutControlItemDelAnsprechpartner";
            this.layoutControlItemDelAnsprechpartner.OptionsPrint.AllowPrint = false;
            this.layoutControlItemDelAnsprechpartner.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemDelAnsprechpartner.Size = new System.Drawing.Size(32, 24);
            this.layoutControlItemDelAnsprechpartner.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemDelAnsprechpartner.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDelAnsprechpartner.TextVisible = false;
            // 
            // layoutControlItemSprache
            // 
            this.layoutControlItemSprache.Control = this.lookUpEditSprache;
            this.layoutControlItemSprache.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItemSprache.Name = "layoutControlItemSprache";
            this.layoutControlItemSprache.Size = new System.Drawing.Size(425, 24);
            this.layoutControlItemSprache.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSprache.Text = "Sprache";
            this.layoutControlItemSprache.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSprache.TextSize = new System.Drawing.Size(120, 20);
            this.layoutControlItemSprache.TextToControlDistance = 5;
            // 
            // layoutControlItemKKEdlButton
            // 
            this.layoutControlItemKKEdlButton.Control = this.lblResetKrankenkasse;
            this.layoutControlItemKKEdlButton.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItemKKEdlButton.Location = new System.Drawing.Point(393, 217);
            this.layoutControlItemKKEdlButton.MaxSize = new System.Drawing.Size(32, 26);
            this.layoutControlItemKKEdlButton.MinSize = new System.Drawing.Size(32, 22);
            this.layoutControlItemKKEdlButton.Name = "layoutControlItemKKEdlButton";
            this.layoutControlItemKKEdlButton.OptionsPrint.AllowPrint = false;
            this.layoutControlItemKKEdlButton.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItemKKEdlButton.OptionsTableLayoutItem.RowIndex = 5;
            this.layoutControlItemKKEdlButton.Size = new System.Drawing.Size(32, 24);
            this.layoutControlItemKKEdlButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemKKEdlButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKKEdlButton.TextVisible = false;
            // 
            // layoutControlGroupOpts
            // 
            this.layoutControlGroupOpts.CustomizationFormText = "Optionen";
            this.layoutControlGroupOpts.ExpandButtonVisible = true;
            this.layoutControlGroupOpts.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemcboAddQualifications,
                this.layoutControlItemcboQualifikationen,
                this.layoutControlItemcbNewsletter,
                this.layoutControlItemcbCategoryItems,

                this.layoutControlGroupCoursTypesParticipants});
            this.layoutControlGroupOpts.Location = new System.Drawing.Point(0, 389);
            this.layoutControlGroupOpts.Name = "layoutControlGroupOpts";
            this.layoutControlGroupOpts.Size = new System.Drawing.Size(668, 392);
            this.layoutControlGroupOpts.Text = "Optionen";
            // 
            // layoutControlItemcboAddQualifications
            // 
            this.layoutControlItemcboAddQualifications.Control = this.cboAdditionalQualifications;
            this.layoutControlItemcboAddQualifications.CustomizationFormText = "zusätzliche Qualifikationen";
            this.layoutControlItemcboAddQualifications.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemcboAddQualifications.Name = "layoutControlItemcboAddQualifications";
            this.layoutControlItemcboAddQualifications.Size = new System.Drawing.Size(644, 40);
            this.layoutControlItemcboAddQualifications.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcboAddQualifications.Text = "zusätzliche Qualifikationen";
            this.layoutControlItemcboAddQualifications.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemcboAddQualifications.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemcboQualifikationen
            // 
            this.layoutControlItemcboQualifikationen.Control = this.cboQualifications;
            this.layoutControlItemcboQualifikationen.CustomizationFormText = "Qualifikationen";
            this.layoutControlItemcboQualifikationen.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemcboQualifikationen.Name = "layoutControlItemcboQualifikationen";
            this.layoutControlItemcboQualifikationen.Size = new System.Drawing.Size(644, 40);
            this.layoutControlItemcboQualifikationen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcboQualifikationen.Text = "Qualifikationen";
            this.layoutControlItemcboQualifikationen.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemcboQualifikationen.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemcbNewsletter
            // 
            this.layoutControlItemcbNewsletter.Control = this.cbNewsletter;
            this.layoutControlItemcbNewsletter.CustomizationFormText = "Newsletter";
            this.layoutControlItemcbNewsletter.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItemcbNewsletter.Name = "layoutControlItemcbNewsletter";
            this.layoutControlItemcbNewsletter.Size = new System.Drawing.Size(644, 40);
            this.layoutControlItemcbNewsletter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcbNewsletter.Text = "Newsletter";
            this.layoutControlItemcbNewsletter.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemcbNewsletter.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemcbCategoryItems
            // 
            this.layoutControlItemcbCategoryItems.Control = this.cbCategoryItems;
            this.layoutControlItemcbCategoryItems.CustomizationFormText = "Zusätzliche Charakteristika";
            this.layoutControlItemcbCategoryItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemcbCategoryItems.Name = "layoutControlItemcbCategoryItems";
            this.layoutControlItemcbCategoryItems.Size = new System.Drawing.Size(644, 40);
            this.layoutControlItemcbCategoryItems.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemcbCategoryItems.Text = "Zusätzliche Charakteristika";
            this.layoutControlItemcbCategoryItems.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemcbCategoryItems.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlGroupCoursTypesParticipants
            // 
            this.layoutControlGroupCoursTypesParticipants.ExpandButtonVisible = true;
            this.layoutControlGroupCoursTypesParticipants.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItemdgvCoursTypesParticipants});
            this.layoutControlGroupCoursTypesParticipants.Location = new System.Drawing.Point(0, 160);
            this.layoutControlGroupCoursTypesParticipants.Name = "layoutControlGroupCoursTypesParticipants";
            this.layoutControlGroupCoursTypesParticipants.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupCoursTypesParticipants.Size = new System.Drawing.Size(644, 182);
            this.layoutControlGroupCoursTypesParticipants.Text = "Kursbedarf";
            // 
            // layoutControlItemdgvCoursTypesParticipants
            // 
            this.layoutControlItemdgvCoursTypesParticipants.Control = this.dgvCoursTypesParticipants;
            this.layoutControlItemdgvCoursTypesParticipants.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdgvCoursTypesParticipants.MinSize = new System.Drawing.Size(104, 150);
        }
      
        #endregion PREPARE_LAYOUT
    }
}
