using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraScheduler.Native;

using MITETOR;




namespace MITETOR
{
    public partial class frmKursStore
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponentPart9()
        {
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            this.lookupeditEndpointOverbookedCourses.Name = "lookupeditEndpointOverbookedCourses";
            this.lookupeditEndpointOverbookedCourses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookupeditEndpointOverbookedCourses.Properties.NullText = "";
            this.lookupeditEndpointOverbookedCourses.Properties.PopupSizeable = false;
            this.lookupeditEndpointOverbookedCourses.Size = new System.Drawing.Size(302, 20);
            this.lookupeditEndpointOverbookedCourses.StyleController = this.layoutControlOptik;
            this.lookupeditEndpointOverbookedCourses.TabIndex = 52;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItemTexteditor,
            this.layoutControlItembtnEinzelstunden,
            this.layoutControlItemEditBeschreibungRTF,
            this.layoutControlItemMetaDescription,
            this.layoutControlItemKeywords,
            this.layoutControlItemOrderForWebshop,
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb,
            this.layoutControlItemWebBookingOption,
            this.layoutControlItemVideoTitelWeb,
            this.layoutControlItemWebBookingForm,
            this.layoutControlItemEndpunktAusgebuchteKurse,
            this.layoutControlItemCustomDataExtension,
            this.layoutControlItemOnlineSurvey,
            this.layoutControlItemSemigatorDescription,
            this.layoutControlItemchkPromotedExtra,
            this.layoutControlItemtxtAlternativePriceInformation,
            this.layoutControlItemchkAlternativePriceInformation,
            this.layoutControlItemAlternateDestinationLink,
            this.layoutControlItemVideoLink,
            this.layoutControlItembtnOpenAgendaEditor,
            this.layoutControlItemchkUseExternalLinkForBooking,
            this.layoutControlItemtxtExternalBookingLink,
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse,
            this.layoutControlItemPreviewVideoLink,
            this.layoutControlItembtnClearMasterCourseGroup,
             this.layoutControlItembtnCertificate,
            this.layoutControlItemShortURL,
            this.layoutControlItem4,
            this.layoutControlItemWebinarLink});
            this.layoutControlGroup6.Name = "Root";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItemTexteditor
            // 
            this.layoutControlItemTexteditor.Control = this.richEditControl1;
            this.layoutControlItemTexteditor.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItemTexteditor.Location = new System.Drawing.Point(0, 315);
            this.layoutControlItemTexteditor.Name = "layoutControlItemTexteditor";
            this.layoutControlItemTexteditor.Size = new System.Drawing.Size(982, 267);
            this.layoutControlItemTexteditor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTexteditor.TextVisible = false;
            // 
            // layoutControlItembtnEinzelstunden
            // 
            this.layoutControlItembtnEinzelstunden.Control = this.btnEinzelstunden;
            this.layoutControlItembtnEinzelstunden.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItembtnEinzelstunden.Location = new System.Drawing.Point(486, 582);
            this.layoutControlItembtnEinzelstunden.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItembtnEinzelstunden.MinSize = new System.Drawing.Size(148, 34);
            this.layoutControlItembtnEinzelstunden.Name = "layoutControlItembtnEinzelstunden";
            this.layoutControlItembtnEinzelstunden.Size = new System.Drawing.Size(496, 34);
            this.layoutControlItembtnEinzelstunden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnEinzelstunden.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnEinzelstunden.TextVisible = false;
            // 
            // layoutControlItemEditBeschreibungRTF
            // 
            this.layoutControlItemEditBeschreibungRTF.Control = this.btnOpenTextedit;
            this.layoutControlItemEditBeschreibungRTF.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItemEditBeschreibungRTF.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItemEditBeschreibungRTF.Name = "layoutControlItemEditBeschreibungRTF";
            this.layoutControlItemEditBeschreibungRTF.Size = new System.Drawing.Size(496, 26);
            this.layoutControlItemEditBeschreibungRTF.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemEditBeschreibungRTF.TextVisible = false;
            // 
            // layoutControlItemMetaDescription
            // 
            this.layoutControlItemMetaDescription.Control = this.txtMetaTexteWeb;
            this.layoutControlItemMetaDescription.CustomizationFormText = "Metadescription (nur WebShop)";
            this.layoutControlItemMetaDescription.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemMetaDescription.Name = "layoutControlItemMetaDescription";
            this.layoutControlItemMetaDescription.Size = new System.Drawing.Size(806, 24);
            this.layoutControlItemMetaDescription.Text = "Metadescription (nur WebShop)";
            this.layoutControlItemMetaDescription.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemKeywords
            // 
            this.layoutControlItemKeywords.Control = this.txtKeywordsWeb;
            this.layoutControlItemKeywords.CustomizationFormText = "Keywords (nur WebShop)";
            this.layoutControlItemKeywords.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemKeywords.Name = "layoutControlItemKeywords";
            this.layoutControlItemKeywords.Size = new System.Drawing.Size(982, 24);
            this.layoutControlItemKeywords.Text = "Keywords (nur WebShop)";
            this.layoutControlItemKeywords.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemOrderForWebshop
            // 
            this.layoutControlItemOrderForWebshop.Control = this.spinReihenfolgeKursAnsicht;
            this.layoutControlItemOrderForWebshop.CustomizationFormText = "Reihenfolge (nur WebShop)";
            this.layoutControlItemOrderForWebshop.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemOrderForWebshop.Name = "layoutControlItemOrderForWebshop";
            this.layoutControlItemOrderForWebshop.Size = new System.Drawing.Size(982, 24);
            this.layoutControlItemOrderForWebshop.Text = "Reihenfolge (nur WebShop)";
            this.layoutControlItemOrderForWebshop.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemNutzeRechnungsempfaengerWahlImWeb
            // 
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Control = this.chkHasParentChildInternetRegistration;
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.CustomizationFormText = "layoutControlItem87";
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Name = "layoutControlItemNutzeRechnungsempfaengerWahlImWeb";
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.Size = new System.Drawing.Size(488, 23);
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemNutzeRechnungsempfaengerWahlImWeb.TextVisible = false;
            // 
            // layoutControlItemWebBookingOption
            // 
            this.layoutControlItemWebBookingOption.Control = this.cbWebBuchungsOptionen;
            this.layoutControlItemWebBookingOption.CustomizationFormText = "Web-Buchungsoptionen";
            this.layoutControlItemWebBookingOption.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItemWebBookingOption.Name = "layoutControlItemWebBookingOption";
            this.layoutControlItemWebBookingOption.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItemWebBookingOption.Text = "Web-Buchungsoptionen";
            this.layoutControlItemWebBookingOption.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemVideoTitelWeb
            // 
            this.layoutControlItemVideoTitelWeb.Control = this.txtVideoHeadline;
            this.layoutControlItemVideoTitelWeb.CustomizationFormText = "Video Titel";
            this.layoutControlItemVideoTitelWeb.Location = new System.Drawing.Point(453, 120);
            this.layoutControlItemVideoTitelWeb.Name = "layoutControlItemVideoTitelWeb";
            this.layoutControlItemVideoTitelWeb.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItemVideoTitelWeb.Text = "Video Titel";
            this.layoutControlItemVideoTitelWeb.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemWebBookingForm
            // 
            this.layoutControlItemWebBookingForm.Control = this.cboWebBuchungsFormularWahl;
            this.layoutControlItemWebBookingForm.CustomizationFormText = "Web-Buchungsformular";
            this.layoutControlItemWebBookingForm.Location = new System.Drawing.Point(244, 239);
            this.layoutControlItemWebBookingForm.Name = "layoutControlItemWebBookingForm";
            this.layoutControlItemWebBookingForm.Size = new System.Drawing.Size(244, 24);
            this.layoutControlItemWebBookingForm.Text = "Web-Buchungsformular";
            this.layoutControlItemWebBookingForm.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemEndpunktAusgebuchteKurse
            // 
            this.layoutControlItemEndpunktAusgebuchteKurse.Control = this.lookupeditEndpointOverbookedCourses;
            this.layoutControlItemEndpunktAusgebuchteKurse.Location = new System.Drawing.Point(488, 239);
            this.layoutControlItemEndpunktAusgebuchteKurse.Name = "layoutControlItemEndpunktAusgebuchteKurse";
            this.layoutControlItemEndpunktAusgebuchteKurse.Size = new System.Drawing.Size(494, 24);
            this.layoutControlItemEndpunktAusgebuchteKurse.Text = "Endpunkt Ausgebuchte Kurse";
            this.layoutControlItemEndpunktAusgebuchteKurse.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemCustomDataExtension
            // 
            this.layoutControlItemCustomDataExtension.Control = this.btnEditCustomDataExtension;
            this.layoutControlItemCustomDataExtension.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItemCustomDataExtension.Name = "layoutControlItemCustomDataExtension";
            this.layoutControlItemCustomDataExtension.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItemCustomDataExtension.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCustomDataExtension.TextVisible = false;
            // 
            // layoutControlItemOnlineSurvey
            // 
            this.layoutControlItemOnlineSurvey.Control = this.btnConfigureSurvey;
            this.layoutControlItemOnlineSurvey.Location = new System.Drawing.Point(309, 263);
            this.layoutControlItemOnlineSurvey.Name = "layoutControlItemOnlineSurvey";
            this.layoutControlItemOnlineSurvey.Size = new System.Drawing.Size(673, 26);
            this.layoutControlItemOnlineSurvey.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemOnlineSurvey.TextVisible = false;
            // 
            // layoutControlItemSemigatorDescription
            // 
            this.layoutControlItemSemigatorDescription.Control = this.btnSemigatorText;
            this.layoutControlItemSemigatorDescription.Location = new System.Drawing.Point(496, 289);
            this.layoutControlItemSemigatorDescription.Name = "layoutControlItemSemigatorDescription";
            this.layoutControlItemSemigatorDescription.Size = new System.Drawing.Size(397, 26);
            this.layoutControlItemSemigatorDescription.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSemigatorDescription.TextVisible = false;
            // 
            // layoutControlItemchkPromotedExtra
            // 
            this.layoutControlItemchkPromotedExtra.Control = this.chkPromotedExtra;
            this.layoutControlItemchkPromotedExtra.Location = new System.Drawing.Point(806, 48);
            this.layoutControlItemchkPromotedExtra.Name = "layoutControlItemchkPromotedExtra";
            this.layoutControlItemchkPromotedExtra.Size = new System.Drawing.Size(176, 24);
            this.layoutControlItemchkPromotedExtra.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkPromotedExtra.TextVisible = false;
            // 
            // layoutControlItemtxtAlternativePriceInformation
            // 
            this.layoutControlItemtxtAlternativePriceInformation.Control = this.txtAlternativePriceInformation;
            this.layoutControlItemtxtAlternativePriceInformation.Location = new System.Drawing.Point(180, 168);
            this.layoutControlItemtxtAlternativePriceInformation.Name = "layoutControlItemtxtAlternativePriceInformation";
            this.layoutControlItemtxtAlternativePriceInformation.Size = new System.Drawing.Size(802, 24);
            this.layoutControlItemtxtAlternativePriceInformation.Text = "Alternative Preisinformation (Web)";
            this.layoutControlItemtxtAlternativePriceInformation.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemchkAlternativePriceInformation
            // 
            this.layoutControlItemchkAlternativePriceInformation.Control = this.chkAlternativePriceInformation;
            this.layoutControlItemchkAlternativePriceInformation.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemchkAlternativePriceInformation.Name = "layoutControlItemchkAlternativePriceInformation";
            this.layoutControlItemchkAlternativePriceInformation.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItemchkAlternativePriceInformation.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkAlternativePriceInformation.TextVisible = false;
            // 
            // layoutControlItemAlternateDestinationLink
            // 
            this.layoutControlItemAlternateDestinationLink.Control = this.txtAlternateDestinationLink;
            this.layoutControlItemAlternateDestinationLink.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemAlternateDestinationLink.Name = "layoutControlItemAlternateDestinationLink";
            this.layoutControlItemAlternateDestinationLink.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItemAlternateDestinationLink.Text = "Alternativer Link";
            this.layoutControlItemAlternateDestinationLink.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemVideoLink
            // 
            this.layoutControlItemVideoLink.Control = this.txtVideoLink;
            this.layoutControlItemVideoLink.CustomizationFormText = "Video Link";
            this.layoutControlItemVideoLink.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemVideoLink.Name = "layoutControlItemVideoLink";
            this.layoutControlItemVideoLink.Size = new System.Drawing.Size(453, 24);
            this.layoutControlItemVideoLink.Text = "Video Link";
            this.layoutControlItemVideoLink.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItembtnOpenAgendaEditor
            // 
            this.layoutControlItembtnOpenAgendaEditor.Control = this.btnOpenAgendaEditor;
            this.layoutControlItembtnOpenAgendaEditor.Location = new System.Drawing.Point(0, 582);
            this.layoutControlItembtnOpenAgendaEditor.MaxSize = new System.Drawing.Size(0, 34);
            this.layoutControlItembtnOpenAgendaEditor.MinSize = new System.Drawing.Size(81, 34);
            this.layoutControlItembtnOpenAgendaEditor.Name = "layoutControlItembtnOpenAgendaEditor";
            this.layoutControlItembtnOpenAgendaEditor.Size = new System.Drawing.Size(486, 34);
            this.layoutControlItembtnOpenAgendaEditor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItembtnOpenAgendaEditor.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnOpenAgendaEditor.TextVisible = false;
            // 
            // layoutControlItemchkUseExternalLinkForBooking
            // 
            this.layoutControlItemchkUseExternalLinkForBooking.Control = this.chkUseExternalLinkForBooking;
            this.layoutControlItemchkUseExternalLinkForBooking.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemchkUseExternalLinkForBooking.Name = "layoutControlItemchkUseExternalLinkForBooking";
            this.layoutControlItemchkUseExternalLinkForBooking.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItemchkUseExternalLinkForBooking.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseExternalLinkForBooking.TextVisible = false;
            // 
            // layoutControlItemtxtExternalBookingLink
            // 
            this.layoutControlItemtxtExternalBookingLink.Control = this.txtExternalBookingLink;
            this.layoutControlItemtxtExternalBookingLink.Location = new System.Drawing.Point(177, 192);
            this.layoutControlItemtxtExternalBookingLink.Name = "layoutControlItemtxtExternalBookingLink";
            this.layoutControlItemtxtExternalBookingLink.Size = new System.Drawing.Size(805, 24);
            this.layoutControlItemtxtExternalBookingLink.Text = "Externer Anmeldelink";
            this.layoutControlItemtxtExternalBookingLink.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemGroupSameCoursesUnderMAsterCOurse
            // 
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.Control = lookUpEditMasterCourseItem;
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.Name = "layoutControlItemGroupSameCoursesUnderMAsterCOurse";
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.Size = new System.Drawing.Size(901, 24);
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.Text = "Master Kurs Gruppierung";
            this.layoutControlItemGroupSameCoursesUnderMAsterCOurse.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemPreviewVideoLink
            // 
            this.layoutControlItemPreviewVideoLink.Control = this.txtVideoPreviewLink;
            this.layoutControlItemPreviewVideoLink.FillControlToClientArea = false;
            this.layoutControlItemPreviewVideoLink.Location = new System.Drawing.Point(734, 120);
            this.layoutControlItemPreviewVideoLink.Name = "layoutControlItemPreviewVideoLink";
            this.layoutControlItemPreviewVideoLink.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItemPreviewVideoLink.Text = "Preview Video Link";
            this.layoutControlItemPreviewVideoLink.TextSize = new System.Drawing.Size(184, 13);
            this.layoutControlItemPreviewVideoLink.TrimClientAreaToControl = false;
            // 
            // layoutControlItembtnClearMasterCourseGroup
            // 
            this.layoutControlItembtnClearMasterCourseGroup.Control = this.btnClearMasterCourseGroup;
            this.layoutControlItembtnClearMasterCourseGroup.Location = new System.Drawing.Point(901, 0);
            this.layoutControlItembtnClearMasterCourseGroup.Name = "layoutControlItembtnClearMasterCourseGroup";
            this.layoutControlItembtnClearMasterCourseGroup.Size = new System.Drawing.Size(81, 48);
            this.layoutControlItembtnClearMasterCourseGroup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnClearMasterCourseGroup.TextVisible = false;
            // 

            // layoutControlItembtnCertificate
            // 
            this.layoutControlItembtnCertificate.Control = this.btnCertificate;
            this.layoutControlItembtnCertificate.Location = new System.Drawing.Point(893, 289);
            this.layoutControlItembtnCertificate.Name = "layoutControlItembtnCertificate";
            this.layoutControlItembtnCertificate.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItembtnCertificate.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnCertificate.TextVisible = false;
            // 
            // layoutControlItemShortURL
            // 
            this.layoutControlItemShortURL.Control = this.txtShortURL;
            this.layoutControlItemShortURL.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemShortURL.Name = "layoutControlItemShortURL";
            this.layoutControlItemShortURL.Size = new System.Drawing.Size(901, 24);
            this.layoutControlItemShortURL.Text = "Short URL | Webmodul Routing";
            this.layoutControlItemShortURL.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chkExtendedCourseDisplayWithCourseNameInWeb;
            this.layoutControlItem4.Location = new System.Drawing.Point(488, 216);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(494, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItemWebinarLink
            // 
            this.layoutControlItemWebinarLink.Control = this.txtMasterWebinarLink;
            this.layoutControlItemWebinarLink.Location = new System.Drawing.Point(453, 144);
            this.layoutControlItemWebinarLink.Name = "layoutControlItemWebinarLink";
            this.layoutControlItemWebinarLink.Size = new System.Drawing.Size(529, 24);
            this.layoutControlItemWebinarLink.Text = "Webinarlink (z.B. Zoom, WebEx, o.ä)";
            this.layoutControlItemWebinarLink.TextSize = new System.Drawing.Size(184, 13);
            // 
            // xtraTabZielgruppen
            // 
            this.xtraTabZielgruppen.Controls.Add(this.layoutControlZielgruppen);
            this.xtraTabZielgruppen.Name = "xtraTabZielgruppen";
            this.xtraTabZielgruppen.Size = new System.Drawing.Size(1002, 636);
            toolTipTitleItem2.Text = "Zielgruppen";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Definieren Sie für welche Zielgruppe der Kurs gedacht ist.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem5);
            this.xtraTabZielgruppen.SuperTip = superToolTip2;
            this.xtraTabZielgruppen.Text = "Zielgruppen - Verschiedenes";
            // 
            // layoutControlZielgruppen
            // 
            this.layoutControlZielgruppen.Controls.Add(this.memoEditHiddenFieldText);
            this.layoutControlZielgruppen.Controls.Add(this.gridControl1);
            this.layoutControlZielgruppen.Controls.Add(this.dGV_Products);
            this.layoutControlZielgruppen.Controls.Add(this.comboBoxEditSchoolType);
            this.layoutControlZielgruppen.Controls.Add(this.comboBoxEditDesiredDegree);
            this.layoutControlZielgruppen.Controls.Add(this.comboBoxEditClassNumber);
            this.layoutControlZielgruppen.Controls.Add(this.searchControl6);
            this.layoutControlZielgruppen.Controls.Add(this.checkedListBoxControlChannels);
            this.layoutControlZielgruppen.Controls.Add(this.txtDifferentParticipantsQualification);
            this.layoutControlZielgruppen.Controls.Add(this.chkUseDifferentParticipantQualification);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsQuaternary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsTertiary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsSecondary);
            this.layoutControlZielgruppen.Controls.Add(this.chkMultiSelectableItemsPrimary);
            this.layoutControlZielgruppen.Controls.Add(this.chklstZielgruppen);
            this.layoutControlZielgruppen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZielgruppen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZielgruppen.Name = "layoutControlZielgruppen";
            this.layoutControlZielgruppen.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(314, 317, 250, 350);
            this.layoutControlZielgruppen.Root = this.layoutControlGroupzielgruppen;
            this.layoutControlZielgruppen.Size = new System.Drawing.Size(1002, 636);
            this.layoutControlZielgruppen.TabIndex = 1;
            this.layoutControlZielgruppen.Text = "layoutControl3";
            // 
            // memoEditHiddenFieldText
            // 
            this.memoEditHiddenFieldText.Location = new System.Drawing.Point(24, 61);
            this.memoEditHiddenFieldText.MenuManager = this.barManager1;
            this.memoEditHiddenFieldText.Name = "memoEditHiddenFieldText";
            this.memoEditHiddenFieldText.Size = new System.Drawing.Size(954, 551);
            this.memoEditHiddenFieldText.StyleController = this.layoutControlZielgruppen;
            this.memoEditHiddenFieldText.TabIndex = 108;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.productBookingsBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(536, 69);
            this.gridControl1.MainView = this.gridViewautomaticproductsselected;
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(442, 543);
            this.gridControl1.TabIndex = 107;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewautomaticproductsselected});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // productBookingsBindingSource
            // 
            this.productBookingsBindingSource.DataSource = typeof(productBookings);
            // 
            // gridViewautomaticproductsselected
            // 
            this.gridViewautomaticproductsselected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductID1,
            this.colProduktName,
            this.colProduktKurzel});
            this.gridViewautomaticproductsselected.GridControl = this.gridControl1;
            this.gridViewautomaticproductsselected.Name = "gridViewautomaticproductsselected";
            this.gridViewautomaticproductsselected.DoubleClick += new System.EventHandler(this.gridViewautomaticproductsselected_DoubleClick);
            // 
            // colProductID1
            // 
            this.colProductID1.FieldName = "ProductID";
            this.colProductID1.Name = "colProductID1";
            this.colProductID1.Visible = true;
            this.colProductID1.VisibleIndex = 0;
            // 
            // colProduktName
            // 
            this.colProduktName.FieldName = "ProduktName";
            this.colProduktName.Name = "colProduktName";
            this.colProduktName.Visible = true;
            this.colProduktName.VisibleIndex = 1;
            // 
            // colProduktKurzel
            // 
            this.colProduktKurzel.FieldName = "ProduktKurzel";
            this.colProduktKurzel.Name = "colProduktKurzel";
            this.colProduktKurzel.Visible = true;
            this.colProduktKurzel.VisibleIndex = 2;
            // 
            // dGV_Products
            // 
            this.dGV_Products.ContextMenuStrip = this.contextMenuStrip1;
            this.dGV_Products.DataSource = this.xpCollectionProducts;
            this.dGV_Products.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.dGV_Products_EmbeddedNavigator_ButtonClick);
            this.dGV_Products.Location = new System.Drawing.Point(24, 69);
            this.dGV_Products.MainView = this.gridProducts;
            this.dGV_Products.Name = "dGV_Products";
            this.dGV_Products.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCalcEdit4,
            this.repositoryItemCalcEdit5,
            this.repositoryItemCalcEdit6,
            this.repositoryItemComboBoxVAT,
            this.repositoryItemTextEdit4,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckEdit7,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit7,
            this.repositoryItemDateEdit2,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemCheckEdit6,
            this.repositoryItemTextEdit6,
            this.repositoryItemComboBoxKursgruppen,
            this.repositoryItemComboBoxCategories,
            this.repositoryItemCalcEdit7,
            this.repositoryItemCheckEdit8,
            this.repositoryItemTextEdit10,
            this.repositoryItemCalcEdit8});
            this.dGV_Products.Size = new System.Drawing.Size(501, 543);
            this.dGV_Products.TabIndex = 106;
            this.dGV_Products.UseEmbeddedNavigator = true;
            this.dGV_Products.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridProducts,
            this.gridView1});
            this.dGV_Products.DoubleClick += new System.EventHandler(this.dGV_Products_DoubleClick);
            // 
            // gridProducts
            // 
            this.gridProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colAvailable,
            this.colProductID,
            this.colEinzelnbuchbar,
            this.colProductName,
            this.colProductDescription,
            this.colCurrentInventory,
            this.colBackorder,
            this.colCost,
            this.colSalesPrice,
            this.colRetailPrice,
            this.colVAT,
            this.colCategories,
            this.colIsWebResource,
            this.colWebLink,
            this.colPreviewLink,
            this.colExpirationDate,
            this.colMetaDescription,
            this.colTags,
            this.colGruppen,
            this.gridColumn3,
            this.colVideoLength,
            this.colBruttoPReis,
            this.colImWebActive,
            this.colChannelSet,
            this.Erlöskonto,
            this.gridColumLastSellingDate,
            this.colShortURLName,
            this.gridColumnCostCentre});
            this.gridProducts.GridControl = this.dGV_Products;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridProducts.OptionsBehavior.Editable = false;
            this.gridProducts.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
            this.gridProducts.OptionsDetail.SmartDetailExpand = false;
            this.gridProducts.OptionsEditForm.EditFormColumnCount = 1;
            this.gridProducts.OptionsFind.AlwaysVisible = true;
            this.gridProducts.OptionsFind.FindDelay = 500;
            this.gridProducts.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridProducts.OptionsFind.SearchInPreview = true;
            this.gridProducts.OptionsFind.ShowCloseButton = false;
            this.gridProducts.OptionsSelection.MultiSelect = true;
            this.gridProducts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridProducts.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridProducts.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridProducts.OptionsView.RowAutoHeight = true;
            this.gridProducts.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colAvailable
            // 
            this.colAvailable.ColumnEdit = this.repositoryItemCheckEdit5;
            this.colAvailable.FieldName = "Available";
            this.colAvailable.Name = "colAvailable";
            this.colAvailable.Visible = true;
            this.colAvailable.VisibleIndex = 1;
            this.colAvailable.Width = 55;
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.AutoHeight = false;
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // colProductID
            // 
            this.colProductID.Caption = "eigene ProduktID";
            this.colProductID.ColumnEdit = this.repositoryItemTextEdit6;
            this.colProductID.FieldName = "InternalShortCode";
            this.colProductID.Name = "colProductID";
            this.colProductID.Visible = true;
            this.colProductID.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // colEinzelnbuchbar
            // 
            this.colEinzelnbuchbar.Caption = "Einzeln buchbar";
            this.colEinzelnbuchbar.ColumnEdit = this.repositoryItemCheckEdit6;
            this.colEinzelnbuchbar.FieldName = "ShowAsSingleProductForWarehouse";
            this.colEinzelnbuchbar.Name = "colEinzelnbuchbar";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.AutoHeight = false;
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // colProductName
            // 
            this.colProductName.ColumnEdit = this.repositoryItemTextEdit4;
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 3;
            this.colProductName.Width = 245;
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // colProductDescription
            // 
            this.colProductDescription.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.Name = "colProductDescription";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // colCurrentInventory
            // 
            this.colCurrentInventory.FieldName = "CurrentInventory";
            this.colCurrentInventory.Name = "colCurrentInventory";
            this.colCurrentInventory.OptionsColumn.AllowEdit = false;
            this.colCurrentInventory.OptionsColumn.ReadOnly = true;
            // 
            // colBackorder
            // 
            this.colBackorder.FieldName = "Backorder";
            this.colBackorder.Name = "colBackorder";
            this.colBackorder.OptionsColumn.AllowEdit = false;
            this.colBackorder.OptionsColumn.ReadOnly = true;
            // 
            // colCost
            // 
            this.colCost.Caption = "EK";
            this.colCost.ColumnEdit = this.repositoryItemCalcEdit4;
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.Width = 114;
            // 
            // repositoryItemCalcEdit4
            // 
            this.repositoryItemCalcEdit4.AutoHeight = false;
            this.repositoryItemCalcEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit4.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit4.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit4.Name = "repositoryItemCalcEdit4";
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.Caption = "Verkaufspreis";
            this.colSalesPrice.ColumnEdit = this.repositoryItemCalcEdit5;
            this.colSalesPrice.FieldName = "SalesPrice";
            this.colSalesPrice.Name = "colSalesPrice";
            this.colSalesPrice.Width = 144;
            // 
            // repositoryItemCalcEdit5
            // 
            this.repositoryItemCalcEdit5.AutoHeight = false;
            this.repositoryItemCalcEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit5.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit5.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit5.Name = "repositoryItemCalcEdit5";
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.ColumnEdit = this.repositoryItemCalcEdit6;
            this.colRetailPrice.FieldName = "RetailPrice";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 4;
            this.colRetailPrice.Width = 144;
            // 
            // repositoryItemCalcEdit6
            // 
            this.repositoryItemCalcEdit6.AutoHeight = false;
            this.repositoryItemCalcEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit6.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit6.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit6.Name = "repositoryItemCalcEdit6";
            // 
            // colVAT
            // 
            this.colVAT.Caption = "VAT";
            this.colVAT.ColumnEdit = this.repositoryItemComboBoxVAT;
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.Width = 154;
            // 
            // repositoryItemComboBoxVAT
            // 
            this.repositoryItemComboBoxVAT.AutoHeight = false;
            this.repositoryItemComboBoxVAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBoxVAT.Name = "repositoryItemComboBoxVAT";
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Kategorien";
            this.colCategories.ColumnEdit = this.repositoryItemCheckedComboBoxEdit1;
            this.colCategories.FieldName = "Categories";
            this.colCategories.Name = "colCategories";
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 5;
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // colIsWebResource
            // 
            this.colIsWebResource.Caption = "Webresource";
            this.colIsWebResource.ColumnEdit = this.repositoryItemCheckEdit7;
            this.colIsWebResource.FieldName = "IsWebRessource";
            this.colIsWebResource.Name = "colIsWebResource";
            this.colIsWebResource.Visible = true;
            this.colIsWebResource.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit7
            // 
            this.repositoryItemCheckEdit7.AutoHeight = false;
            this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
            // 
            // colWebLink
            // 
            this.colWebLink.Caption = "Link";
            this.colWebLink.ColumnEdit = this.repositoryItemTextEdit5;
            this.colWebLink.FieldName = "LinkToRessource";
            this.colWebLink.Name = "colWebLink";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // colPreviewLink
            // 
            this.colPreviewLink.Caption = "Preview Link";
            this.colPreviewLink.ColumnEdit = this.repositoryItemTextEdit7;
            this.colPreviewLink.FieldName = "LinkToPreviewRessource";
            this.colPreviewLink.Name = "colPreviewLink";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // colExpirationDate
            // 
            this.colExpirationDate.Caption = "Gültigkeitsende";
            this.colExpirationDate.ColumnEdit = this.repositoryItemDateEdit2;
            this.colExpirationDate.FieldName = "ExpiredDate";
            this.colExpirationDate.Name = "colExpirationDate";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // colMetaDescription
            // 
            this.colMetaDescription.Caption = "Meta Desciption";
            this.colMetaDescription.ColumnEdit = this.repositoryItemTextEdit8;
            this.colMetaDescription.FieldName = "MetaDescription";
            this.colMetaDescription.Name = "colMetaDescription";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // colTags
            // 
            this.colTags.Caption = "Tags";
            this.colTags.ColumnEdit = this.repositoryItemTextEdit9;
            this.colTags.FieldName = "Tag";
            this.colTags.Name = "colTags";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // colGruppen
            // 
            this.colGruppen.Caption = "Gruppen";
            this.colGruppen.ColumnEdit = this.repositoryItemComboBoxKursgruppen;
            this.colGruppen.FieldName = "Kursgruppe";
            this.colGruppen.Name = "colGruppen";
            // 
            // repositoryItemComboBoxKursgruppen
            // 
            this.repositoryItemComboBoxKursgruppen.AutoHeight = false;
            this.repositoryItemComboBoxKursgruppen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBoxKursgruppen.Name = "repositoryItemComboBoxKursgruppen";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Kategorien";
            this.gridColumn3.ColumnEdit = this.repositoryItemComboBoxCategories;
            this.gridColumn3.FieldName = "CourseCategory";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemComboBoxCategories
            // 
            this.repositoryItemComboBoxCategories.AutoHeight = false;
            this.repositoryItemComboBoxCategories.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemComboBoxCategories.Name = "repositoryItemComboBoxCategories";
            // 
            // colVideoLength
            // 
            this.colVideoLength.Caption = "Video Länge";
            this.colVideoLength.FieldName = "VideoLength";
            this.colVideoLength.Name = "colVideoLength";
            this.colVideoLength.OptionsColumn.AllowEdit = false;
            this.colVideoLength.OptionsColumn.ReadOnly = true;
            // 
            // colBruttoPReis
            // 
            this.colBruttoPReis.Caption = "Brutto Preis";
            this.colBruttoPReis.ColumnEdit = this.repositoryItemCalcEdit7;
            this.colBruttoPReis.FieldName = "BruttoPreis";
            this.colBruttoPReis.Name = "colBruttoPReis";
            this.colBruttoPReis.OptionsColumn.AllowEdit = false;
            this.colBruttoPReis.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemCalcEdit7
            // 
            this.repositoryItemCalcEdit7.AutoHeight = false;
            this.repositoryItemCalcEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit7.Mask.EditMask = "c2";
            this.repositoryItemCalcEdit7.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit7.Name = "repositoryItemCalcEdit7";
            // 
            // colImWebActive
            // 
            this.colImWebActive.Caption = "im Web";
            this.colImWebActive.ColumnEdit = this.repositoryItemCheckEdit8;
            this.colImWebActive.FieldName = "IsWebVisible";
            this.colImWebActive.Name = "colImWebActive";
            // 
            // repositoryItemCheckEdit8
            // 
            this.repositoryItemCheckEdit8.AutoHeight = false;
            this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
            // 
            // colChannelSet
            // 
            this.colChannelSet.Caption = "Channels";
            this.colChannelSet.FieldName = "ChannelSet";
            this.colChannelSet.Name = "colChannelSet";
            this.colChannelSet.OptionsColumn.AllowEdit = false;
            // 
            // Erlöskonto
            // 
            this.Erlöskonto.Caption = "Erlöskonto";
            this.Erlöskonto.FieldName = "ErloesKonto";
            this.Erlöskonto.Name = "Erlöskonto";
            // 
            // gridColumLastSellingDate
            // 
            this.gridColumLastSellingDate.Caption = "letzes VK-Datum";
            this.gridColumLastSellingDate.FieldName = "lastSellingDate";
            this.gridColumLastSellingDate.Name = "gridColumLastSellingDate";
            this.gridColumLastSellingDate.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // colShortURLName
            // 
            this.colShortURLName.Caption = "ShortURL | Webmodul Routing";
            this.colShortURLName.ColumnEdit = this.repositoryItemTextEdit10;
            this.colShortURLName.FieldName = "ShortURLName";
            this.colShortURLName.Name = "colShortURLName";
            this.colShortURLName.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemTextEdit10
            // 
            this.repositoryItemTextEdit10.AutoHeight = false;
            this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
            // 
            // gridColumnCostCentre
            // 
            this.gridColumnCostCentre.Caption = "Kostenstelle";
            this.gridColumnCostCentre.ColumnEdit = this.repositoryItemCalcEdit8;
            this.gridColumnCostCentre.FieldName = "CostCentre";
            this.gridColumnCostCentre.Name = "gridColumnCostCentre";
            // 
            // repositoryItemCalcEdit8
            // 
            this.repositoryItemCalcEdit8.AutoHeight = false;
            this.repositoryItemCalcEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.repositoryItemCalcEdit8.Name = "repositoryItemCalcEdit8";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dGV_Products;
            this.gridView1.Name = "gridView1";
            // 
            // comboBoxEditSchoolType
            // 
            this.comboBoxEditSchoolType.Location = new System.Drawing.Point(467, 45);
            this.comboBoxEditSchoolType.MenuManager = this.barManager1;
            this.comboBoxEditSchoolType.Name = "comboBoxEditSchoolType";
            this.comboBoxEditSchoolType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditSchoolType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSchoolType.Size = new System.Drawing.Size(511, 20);
            this.comboBoxEditSchoolType.StyleController = this.layoutControlZielgruppen;
            this.comboBoxEditSchoolType.TabIndex = 105;
            // 
            // comboBoxEditDesiredDegree
            // 
            this.comboBoxEditDesiredDegree.Location = new System.Drawing.Point(467, 69);
            this.comboBoxEditDesiredDegree.MenuManager = this.barManager1;
            this.comboBoxEditDesiredDegree.Name = "comboBoxEditDesiredDegree";
            this.comboBoxEditDesiredDegree.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditDesiredDegree.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDesiredDegree.Size = new System.Drawing.Size(511, 20);
            this.comboBoxEditDesiredDegree.StyleController = this.layoutControlZielgruppen;
            this.comboBoxEditDesiredDegree.TabIndex = 104;
            // 
            // comboBoxEditClassNumber
            // 
            this.comboBoxEditClassNumber.Location = new System.Drawing.Point(467, 93);
            this.comboBoxEditClassNumber.MenuManager = this.barManager1;
            this.comboBoxEditClassNumber.Name = "comboBoxEditClassNumber";
            this.comboBoxEditClassNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
        }

        #endregion
    }
}
