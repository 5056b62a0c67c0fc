using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

using DevExpress.XtraLayout;
using DevExpress.Utils;

using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraTab;
using System.ComponentModel.Design;


namespace MITETOR.ParticipantsExtensions {
    partial class Participants {
        private void InitializeComponentPart9() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Participants));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutControlItemdgvCoursTypesParticipants
            // 
            this.layoutControlItemdgvCoursTypesParticipants.Name = "layoutControlItemdgvCoursTypesParticipants";
            this.layoutControlItemdgvCoursTypesParticipants.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemdgvCoursTypesParticipants.Size = new System.Drawing.Size(638, 150);
            this.layoutControlItemdgvCoursTypesParticipants.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemdgvCoursTypesParticipants.Text = "Kursbedarf";
            this.layoutControlItemdgvCoursTypesParticipants.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemdgvCoursTypesParticipants.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdgvCoursTypesParticipants.TextVisible = false;
            // 
            // layoutControlGroupAdressenUndKontaktdaten
            // 
            this.layoutControlGroupAdressenUndKontaktdaten.AppearanceGroup.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupAdressenUndKontaktdaten.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupAdressenUndKontaktdaten.CustomizationFormText = "Adresse";
            this.layoutControlGroupAdressenUndKontaktdaten.ExpandButtonVisible = true;
            this.layoutControlGroupAdressenUndKontaktdaten.ExpandOnDoubleClick = true;
            this.layoutControlGroupAdressenUndKontaktdaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlblAdresses,
            this.layoutControlGroupContactDetails});
            this.layoutControlGroupAdressenUndKontaktdaten.Location = new System.Drawing.Point(675, 0);
            this.layoutControlGroupAdressenUndKontaktdaten.Name = "layoutControlGroupAdressenUndKontaktdaten";
            this.layoutControlGroupAdressenUndKontaktdaten.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupAdressenUndKontaktdaten.Size = new System.Drawing.Size(294, 762);
            this.layoutControlGroupAdressenUndKontaktdaten.Text = "Adresse";
            // 
            // layoutControlItemlblAdresses
            // 
            this.layoutControlItemlblAdresses.Control = this.lblAdresses;
            this.layoutControlItemlblAdresses.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItemlblAdresses.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblAdresses.MaxSize = new System.Drawing.Size(360, 180);
            this.layoutControlItemlblAdresses.MinSize = new System.Drawing.Size(16, 180);
            this.layoutControlItemlblAdresses.Name = "layoutControlItemlblAdresses";
            this.layoutControlItemlblAdresses.Size = new System.Drawing.Size(284, 180);
            this.layoutControlItemlblAdresses.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAdresses.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAdresses.TextVisible = false;
            // 
            // buttonImageOptions1
            // 
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            // 
            // toolTipTitleItem5
            // 
            toolTipTitleItem5.Text = "eMail schreiben";
            // 
            // toolTipItem5
            // 
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Schreiben Sie an diesen Kontakt eine eMail.\r\nIMAP Daten und SMTP Daten werden vor" +
    "rausgesetzt";
            superToolTip3.Items.Add(toolTipTitleItem5);
            superToolTip3.Items.Add(toolTipItem5);
            // 
            // layoutControlGroupContactDetails
            // 
            this.layoutControlGroupContactDetails.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("eMail", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, null, -1)});
            this.layoutControlGroupContactDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupContactDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemForContactDetails});
            this.layoutControlGroupContactDetails.Location = new System.Drawing.Point(0, 180);
            this.layoutControlGroupContactDetails.Name = "layoutControlGroupContactDetails";
            this.layoutControlGroupContactDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupContactDetails.Size = new System.Drawing.Size(284, 546);
            this.layoutControlGroupContactDetails.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupContactDetails.Text = " ";
            this.layoutControlGroupContactDetails.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupContactDetails_CustomButtonClick);
            // 
            // layoutControlItemForContactDetails
            // 
            this.layoutControlItemForContactDetails.Control = this.dGVContactDetails;
            this.layoutControlItemForContactDetails.CustomizationFormText = "KontaktDetails";
            this.layoutControlItemForContactDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemForContactDetails.MaxSize = new System.Drawing.Size(470, 0);
            this.layoutControlItemForContactDetails.MinSize = new System.Drawing.Size(204, 124);
            this.layoutControlItemForContactDetails.Name = "layoutControlItemForContactDetails";
            this.layoutControlItemForContactDetails.Size = new System.Drawing.Size(282, 518);
            this.layoutControlItemForContactDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemForContactDetails.Text = "KontaktDetails";
            this.layoutControlItemForContactDetails.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemForContactDetails.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemForContactDetails.TextVisible = false;
            // 
            // layoutControlGroupTabs
            // 
            this.layoutControlGroupTabs.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupTabs.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroupTabs.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroupTabs.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroupTabs.CustomizationFormText = "Weitere Daten";
            this.layoutControlGroupTabs.ExpandButtonVisible = true;
            this.layoutControlGroupTabs.Expanded = false;
            this.layoutControlGroupTabs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroupTabGroup});
            this.layoutControlGroupTabs.Location = new System.Drawing.Point(0, 935);
            this.layoutControlGroupTabs.Name = "layoutControlGroupTabs";
            this.layoutControlGroupTabs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupTabs.Size = new System.Drawing.Size(969, 29);
            this.layoutControlGroupTabs.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupTabs.Text = "Weitere Daten";
            // 
            // tabbedControlGroupTabGroup
            // 
            this.tabbedControlGroupTabGroup.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroupTabGroup.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupTabGroup.Name = "tabbedControlGroupTabGroup";
            this.tabbedControlGroupTabGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroupTabGroup.SelectedTabPage = this.layoutControlGroupBuchungsHistorie;
            this.tabbedControlGroupTabGroup.Size = new System.Drawing.Size(967, 289);
            this.tabbedControlGroupTabGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupBemerkung,
            this.layoutControlGroupDokumente,
            this.layoutControlGroupMArketingDocs,
            this.layoutControlGroupExtendedRelations,
            this.layoutControlGroupBankdaten,
            this.layoutControlGroupBuchungsHistorie,
            this.layoutControlGroupDebitorenKreditoren,
            this.layoutControlGroupCourseLeadersCoursTypes,
            this.layoutControlGroupKrankenkassendaten,
            this.layoutControlGroupWebProfiles,
            this.layoutControlGroupNaceCode});
            this.tabbedControlGroupTabGroup.Text = "Bemerkung";
            this.tabbedControlGroupTabGroup.Transition.AllowTransition = DevExpress.Utils.DefaultBoolean.True;
            // 
            // layoutControlGroupDokumente
            // 
            this.layoutControlGroupDokumente.CustomizationFormText = "Dokumente | Notizen";
            this.layoutControlGroupDokumente.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDocsNotizen,
            this.layoutControlItemlblNewDoc,
            this.layoutControlItemlblAddAdobe,
            this.layoutControlItemlblOpenDok,
            this.emptySpaceItem2});
            this.layoutControlGroupDokumente.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDokumente.Name = "layoutControlGroupDokumente";
            this.layoutControlGroupDokumente.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupDokumente.Text = "Dokumente anlegen | anzeigen";
            // 
            // layoutControlItemDocsNotizen
            // 
            this.layoutControlItemDocsNotizen.Control = this.dGVDocs;
            this.layoutControlItemDocsNotizen.CustomizationFormText = "layoutControlItemDocsNotizen";
            this.layoutControlItemDocsNotizen.Location = new System.Drawing.Point(32, 0);
            this.layoutControlItemDocsNotizen.Name = "layoutControlItemDocsNotizen";
            this.layoutControlItemDocsNotizen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemDocsNotizen.Size = new System.Drawing.Size(923, 256);
            this.layoutControlItemDocsNotizen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemDocsNotizen.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDocsNotizen.TextVisible = false;
            // 
            // layoutControlItemlblNewDoc
            // 
            this.layoutControlItemlblNewDoc.Control = this.lblNewDoc;
            this.layoutControlItemlblNewDoc.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItemlblNewDoc.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemlblNewDoc.MaxSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblNewDoc.MinSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblNewDoc.Name = "layoutControlItemlblNewDoc";
            this.layoutControlItemlblNewDoc.OptionsPrint.AllowPrint = false;
            this.layoutControlItemlblNewDoc.Size = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblNewDoc.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblNewDoc.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblNewDoc.TextVisible = false;
            // 
            // layoutControlItemlblAddAdobe
            // 
            this.layoutControlItemlblAddAdobe.Control = this.lblAddAdobe;
            this.layoutControlItemlblAddAdobe.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItemlblAddAdobe.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemlblAddAdobe.MaxSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblAddAdobe.MinSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblAddAdobe.Name = "layoutControlItemlblAddAdobe";
            this.layoutControlItemlblAddAdobe.OptionsPrint.AllowPrint = false;
            this.layoutControlItemlblAddAdobe.Size = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblAddAdobe.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblAddAdobe.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblAddAdobe.TextVisible = false;
            // 
            // layoutControlItemlblOpenDok
            // 
            this.layoutControlItemlblOpenDok.Control = this.lblOpenDok;
            this.layoutControlItemlblOpenDok.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItemlblOpenDok.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItemlblOpenDok.MaxSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblOpenDok.MinSize = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblOpenDok.Name = "layoutControlItemlblOpenDok";
            this.layoutControlItemlblOpenDok.OptionsPrint.AllowPrint = false;
            this.layoutControlItemlblOpenDok.Size = new System.Drawing.Size(32, 32);
            this.layoutControlItemlblOpenDok.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemlblOpenDok.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemlblOpenDok.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(32, 160);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupBemerkung
            // 
            this.layoutControlGroupBemerkung.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroupBemerkung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroupBemerkung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBemerkung.Name = "layoutControlGroupBemerkung";
            this.layoutControlGroupBemerkung.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupBemerkung.Text = "Bemerkung";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroupNotiz;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(955, 256);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupNotiz,
            this.layoutControlGroupExtenstionNotiz});
            // 
            // layoutControlGroupNotiz
            // 
            this.layoutControlGroupNotiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItembtnStartRichTextEdit,
            this.layoutControlItemreBemerkung});
            this.layoutControlGroupNotiz.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupNotiz.Name = "layoutControlGroupNotiz";
            this.layoutControlGroupNotiz.Size = new System.Drawing.Size(931, 211);
            this.layoutControlGroupNotiz.Text = "Bemerkung";
            // 
            // layoutControlItembtnStartRichTextEdit
            // 
            this.layoutControlItembtnStartRichTextEdit.Control = this.btnStartRichTextEdit;
            this.layoutControlItembtnStartRichTextEdit.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItembtnStartRichTextEdit.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItembtnStartRichTextEdit.Name = "layoutControlItembtnStartRichTextEdit";
            this.layoutControlItembtnStartRichTextEdit.OptionsPrint.AllowPrint = false;
            this.layoutControlItembtnStartRichTextEdit.Size = new System.Drawing.Size(931, 26);
            this.layoutControlItembtnStartRichTextEdit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnStartRichTextEdit.TextVisible = false;
            // 
            // layoutControlItemreBemerkung
            // 
            this.layoutControlItemreBemerkung.Control = this.reBemerkung;
            this.layoutControlItemreBemerkung.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItemreBemerkung.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemreBemerkung.Name = "layoutControlItemreBemerkung";
            this.layoutControlItemreBemerkung.Size = new System.Drawing.Size(931, 185);
            this.layoutControlItemreBemerkung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemreBemerkung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemreBemerkung.TextVisible = false;
            // 
            // layoutControlGroupExtenstionNotiz
            // 
            this.layoutControlGroupExtenstionNotiz.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemrichEditControlExtensionTExt,
            this.layoutControlItembtnExtensionNotizStart,
            this.layoutControlItemchkUseVideoLink,
            this.layoutControlItemtxtVideoLink});
            this.layoutControlGroupExtenstionNotiz.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtenstionNotiz.Name = "layoutControlGroupExtenstionNotiz";
            this.layoutControlGroupExtenstionNotiz.Size = new System.Drawing.Size(931, 211);
            this.layoutControlGroupExtenstionNotiz.Text = "Weitere Notiz";
            // 
            // layoutControlItemrichEditControlExtensionTExt
            // 
            this.layoutControlItemrichEditControlExtensionTExt.Control = this.richEditControlExtensionTExt;
            this.layoutControlItemrichEditControlExtensionTExt.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItemrichEditControlExtensionTExt.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemrichEditControlExtensionTExt.Name = "layoutControlItemrichEditControlExtensionTExt";
            this.layoutControlItemrichEditControlExtensionTExt.Size = new System.Drawing.Size(931, 161);
            this.layoutControlItemrichEditControlExtensionTExt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemrichEditControlExtensionTExt.Text = "layoutControlItem19";
            this.layoutControlItemrichEditControlExtensionTExt.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemrichEditControlExtensionTExt.TextVisible = false;
            // 
            // layoutControlItembtnExtensionNotizStart
            // 
            this.layoutControlItembtnExtensionNotizStart.Control = this.btnExtensionNotizStart;
            this.layoutControlItembtnExtensionNotizStart.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItembtnExtensionNotizStart.Location = new System.Drawing.Point(0, 185);
            this.layoutControlItembtnExtensionNotizStart.Name = "layoutControlItembtnExtensionNotizStart";
            this.layoutControlItembtnExtensionNotizStart.OptionsPrint.AllowPrint = false;
            this.layoutControlItembtnExtensionNotizStart.Size = new System.Drawing.Size(931, 26);
            this.layoutControlItembtnExtensionNotizStart.Text = "layoutControlItem20";
            this.layoutControlItembtnExtensionNotizStart.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItembtnExtensionNotizStart.TextVisible = false;
            // 
            // layoutControlItemchkUseVideoLink
            // 
            this.layoutControlItemchkUseVideoLink.Control = this.chkUseVideoLink;
            this.layoutControlItemchkUseVideoLink.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemchkUseVideoLink.Name = "layoutControlItemchkUseVideoLink";
            this.layoutControlItemchkUseVideoLink.Size = new System.Drawing.Size(139, 24);
            this.layoutControlItemchkUseVideoLink.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseVideoLink.TextVisible = false;
            // 
            // layoutControlItemtxtVideoLink
            // 
            this.layoutControlItemtxtVideoLink.Control = this.txtVideoLink;
            this.layoutControlItemtxtVideoLink.Location = new System.Drawing.Point(139, 0);
            this.layoutControlItemtxtVideoLink.Name = "layoutControlItemtxtVideoLink";
            this.layoutControlItemtxtVideoLink.Size = new System.Drawing.Size(792, 24);
            this.layoutControlItemtxtVideoLink.Text = "Videolink";
            this.layoutControlItemtxtVideoLink.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemtxtVideoLink.TextSize = new System.Drawing.Size(52, 13);
            this.layoutControlItemtxtVideoLink.TextToControlDistance = 1;
            // 
            // layoutControlGroupMArketingDocs
            // 
            this.layoutControlGroupMArketingDocs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemgridControlMarketingDocs});
            this.layoutControlGroupMArketingDocs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMArketingDocs.Name = "layoutControlGroupMArketingDocs";
            this.layoutControlGroupMArketingDocs.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupMArketingDocs.Text = "Marketing Docs";
            // 
            // layoutControlItemgridControlMarketingDocs
            // 
            this.layoutControlItemgridControlMarketingDocs.Control = this.gridControlMarketingDocs;
            this.layoutControlItemgridControlMarketingDocs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemgridControlMarketingDocs.Name = "layoutControlItemgridControlMarketingDocs";
            this.layoutControlItemgridControlMarketingDocs.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemgridControlMarketingDocs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemgridControlMarketingDocs.TextVisible = false;
            // 
            // layoutControlGroupExtendedRelations
            // 
            this.layoutControlGroupExtendedRelations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRElationShipManager});
            this.layoutControlGroupExtendedRelations.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupExtendedRelations.Name = "layoutControlGroupExtendedRelations";
            this.layoutControlGroupExtendedRelations.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupExtendedRelations.Text = "Weitere Beziehungen";
            // 
            // layoutControlItemRElationShipManager
            // 
            this.layoutControlItemRElationShipManager.Control = this.extendedRelationshipManager1;
            this.layoutControlItemRElationShipManager.CustomizationFormText = "layoutControlItemRElationShipManager";
            this.layoutControlItemRElationShipManager.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRElationShipManager.Name = "layoutControlItemRElationShipManager";
            this.layoutControlItemRElationShipManager.OptionsPrint.AllowPrint = false;
            this.layoutControlItemRElationShipManager.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemRElationShipManager.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemRElationShipManager.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRElationShipManager.TextVisible = false;
            // 
            // layoutControlGroupBankdaten
            // 
            this.layoutControlGroupBankdaten.CustomizationFormText = "Bankdaten";
            this.layoutControlGroupBankdaten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBank});
            this.layoutControlGroupBankdaten.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBankdaten.Name = "layoutControlGroupBankdaten";
            this.layoutControlGroupBankdaten.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupBankdaten.Text = "Bankdaten";
            // 
            // layoutControlItemBank
            // 
            this.layoutControlItemBank.Control = this.dGVBank;
            this.layoutControlItemBank.CustomizationFormText = "layoutControlItemBank";
            this.layoutControlItemBank.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBank.MaxSize = new System.Drawing.Size(0, 284);
            this.layoutControlItemBank.MinSize = new System.Drawing.Size(104, 224);
            this.layoutControlItemBank.Name = "layoutControlItemBank";
            this.layoutControlItemBank.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemBank.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBank.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBank.TextVisible = false;
            // 
            // layoutControlGroupBuchungsHistorie
            // 
            this.layoutControlGroupBuchungsHistorie.CustomizationFormText = "Teilnahme Historie";
            this.layoutControlGroupBuchungsHistorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVKursHistorie});
            this.layoutControlGroupBuchungsHistorie.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupBuchungsHistorie.Name = "layoutControlGroupBuchungsHistorie";
            this.layoutControlGroupBuchungsHistorie.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupBuchungsHistorie.Text = "Buchungshistorie";
            // 
            // layoutControlItemdGVKursHistorie
            // 
            this.layoutControlItemdGVKursHistorie.Control = this.dGVKursHistorie;
            this.layoutControlItemdGVKursHistorie.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItemdGVKursHistorie.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemdGVKursHistorie.Name = "layoutControlItemdGVKursHistorie";
            this.layoutControlItemdGVKursHistorie.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemdGVKursHistorie.Size = new System.Drawing.Size(955, 256);
            this.layoutControlItemdGVKursHistorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItemdGVKursHistorie.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemdGVKursHistorie.TextVisible = false;
            // 
            // layoutControlGroupDebitorenKreditoren
            // 
            this.layoutControlGroupDebitorenKreditoren.CustomizationFormText = "Debitoren | Kreditoren";
            this.layoutControlGroupDebitorenKreditoren.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten});
            this.layoutControlGroupDebitorenKreditoren.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupDebitorenKreditoren.Name = "layoutControlGroupDebitorenKreditoren";
            this.layoutControlGroupDebitorenKreditoren.OptionsPrint.AllowPrint = false;
            this.layoutControlGroupDebitorenKreditoren.Size = new System.Drawing.Size(955, 256);
            this.layoutControlGroupDebitorenKreditoren.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlGroupDebitorenKreditoren.Text = "Debitoren | Kreditoren";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.ExpandButtonVisible = true;
            this.layoutControlGroup3.Expanded = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemradioGroupKreditorenDebitoren,
            this.lblDebtNum1,
            this.lblDebtNum2,
            this.layoutControlItemUmsatzsteuerKursleiter,
            this.layoutControlItemSteuernummerL,
            this.layoutControlItemSteuernummer,
            this.layoutControlItemchkVorsteuerAbzug,
            this.layoutControlItemchkHaupteintragImWebSichtbar,
            this.layoutControlItemchkNutzeReduziertesHonorar,
            this.layoutControlItemchkKeinTrainerHonorar,
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment,
            this.layoutControlItemTeamleiterHonorverkaufspries,
            this.layoutControlItemspinEditGebietsleiterInProzent,
            this.layoutControlItemKrankenkasseMaxBetrag,
            this.layoutControlItemKrankenkassenQuote,
            this.layoutControlItemHonorarTeamleiter,
            this.layoutControlItemHonorarAssistent,
            this.emptySpaceItem4,
            this.layoutControlItemspinEditKursleiterProzent,
            this.layoutControlItembtnSaveFibu,
            this.layoutControlItembtnDelKrediDebi,
            this.layoutControlItemchkDebitoren});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(955, 230);
            this.layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItemradioGroupKreditorenDebitoren
            // 
            this.layoutControlItemradioGroupKreditorenDebitoren.Control = this.radioGroupKreditorenDebitoren;
            this.layoutControlItemradioGroupKreditorenDebitoren.CustomizationFormText = "Kontenart";
            this.layoutControlItemradioGroupKreditorenDebitoren.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemradioGroupKreditorenDebitoren.Name = "layoutControlItemradioGroupKreditorenDebitoren";
            this.layoutControlItemradioGroupKreditorenDebitoren.Size = new System.Drawing.Size(972, 30);
            this.layoutControlItemradioGroupKreditorenDebitoren.Text = "Kontenart";
            this.layoutControlItemradioGroupKreditorenDebitoren.TextSize = new System.Drawing.Size(209, 13);
            // 
            // lblDebtNum1
            // 
            this.lblDebtNum1.Control = this.txtDebt1;
            this.lblDebtNum1.CustomizationFormText = "Debitorkto 1";
            this.lblDebtNum1.Location = new System.Drawing.Point(0, 56);
            this.lblDebtNum1.MaxSize = new System.Drawing.Size(0, 24);
            this.lblDebtNum1.MinSize = new System.Drawing.Size(100, 24);
            this.lblDebtNum1.Name = "lblDebtNum1";
            this.lblDebtNum1.Size = new System.Drawing.Size(504, 24);
            this.lblDebtNum1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDebtNum1.Text = "Debitorkto 1";
            this.lblDebtNum1.TextSize = new System.Drawing.Size(209, 13);
            // 
            // lblDebtNum2
            // 
            this.lblDebtNum2.Control = this.txtDebt2;
            this.lblDebtNum2.CustomizationFormText = "Debitorkto 2";
            this.lblDebtNum2.Location = new System.Drawing.Point(504, 56);
            this.lblDebtNum2.MaxSize = new System.Drawing.Size(0, 24);
            this.lblDebtNum2.MinSize = new System.Drawing.Size(100, 24);
            this.lblDebtNum2.Name = "lblDebtNum2";
            this.lblDebtNum2.Size = new System.Drawing.Size(468, 24);
            this.lblDebtNum2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lblDebtNum2.Text = "Debitorkto 2";
            this.lblDebtNum2.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemUmsatzsteuerKursleiter
            // 
            this.layoutControlItemUmsatzsteuerKursleiter.Control = this.cbUmsatzsteuerKursleiter;
            this.layoutControlItemUmsatzsteuerKursleiter.CustomizationFormText = "Umsatzsteuer Kursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.Location = new System.Drawing.Point(652, 80);
            this.layoutControlItemUmsatzsteuerKursleiter.Name = "layoutControlItemUmsatzsteuerKursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItemUmsatzsteuerKursleiter.Text = "Umsatzsteuer Kursleiter";
            this.layoutControlItemUmsatzsteuerKursleiter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemUmsatzsteuerKursleiter.TextSize = new System.Drawing.Size(138, 13);
            this.layoutControlItemUmsatzsteuerKursleiter.TextToControlDistance = 5;
            // 
            // layoutControlItemSteuernummerL
            // 
            this.layoutControlItemSteuernummerL.Control = this.txtUStID;
            this.layoutControlItemSteuernummerL.CustomizationFormText = "Steuernummer";
            this.layoutControlItemSteuernummerL.Location = new System.Drawing.Point(412, 80);
            this.layoutControlItemSteuernummerL.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemSteuernummerL.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemSteuernummerL.Name = "layoutControlItemSteuernummerL";
            this.layoutControlItemSteuernummerL.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItemSteuernummerL.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSteuernummerL.Text = "UST ID";
            this.layoutControlItemSteuernummerL.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemSteuernummerL.TextSize = new System.Drawing.Size(38, 13);
            this.layoutControlItemSteuernummerL.TextToControlDistance = 5;
            // 
            // layoutControlItemSteuernummer
            // 
            this.layoutControlItemSteuernummer.Control = this.txtSteuernummer;
            this.layoutControlItemSteuernummer.CustomizationFormText = "Steuernummer";
            this.layoutControlItemSteuernummer.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItemSteuernummer.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemSteuernummer.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemSteuernummer.Name = "layoutControlItemSteuernummer";
            this.layoutControlItemSteuernummer.Size = new System.Drawing.Size(412, 24);
            this.layoutControlItemSteuernummer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSteuernummer.Text = "Steuernummer";
            this.layoutControlItemSteuernummer.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemchkVorsteuerAbzug
            // 
            this.layoutControlItemchkVorsteuerAbzug.Control = this.chkVorsteuerAbzug;
            this.layoutControlItemchkVorsteuerAbzug.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItemchkVorsteuerAbzug.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemchkVorsteuerAbzug.MaxSize = new System.Drawing.Size(0, 23);
            this.layoutControlItemchkVorsteuerAbzug.MinSize = new System.Drawing.Size(50, 23);
            this.layoutControlItemchkVorsteuerAbzug.Name = "layoutControlItemchkVorsteuerAbzug";
            this.layoutControlItemchkVorsteuerAbzug.Size = new System.Drawing.Size(89, 23);
            this.layoutControlItemchkVorsteuerAbzug.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemchkVorsteuerAbzug.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkVorsteuerAbzug.TextVisible = false;
            // 
            // layoutControlItemchkHaupteintragImWebSichtbar
            // 
            this.layoutControlItemchkHaupteintragImWebSichtbar.Control = this.chkHaupteintragImWebSichtbar;
            this.layoutControlItemchkHaupteintragImWebSichtbar.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItemchkHaupteintragImWebSichtbar.Location = new System.Drawing.Point(89, 104);
            this.layoutControlItemchkHaupteintragImWebSichtbar.Name = "layoutControlItemchkHaupteintragImWebSichtbar";
            this.layoutControlItemchkHaupteintragImWebSichtbar.Size = new System.Drawing.Size(234, 23);
            this.layoutControlItemchkHaupteintragImWebSichtbar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkHaupteintragImWebSichtbar.TextVisible = false;
            // 
            // layoutControlItemchkNutzeReduziertesHonorar
            // 
            this.layoutControlItemchkNutzeReduziertesHonorar.Control = this.chkNutzeReduziertesHonorar;
            this.layoutControlItemchkNutzeReduziertesHonorar.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItemchkNutzeReduziertesHonorar.Location = new System.Drawing.Point(323, 104);
            this.layoutControlItemchkNutzeReduziertesHonorar.Name = "layoutControlItemchkNutzeReduziertesHonorar";
            this.layoutControlItemchkNutzeReduziertesHonorar.Size = new System.Drawing.Size(195, 23);
            this.layoutControlItemchkNutzeReduziertesHonorar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkNutzeReduziertesHonorar.TextVisible = false;
            // 
            // layoutControlItemchkKeinTrainerHonorar
            // 
            this.layoutControlItemchkKeinTrainerHonorar.Control = this.chkKeinTrainerHonorar;
            this.layoutControlItemchkKeinTrainerHonorar.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItemchkKeinTrainerHonorar.Location = new System.Drawing.Point(518, 104);
            this.layoutControlItemchkKeinTrainerHonorar.Name = "layoutControlItemchkKeinTrainerHonorar";
            this.layoutControlItemchkKeinTrainerHonorar.Size = new System.Drawing.Size(190, 23);
            this.layoutControlItemchkKeinTrainerHonorar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkKeinTrainerHonorar.TextVisible = false;
            // 
            // layoutControlItemchkUseOverrideRuleCourseleaderPayment
            // 
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.Control = this.chkUseOverrideRuleCourseleaderPayment;
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.Location = new System.Drawing.Point(708, 104);
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.Name = "layoutControlItemchkUseOverrideRuleCourseleaderPayment";
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.Size = new System.Drawing.Size(251, 23);
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemchkUseOverrideRuleCourseleaderPayment.TextVisible = false;
            // 
            // layoutControlItemTeamleiterHonorverkaufspries
            // 
            this.layoutControlItemTeamleiterHonorverkaufspries.Control = this.spinEditVerkaufspreis;
            this.layoutControlItemTeamleiterHonorverkaufspries.CustomizationFormText = "VK Teamleiter";
            this.layoutControlItemTeamleiterHonorverkaufspries.FillControlToClientArea = false;
            this.layoutControlItemTeamleiterHonorverkaufspries.Location = new System.Drawing.Point(665, 127);
            this.layoutControlItemTeamleiterHonorverkaufspries.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.Name = "layoutControlItemTeamleiterHonorverkaufspries";
            this.layoutControlItemTeamleiterHonorverkaufspries.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItemTeamleiterHonorverkaufspries.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTeamleiterHonorverkaufspries.Text = "VK Teamleiter";
            this.layoutControlItemTeamleiterHonorverkaufspries.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemspinEditGebietsleiterInProzent
            // 
            this.layoutControlItemspinEditGebietsleiterInProzent.Control = this.spinEditGebietsleiterInProzent;
            this.layoutControlItemspinEditGebietsleiterInProzent.CustomizationFormText = "Verwaltungshonorar In Prozent";
            this.layoutControlItemspinEditGebietsleiterInProzent.Location = new System.Drawing.Point(662, 151);
            this.layoutControlItemspinEditGebietsleiterInProzent.Name = "layoutControlItemspinEditGebietsleiterInProzent";
            this.layoutControlItemspinEditGebietsleiterInProzent.Size = new System.Drawing.Size(310, 24);
            this.layoutControlItemspinEditGebietsleiterInProzent.Text = "Verwaltungshonorar In Prozent";
            this.layoutControlItemspinEditGebietsleiterInProzent.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemKrankenkasseMaxBetrag
            // 
            this.layoutControlItemKrankenkasseMaxBetrag.Control = this.spinKrankenkasseMaxBetrag;
            this.layoutControlItemKrankenkasseMaxBetrag.CustomizationFormText = "Krankenkassen Max Betrag";
            this.layoutControlItemKrankenkasseMaxBetrag.Location = new System.Drawing.Point(485, 175);
            this.layoutControlItemKrankenkasseMaxBetrag.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.Name = "layoutControlItemKrankenkasseMaxBetrag";
            this.layoutControlItemKrankenkasseMaxBetrag.Size = new System.Drawing.Size(487, 24);
            this.layoutControlItemKrankenkasseMaxBetrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKrankenkasseMaxBetrag.Text = "Krankenkassen Max Betrag";
            this.layoutControlItemKrankenkasseMaxBetrag.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemKrankenkassenQuote
            // 
            this.layoutControlItemKrankenkassenQuote.Control = this.spinKrankenkassenquaote;
            this.layoutControlItemKrankenkassenQuote.CustomizationFormText = "Krankenkassen Übernahme Quote %";
            this.layoutControlItemKrankenkassenQuote.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItemKrankenkassenQuote.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemKrankenkassenQuote.MinSize = new System.Drawing.Size(100, 24);
            this.layoutControlItemKrankenkassenQuote.Name = "layoutControlItemKrankenkassenQuote";
            this.layoutControlItemKrankenkassenQuote.Size = new System.Drawing.Size(485, 24);
            this.layoutControlItemKrankenkassenQuote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKrankenkassenQuote.Text = "Krankenkassen Übernahme Quote %";
            this.layoutControlItemKrankenkassenQuote.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemHonorarTeamleiter
            // 
            this.layoutControlItemHonorarTeamleiter.Control = this.spinKursleiterHonorar;
            this.layoutControlItemHonorarTeamleiter.CustomizationFormText = "Teamleiter Honorar";
            this.layoutControlItemHonorarTeamleiter.Location = new System.Drawing.Point(0, 127);
            this.layoutControlItemHonorarTeamleiter.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemHonorarTeamleiter.MinSize = new System.Drawing.Size(284, 24);
            this.layoutControlItemHonorarTeamleiter.Name = "layoutControlItemHonorarTeamleiter";
            this.layoutControlItemHonorarTeamleiter.Size = new System.Drawing.Size(358, 24);
            this.layoutControlItemHonorarTeamleiter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHonorarTeamleiter.Text = "Kursleiter Honorar";
            this.layoutControlItemHonorarTeamleiter.TextSize = new System.Drawing.Size(209, 13);
            // 
            // layoutControlItemHonorarAssistent
            // 
            this.layoutControlItemHonorarAssistent.Control = this.spinAssistentenHonorar;
            this.layoutControlItemHonorarAssistent.CustomizationFormText = "Assistenten Honorar";
            this.layoutControlItemHonorarAssistent.Location = new System.Drawing.Point(358, 127);
            this.layoutControlItemHonorarAssistent.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemHonorarAssistent.MinSize = new System.Drawing.Size(244, 24);
            this.layoutControlItemHonorarAssistent.Name = "layoutControlItemHonorarAssistent";
            this.layoutControlItemHonorarAssistent.Size = new System.Drawing.Size(307, 24);
            this.layoutControlItemHonorarAssistent.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemHonorarAssistent.Text = "Assistenten Honorar";
            this.layoutControlItemHonorarAssistent.TextSize = new System.Drawing.Size(209, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(959, 104);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 23);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemspinEditKursleiterProzent
            // 
            this.layoutControlItemspinEditKursleiterProzent.Control = this.spinEditKursleiterProzent;
            this.layoutControlItemspinEditKursleiterProzent.CustomizationFormText = "Kursleiter Honorar in Prozent";
            this.layoutControlItemspinEditKursleiterProzent.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItemspinEditKursleiterProzent.Name = "layoutControlItemspinEditKursleiterProzent";
            this.layoutControlItemspinEditKursleiterProzent.Size = new System.Drawing.Size(662, 24);
        }
    }
}
