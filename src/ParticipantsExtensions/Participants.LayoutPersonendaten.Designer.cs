using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MITETOR.ParticipantsExtensions
{
    public partial class Participants : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten, K3Daten.IObserver
    {
        private void InitializeComponentPart10()
        {
            // 
            // layoutControlItemspinEditKursleiterProzent
            // 
            this.layoutControlItemspinEditKursleiterProzent.Text = "Kursleiter Honorar in Prozent";
            this.layoutControlItemspinEditKursleiterProzent.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItembtnSaveFibu
            // 
            this.layoutControlItembtnSaveFibu.Control = this.btnSaveFibu;
            this.layoutControlItembtnSaveFibu.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItembtnSaveFibu.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItembtnSaveFibu.Name = "layoutControlItembtnSaveFibu";
            this.layoutControlItembtnSaveFibu.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItembtnSaveFibu.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnSaveFibu.TextVisible = false;
            // 
            // layoutControlItembtnDelKrediDebi
            // 
            this.layoutControlItembtnDelKrediDebi.Control = this.btnDelKrediDebi;
            this.layoutControlItembtnDelKrediDebi.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItembtnDelKrediDebi.Location = new System.Drawing.Point(486, 199);
            this.layoutControlItembtnDelKrediDebi.Name = "layoutControlItembtnDelKrediDebi";
            this.layoutControlItembtnDelKrediDebi.Size = new System.Drawing.Size(486, 26);
            this.layoutControlItembtnDelKrediDebi.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnDelKrediDebi.TextVisible = false;
            // 
            // layoutControlItemchkDebitoren
            // 
            this.layoutControlItemchkDebitoren.Control = this.chkDebitoren;
            this.layoutControlItemchkDebitoren.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItemchkDebitoren.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkDebitoren.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItemchkDebitoren.MinSize = new System.Drawing.Size(100, 26);
            this.layoutControlItemchkDebitoren.Name = "layoutControlItemchkDebitoren";
            this.layoutControlItemchkDebitoren.Size = new System.Drawing.Size(972, 26);
            this.layoutControlItemchkDebitoren.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkDebitoren.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkDebitoren.TextVisible = false;
            this.layoutControlItemchkDebitoren.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten
            // 
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.Control = this.btnBuchhaltungsundAbrechnungsdatenbearbeiten;
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.Name = "layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten";
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.Size = new System.Drawing.Size(955, 26);
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten.TextVisible = false;
            // 
            // layoutControlGroupCourseLeadersCoursTypes
            // 
            this.layoutControlGroupCourseLeadersCoursTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCoursleaderAssociatedCourseTypes,
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes,
            this.layoutControlItembtnAddAllFromOneCoursgroup});
            this.layoutControlGroupCourseLeadersCoursTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCourseLeadersCoursTypes.Name = "layoutControlGroupCourseLeadersCoursTypes";
            this.layoutControlGroupCourseLeadersCoursTypes.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupCourseLeadersCoursTypes.Text = "Kursleiter - Kurstypen";
            // 
            // layoutControlItemCoursleaderAssociatedCourseTypes
            // 
            this.layoutControlItemCoursleaderAssociatedCourseTypes.Control = this.dgvAssociatedCoursesForCourseleaders;
            this.layoutControlItemCoursleaderAssociatedCourseTypes.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemCoursleaderAssociatedCourseTypes.Name = "layoutControlItemCoursleaderAssociatedCourseTypes";
            this.layoutControlItemCoursleaderAssociatedCourseTypes.Size = new System.Drawing.Size(955, 230);
            this.layoutControlItemCoursleaderAssociatedCourseTypes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCoursleaderAssociatedCourseTypes.TextVisible = false;
            // 
            // layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes
            // 
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.Control = this.cboCourseGroupChooserForCourseleadersCourseTypes;
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.Name = "layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes";
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.Size = new System.Drawing.Size(832, 26);
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.Text = "Kursgruppen Auswahl";
            this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItembtnAddAllFromOneCoursgroup
            // 
            this.layoutControlItembtnAddAllFromOneCoursgroup.Control = this.btnAddAllFromOneCoursgroup;
            this.layoutControlItembtnAddAllFromOneCoursgroup.Location = new System.Drawing.Point(832, 0);
            this.layoutControlItembtnAddAllFromOneCoursgroup.Name = "layoutControlItembtnAddAllFromOneCoursgroup";
            this.layoutControlItembtnAddAllFromOneCoursgroup.Size = new System.Drawing.Size(123, 26);
            this.layoutControlItembtnAddAllFromOneCoursgroup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnAddAllFromOneCoursgroup.TextVisible = false;
            // 
            // layoutControlGroupKrankenkassendaten
            // 
            this.layoutControlGroupKrankenkassendaten.CustomizationFormText = "Versichertendaten";
            this.layoutControlGroupKrankenkassendaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemtxtVersichertennummer,
            this.layoutControlItemtxtKRankenkassenstatus,
            this.layoutControlItemtxtKarteGültigBis});
            this.layoutControlGroupKrankenkassendaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKrankenkassendaten.Name = "layoutControlGroupKrankenkassendaten";
            this.layoutControlGroupKrankenkassendaten.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupKrankenkassendaten.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupKrankenkassendaten.Text = "Versichertendaten";
            // 
            // layoutControlItemtxtVersichertennummer
            // 
            this.layoutControlItemtxtVersichertennummer.Control = this.txtVersichertennummer;
            this.layoutControlItemtxtVersichertennummer.CustomizationFormText = "Versichertennummer";
            this.layoutControlItemtxtVersichertennummer.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemtxtVersichertennummer.Name = "layoutControlItemtxtVersichertennummer";
            this.layoutControlItemtxtVersichertennummer.Size = new System.Drawing.Size(955, 24);
            this.layoutControlItemtxtVersichertennummer.Text = "Versichertennummer";
            this.layoutControlItemtxtVersichertennummer.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemtxtKRankenkassenstatus
            // 
            this.layoutControlItemtxtKRankenkassenstatus.Control = this.txtKRankenkassenstatus;
            this.layoutControlItemtxtKRankenkassenstatus.CustomizationFormText = "Status";
            this.layoutControlItemtxtKRankenkassenstatus.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemtxtKRankenkassenstatus.Name = "layoutControlItemtxtKRankenkassenstatus";
            this.layoutControlItemtxtKRankenkassenstatus.Size = new System.Drawing.Size(955, 24);
            this.layoutControlItemtxtKRankenkassenstatus.Text = "Status";
            this.layoutControlItemtxtKRankenkassenstatus.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemtxtKarteGültigBis
            // 
            this.layoutControlItemtxtKarteGültigBis.Control = this.txtKarteGültigBis;
            this.layoutControlItemtxtKarteGültigBis.CustomizationFormText = "Gültig bis";
            this.layoutControlItemtxtKarteGültigBis.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemtxtKarteGültigBis.Name = "layoutControlItemtxtKarteGültigBis";
            this.layoutControlItemtxtKarteGültigBis.Size = new System.Drawing.Size(955, 208);
            this.layoutControlItemtxtKarteGültigBis.Text = "Gültig bis";
            this.layoutControlItemtxtKarteGültigBis.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlGroupWebProfiles
            // 
            this.layoutControlGroupWebProfiles.CustomizationFormText = "Webprofil Veranstalter";
            this.layoutControlGroupWebProfiles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlayoutControlVeranstalterProfil});
            this.layoutControlGroupWebProfiles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWebProfiles.Name = "layoutControlGroupWebProfiles";
            this.layoutControlGroupWebProfiles.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupWebProfiles.OptionsToolTip.ToolTip = "Um verschiedene Websiten unterschiedlicher Veranstalter zu verarbeiten, muss hie" +
    "r das Datenbankverbindungsprofil hinterlegt sein.";
            this.layoutControlGroupWebProfiles.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupWebProfiles.Text = "Webprofil Veranstalter";
            // 
            // layoutControlItemlayoutControlVeranstalterProfil
            // 
            this.layoutControlItemlayoutControlVeranstalterProfil.Control = this.layoutControlVeranstalterProfil;
            this.layoutControlItemlayoutControlVeranstalterProfil.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItemlayoutControlVeranstalterProfil.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlayoutControlVeranstalterProfil.Name = "layoutControlItemlayoutControlVeranstalterProfil";
            this.layoutControlItemlayoutControlVeranstalterProfil.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemlayoutControlVeranstalterProfil.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlayoutControlVeranstalterProfil.TextVisible = false;
            // 
            // layoutControlGroupNaceCode
            // 
            this.layoutControlGroupNaceCode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlblNaceCode});
            this.layoutControlGroupNaceCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNaceCode.Name = "layoutControlGroupNaceCode";
            this.layoutControlGroupNaceCode.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupNaceCode.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupNaceCode.Text = "Nace Code";
            // 
            // layoutControlItemlblNaceCode
            // 
            this.layoutControlItemlblNaceCode.Control = this.lblNaceCode;
            this.layoutControlItemlblNaceCode.FillControlToClientArea = false;
            this.layoutControlItemlblNaceCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblNaceCode.Name = "layoutControlItemlblNaceCode";
            this.layoutControlItemlblNaceCode.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemlblNaceCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemlblNaceCode.Text = "NaceCode Verwaltung";
            this.layoutControlItemlblNaceCode.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlGroupBild
            // 
            this.layoutControlGroupBild.CustomizationFormText = "Bild";
            this.layoutControlGroupBild.ExpandButtonVisible = true;
            this.layoutControlGroupBild.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPassbild,
            this.layoutControlItembtnUploadPicture,
            this.layoutControlItembtnWebCam});
            this.layoutControlGroupBild.Location = new System.Drawing.Point(675, 762);
            this.layoutControlGroupBild.Name = "layoutControlGroupBild";
            this.layoutControlGroupBild.Size = new System.Drawing.Size(294, 173);
            this.layoutControlGroupBild.Text = "Bild";
            // 
            // layoutControlItemPassbild
            // 
            this.layoutControlItemPassbild.Control = this.picTN;
            this.layoutControlItemPassbild.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItemPassbild.FillControlToClientArea = false;
            this.layoutControlItemPassbild.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemPassbild.MaxSize = new System.Drawing.Size(654, 100);
            this.layoutControlItemPassbild.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItemPassbild.Name = "layoutControlItemPassbild";
            this.layoutControlItemPassbild.Size = new System.Drawing.Size(270, 97);
            this.layoutControlItemPassbild.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPassbild.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPassbild.TextVisible = false;
            // 
            // layoutControlItembtnUploadPicture
            // 
            this.layoutControlItembtnUploadPicture.Control = this.btnUploadPicture;
            this.layoutControlItembtnUploadPicture.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItembtnUploadPicture.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItembtnUploadPicture.Name = "layoutControlItembtnUploadPicture";
            this.layoutControlItembtnUploadPicture.OptionsPrint.AllowPrint = false;
            this.layoutControlItembtnUploadPicture.Size = new System.Drawing.Size(211, 26);
            this.layoutControlItembtnUploadPicture.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnUploadPicture.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnUploadPicture.TextVisible = false;
            // 
            // layoutControlItembtnWebCam
            // 
            this.layoutControlItembtnWebCam.Control = this.btnWebCam;
            this.layoutControlItembtnWebCam.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItembtnWebCam.Location = new System.Drawing.Point(211, 97);
            this.layoutControlItembtnWebCam.Name = "layoutControlItembtnWebCam";
            this.layoutControlItembtnWebCam.OptionsPrint.AllowPrint = false;
            this.layoutControlItembtnWebCam.Size = new System.Drawing.Size(59, 26);
            this.layoutControlItembtnWebCam.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItembtnWebCam.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnWebCam.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(668, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(7, 935);
            // 
            // layoutControlGroupNameAndBirthday
            // 
            this.layoutControlGroupNameAndBirthday.GroupBordersVisible = false;
            this.layoutControlGroupNameAndBirthday.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCompanyNAme,
            this.layoutControlItemAnrede,
            this.layoutControlItemNAchname,
            this.layoutControlItemVorname,
            this.layoutControlItemdateBirthday,
            this.layoutControlItemBirthname,
            this.layoutControlItemZusatzFirmenInfo});
            this.layoutControlGroupNameAndBirthday.Location = new System.Drawing.Point(0, 112);
            this.layoutControlGroupNameAndBirthday.Name = "layoutControlGroupNameAndBirthday";
            this.layoutControlGroupNameAndBirthday.Size = new System.Drawing.Size(243, 241);
            // 
            // layoutControlItemCompanyNAme
            // 
            this.layoutControlItemCompanyNAme.Control = this.txtCompanyName;
            this.layoutControlItemCompanyNAme.CustomizationFormText = "Firmenname";
            this.layoutControlItemCompanyNAme.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCompanyNAme.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemCompanyNAme.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemCompanyNAme.Name = "layoutControlItemCompanyNAme";
            this.layoutControlItemCompanyNAme.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemCompanyNAme.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCompanyNAme.Text = "Firmenname";
            this.layoutControlItemCompanyNAme.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemCompanyNAme.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemCompanyNAme.TextToControlDistance = 5;
            // 
            // layoutControlItemAnrede
            // 
            this.layoutControlItemAnrede.Control = this.cboAnrede;
            this.layoutControlItemAnrede.CustomizationFormText = "Anrede";
            this.layoutControlItemAnrede.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemAnrede.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemAnrede.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemAnrede.Name = "layoutControlItemAnrede";
            this.layoutControlItemAnrede.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemAnrede.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAnrede.Text = "Anrede";
            this.layoutControlItemAnrede.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemAnrede.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemAnrede.TextToControlDistance = 5;
            // 
            // layoutControlItemNAchname
            // 
            this.layoutControlItemNAchname.Control = this.txtSurename;
            this.layoutControlItemNAchname.CustomizationFormText = "Nachname";
            this.layoutControlItemNAchname.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemNAchname.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemNAchname.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemNAchname.Name = "layoutControlItemNAchname";
            this.layoutControlItemNAchname.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemNAchname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNAchname.Text = "Nachname";
            this.layoutControlItemNAchname.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemNAchname.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemNAchname.TextToControlDistance = 5;
            // 
            // layoutControlItemVorname
            // 
            this.layoutControlItemVorname.Control = this.txtForename;
            this.layoutControlItemVorname.CustomizationFormText = "Vorname";
            this.layoutControlItemVorname.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemVorname.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemVorname.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemVorname.Name = "layoutControlItemVorname";
            this.layoutControlItemVorname.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemVorname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVorname.Text = "Vorname";
            this.layoutControlItemVorname.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemVorname.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemVorname.TextToControlDistance = 5;
            // 
            // layoutControlItemdateBirthday
            // 
            this.layoutControlItemdateBirthday.Control = this.dateBirthday;
            this.layoutControlItemdateBirthday.CustomizationFormText = "Geburtstag";
            this.layoutControlItemdateBirthday.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemdateBirthday.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemdateBirthday.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemdateBirthday.Name = "layoutControlItemdateBirthday";
            this.layoutControlItemdateBirthday.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemdateBirthday.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdateBirthday.Text = "Geburtstag";
            this.layoutControlItemdateBirthday.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemdateBirthday.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemdateBirthday.TextToControlDistance = 5;
            // 
            // layoutControlItemBirthname
            // 
            this.layoutControlItemBirthname.Control = this.txtBirthname;
            this.layoutControlItemBirthname.CustomizationFormText = "Geburtsname";
            this.layoutControlItemBirthname.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemBirthname.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemBirthname.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemBirthname.Name = "layoutControlItemBirthname";
            this.layoutControlItemBirthname.Size = new System.Drawing.Size(243, 97);
            this.layoutControlItemBirthname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBirthname.Text = "Geburtsname";
            this.layoutControlItemBirthname.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemBirthname.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemBirthname.TextToControlDistance = 5;
            // 
            // layoutControlItemZusatzFirmenInfo
            // 
            this.layoutControlItemZusatzFirmenInfo.Control = this.txtFirmenZusatz;
            this.layoutControlItemZusatzFirmenInfo.CustomizationFormText = "Zusatz";
            this.layoutControlItemZusatzFirmenInfo.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemZusatzFirmenInfo.MaxSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemZusatzFirmenInfo.MinSize = new System.Drawing.Size(243, 24);
            this.layoutControlItemZusatzFirmenInfo.Name = "layoutControlItemZusatzFirmenInfo";
            this.layoutControlItemZusatzFirmenInfo.Size = new System.Drawing.Size(243, 24);
            this.layoutControlItemZusatzFirmenInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemZusatzFirmenInfo.Text = "Zusatz";
            this.layoutControlItemZusatzFirmenInfo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemZusatzFirmenInfo.TextSize = new System.Drawing.Size(90, 13);
            this.layoutControlItemZusatzFirmenInfo.TextToControlDistance = 5;
            // 
            // layoutControlItemP3RightsManagement
            // 
            this.layoutControlItemP3RightsManagement.Control = this.lookUpEditOnlinerollen;
            this.layoutControlItemP3RightsManagement.Location = new System.Drawing.Point(332, 26);
            this.layoutControlItemP3RightsManagement.Name = "layoutControlItemP3RightsManagement";
            this.layoutControlItemP3RightsManagement.Size = new System.Drawing.Size(336, 40);
            this.layoutControlItemP3RightsManagement.Text = "P3-Online-Rollen";
            this.layoutControlItemP3RightsManagement.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemP3RightsManagement.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItem_hierarchiekonfig
            // 
            this.layoutControlItem_hierarchiekonfig.Control = this.listBoxControl_hierarchiekonfig;
            this.layoutControlItem_hierarchiekonfig.Location = new System.Drawing.Point(0, 781);
            this.layoutControlItem_hierarchiekonfig.MaxSize = new System.Drawing.Size(0, 130);
            this.layoutControlItem_hierarchiekonfig.MinSize = new System.Drawing.Size(213, 130);
            this.layoutControlItem_hierarchiekonfig.Name = "layoutControlItem_hierarchiekonfig";
            this.layoutControlItem_hierarchiekonfig.Size = new System.Drawing.Size(668, 130);
            this.layoutControlItem_hierarchiekonfig.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_hierarchiekonfig.Text = " ";
            this.layoutControlItem_hierarchiekonfig.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem_hierarchiekonfig.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlGroupCommonData
            // 
            this.layoutControlGroupCommonData.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemucCommonDataExtension1});
            this.layoutControlGroupCommonData.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCommonData.Name = "layoutControlGroupCommonData";
            this.layoutControlGroupCommonData.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupCommonData.OptionsPrint.AllowPrintGroupCaption = false;
            this.layoutControlGroupCommonData.OptionsToolTip.IconToolTipTitle = "Erweiterte Akte";
            this.layoutControlGroupCommonData.OptionsToolTip.ToolTip = "Um diese Funktion nutzen zu können, müssen Sie in den Programmeinstellungen erst " +
    "Daten hinterlegen";
            this.layoutControlGroupCommonData.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroupCommonData.Size = new System.Drawing.Size(969, 964);
            this.layoutControlGroupCommonData.Text = "Erweiterte Akte | Fragebögen";
            // 
            // layoutControlItemucCommonDataExtension1
            // 
            this.layoutControlItemucCommonDataExtension1.Control = this.ucCommonDataExtension1;
            this.layoutControlItemucCommonDataExtension1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemucCommonDataExtension1.Name = "layoutControlItemucCommonDataExtension1";
            this.layoutControlItemucCommonDataExtension1.Size = new System.Drawing.Size(969, 964);
            this.layoutControlItemucCommonDataExtension1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemucCommonDataExtension1.TextVisible = false;
            // 
            // layoutControlGroupPersonalakte
            // 
            this.layoutControlGroupPersonalakte.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPersonalakte.Name = "layoutControlGroupPersonalakte";
            this.layoutControlGroupPersonalakte.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupPersonalakte.OptionsPrint.AllowPrintGroupCaption = false;
            this.layoutControlGroupPersonalakte.OptionsToolTip.ToolTip = "Hinterlegen Sie Personalakten im Stile von Lebensläufen.  Nutzen Sie auch das Mo" +
    "dul: Stellenanzeigen und verknüpfen Sie dies mit Bewerbungseingängen";
            this.layoutControlGroupPersonalakte.Size = new System.Drawing.Size(969, 964);
            this.layoutControlGroupPersonalakte.Text = "Personalakte";
            // 
            // layoutControlGroupOrganigramm
            // 
            this.layoutControlGroupOrganigramm.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupOrganigramm.Name = "layoutControlGroupOrganigramm";
            this.layoutControlGroupOrganigramm.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupOrganigramm.OptionsPrint.AllowPrintGroupCaption = false;
            this.layoutControlGroupOrganigramm.Size = new System.Drawing.Size(969, 964);
            this.layoutControlGroupOrganigramm.Text = "Organigramm";
            // 
            // layoutControlItemcustomerListUserControl2
            // 
            this.layoutControlItemcustomerListUserControl2.Control = this.customerListUserControl2;
            this.layoutControlItemcustomerListUserControl2.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItemcustomerListUserControl2.Name = "layoutControlItemcustomerListUserControl2";
            this.layoutControlItemcustomerListUserControl2.Size = new System.Drawing.Size(426, 974);
            this.layoutControlItemcustomerListUserControl2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemcustomerListUserControl2.TextVisible = false;
            // 
            // layoutControlItemdiagramPanAndZoomControl1
            // 
            this.layoutControlItemdiagramPanAndZoomControl1.Control = this.diagramPanAndZoomControl1;
            this.layoutControlItemdiagramPanAndZoomControl1.Location = new System.Drawing.Point(0, 1044);
            this.layoutControlItemdiagramPanAndZoomControl1.Name = "layoutControlItemdiagramPanAndZoomControl1";
            this.layoutControlItemdiagramPanAndZoomControl1.Size = new System.Drawing.Size(1435, 5);
            this.layoutControlItemdiagramPanAndZoomControl1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdiagramPanAndZoomControl1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 1049);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1435, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Neuer Adresseintrag";
            this.barButtonItem4.Id = 0;
            this.barButtonItem4.Name = "barButtonItem4";
            DevExpress.Utils.ToolTipTitleItem toolTipItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            toolTipItem2.Text = "Neuer Datensatz";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "STRG + N";
            superToolTip3.Items.Add(toolTipItem2);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItem4.SuperTip = superToolTip3;
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Eintrag löschen";
            this.barButtonItem14.Id = 2;
            this.barButtonItem14.Name = "barButtonItem14";
            DevExpress.Utils.ToolTipTitleItem toolTipItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            toolTipItem4.Text = "Eintrag Löschen";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Sie können einen Eintrag aus dem Adressbuch löschen, wenn keine weiteren Daten, " +
    "wie  Kursbuchungen vorliegen";
            superToolTip4.Items.Add(toolTipItem4);
            superToolTip4.Items.Add(toolTipItem5);
            this.barButtonItem14.SuperTip = superToolTip4;
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Suche";
            this.barButtonItem15.Id = 7;
            this.barButtonItem15.ImageOptions.ImageIndex = 2;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "ZURÜCK";
            this.barButtonItem16.Id = 8;
            this.barButtonItem16.ImageOptions.ImageIndex = 0;
            this.barButtonItem16.Name = "barButtonItem16";
            DevExpress.Utils.ToolTipTitleItem toolTipItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            toolTipItem6.Text = "Zurück";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "zur Ursprungsmaske";
            superToolTip5.Items.Add(toolTipItem6);
            superToolTip5.Items.Add(toolTipItem7);
            this.barButtonItem16.SuperTip = superToolTip5;
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Speichern";
            this.barButtonItem17.Id = 9;
            this.barButtonItem17.Name = "barButtonItem17";
            DevExpress.Utils.ToolTipTitleItem toolTipItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            toolTipItem8.Text = "Speichern des Grundeintrages";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "STRG + Y";
            superToolTip6.Items.Add(toolTipItem8);
            superToolTip6.Items.Add(toolTipItem9);
            this.barButtonItem17.SuperTip = superToolTip6;
            // 
            // barSubItemAnsichten2
            // 
            this.barSubItemAnsichten2.Caption = "Ansichten";
            this.barSubItemAnsichten2.Id = 19;
            this.barSubItemAnsichten2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19)});
            this.barSubItemAnsichten2.MenuCaption = "Ansichten";
            this.barSubItemAnsichten2.Name = "barSubItemAnsichten2";
            this.barSubItemAnsichten2.ShowMenuCaption = true;
            this.barSubItemAnsichten2.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Ansicht Speichern";
            this.barButtonItem18.Id = 20;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Standard Ansicht speichern";
            this.barButtonItem19.Id = 21;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Brief | eMail schreiben";
            this.barButtonItem20.Id = 11;
            this.barButtonItem20.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D1))));
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "eMail schreiben";
            this.barButtonItem21.Id = 12;
            this.barButtonItem21.ImageOptions.ImageIndex = 22;
            this.barButtonItem21.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D2))));
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Notiz hinterlegen";
            this.barButtonItem22.Id = 13;
            this.barButtonItem22.ImageOptions.ImageIndex = 13;
            this.barButtonItem22.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D3))));
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Brief Konfiguration";
            this.barButtonItem23.Id = 14;
            this.barButtonItem23.ImageOptions.ImageIndex = 10;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Bankdaten zeigen";
            this.barButtonItem24.Id = 16;
            this.barButtonItem24.Name = "barButtonItem24";
            DevExpress.Utils.ToolTipTitleItem toolTipItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            toolTipItem10.Text = "Bankdaten";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "zeigen Sie die Bankdaten oder verändern Sie die vorhandenen";
            superToolTip7.Items.Add(toolTipItem10);
            superToolTip7.Items.Add(toolTipItem11);
            this.barButtonItem24.SuperTip = superToolTip7;
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Kontaktdetails zeigen";
            this.barButtonItem25.Id = 17;
            this.barButtonItem25.Name = "barButtonItem25";
            DevExpress.Utils.ToolTipTitleItem toolTipItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            toolTipItem12.Text = "Kontaktdetails";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Zeigen Sie die vorhandenen Kontaktdetails und ergänzen oder bearbeiten Sie diese";
            superToolTip8.Items.Add(toolTipItem12);
            superToolTip8.Items.Add(toolTipItem13);
            this.barButtonItem25.SuperTip = superToolTip8;
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "Adressdaten zeigen";
            this.barButtonItem26.Id = 18;
            this.barButtonItem26.Name = "barButtonItem26";
            DevExpress.Utils.ToolTipTitleItem toolTipItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            toolTipItem14.Text = "Adressdaten";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Zeigt die ausgewählte oder erste hinterlegte Adresse an, um diese zu bearbeiten";
            superToolTip9.Items.Add(toolTipItem14);
            superToolTip9.Items.Add(toolTipItem15);
            this.barButtonItem26.SuperTip = superToolTip9;
            // 
            // barSubItemMultiselektion
            // 
            this.barSubItemMultiselektion.Caption = "Multiselektion";
            this.barSubItemMultiselektion.Id = 22;
            this.barSubItemMultiselektion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
            this.barSubItemMultiselektion.MenuCaption = "Multiselektion";
            this.barSubItemMultiselektion.Name = "barSubItemMultiselektion";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "Aktivieren";
            this.barButtonItem27.Id = 23;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "Deaktivieren";
            this.barButtonItem28.Id = 24;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "Kundenliste aktualisieren";
            this.barButtonItem29.Id = 25;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "Standard Speichern";
            this.barButtonItem30.Id = 27;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Speichern";
            this.barButtonItem31.Id = 28;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barSubItemAufgabenBankdaten
            // 
            this.barSubItemAufgabenBankdaten.Caption = "Aufgaben Bankdaten";
            this.barSubItemAufgabenBankdaten.Id = 1;
            this.barSubItemAufgabenBankdaten.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenBankdaten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34)});
            this.barSubItemAufgabenBankdaten.Name = "barSubItemAufgabenBankdaten";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "Bankdaten hinzufügen";
            this.barButtonItem32.Id = 3;
            this.barButtonItem32.ImageOptions.ImageIndex = 14;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Bankdaten ändern";
            this.barButtonItem33.Id = 2;
            this.barButtonItem33.ImageOptions.ImageIndex = 15;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Bankdaten löschen";
            this.barButtonItem34.Id = 9;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barSubItemAufgabenKontaktart
            // 
            this.barSubItemAufgabenKontaktart.Caption = "Aufgaben Kontaktart";
            this.barSubItemAufgabenKontaktart.Id = 4;
            this.barSubItemAufgabenKontaktart.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenKontaktart.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem36)});
            this.barSubItemAufgabenKontaktart.Name = "barSubItemAufgabenKontaktart";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "Kontaktart hinzufügen";
            this.barButtonItem35.Id = 5;
            this.barButtonItem35.ImageOptions.ImageIndex = 14;
            this.barButtonItem35.Name = "barButtonItem35";
            DevExpress.Utils.ToolTipTitleItem toolTipItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            toolTipItem16.Text = "Kontaktart hinzufügen";
            toolTipItem17.LeftIndent = 6;
            toolTipItem17.Text = "Aktiviert die Tabelle mit den Kontaktdetails und fügt eine leere Zeile an, in der" +
    " Sie Ihre Daten hinterlegen können.";
            superToolTip10.Items.Add(toolTipItem16);
            superToolTip10.Items.Add(toolTipItem17);
            this.barButtonItem35.SuperTip = superToolTip10;
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Kontaktart löschen";
            this.barButtonItem36.Id = 10;
            this.barButtonItem36.Name = "barButtonItem36";
            DevExpress.Utils.ToolTipTitleItem toolTipItem18 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            toolTipItem18.Text = "Löschen ";
            toolTipItem19.LeftIndent = 6;
            toolTipItem19.Text = "Löscht den ausgewählten Eintrag in der Liste der Kontaktdetails. \r\n";
            superToolTip11.Items.Add(toolTipItem18);
            superToolTip11.Items.Add(toolTipItem19);
            this.barButtonItem36.SuperTip = superToolTip11;
            // 
            // barSubItemAufgabenAdressen2
            // 
            this.barSubItemAufgabenAdressen2.Caption = "Aufgaben Adressen";
            this.barSubItemAufgabenAdressen2.Id = 6;
            this.barSubItemAufgabenAdressen2.ImageOptions.ImageIndex = 13;
            this.barSubItemAufgabenAdressen2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem39)});
            this.barSubItemAufgabenAdressen2.Name = "barSubItemAufgabenAdressen2";
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "Adresse hinzufügen";
            this.barButtonItem37.Id = 7;
            this.barButtonItem37.ImageOptions.ImageIndex = 14;
            this.barButtonItem37.Name = "barButtonItem37";
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "Adressen ändern";
            this.barButtonItem38.Id = 11;
            this.barButtonItem38.ImageOptions.ImageIndex = 15;
            this.barButtonItem38.Name = "barButtonItem38";
        }
    }
}
