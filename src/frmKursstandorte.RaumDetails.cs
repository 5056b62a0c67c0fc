/*
 * Builds the room-details part of the location form in code: it places the room editors in a
 * layout grid, sets their captions, masks and sizes, attaches the click handlers for price
 * adjustment, picture search and the text editor, and fills the documents tab, the description tab
 * and the root layout group.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPrinting;
using MITETOR.classes;
using static MITETOR.userControls.docManager;
using Login;
using Subsembly.Sepa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Windows.Forms;
using static System.Windows.Forms.ListView;
using Application = DevExpress.XtraEditors.XtraMessageBox;
using Button = DevExpress.XtraEditors.SimpleButton;
using CheckBox = DevExpress.XtraEditors.CheckEdit;
using DateTime = System.DateTime;
using Font = System.Drawing.Font;
using Image = System.Drawing.Image;
using Label = DevExpress.XtraEditors.LabelControl;
using Task = System.Threading.Tasks.Task;

namespace MITETOR
{
    public partial class frmKursstandorte : XtraForm
    {
        #region Altes Design Sonderbereich

        /// <summary>
        /// Each click handler is attached with +=, so running this method a second time would
        /// subscribe it again and fire it twice. The capacity editor is laid out but kept hidden by
        /// LayoutVisibility.Never.
        /// </summary>
        private void InitializeComponentPart3()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            // 
            // layoutControlBasicInfosRoot
            // 
            layoutControlBasicInfosRoot.Controls.Add(this.txtStandortDetailName);
            layoutControlBasicInfosRoot.Controls.Add(this.btnUploadPic);
            layoutControlBasicInfosRoot.Controls.Add(this.txtMietpreis);
            layoutControlBasicInfosRoot.Controls.Add(this.txtTeilnehmerLimit);
            layoutControlBasicInfosRoot.Controls.Add(this.colorEdit1);
            layoutControlBasicInfosRoot.Controls.Add(this.picResource);
            layoutControlBasicInfosRoot.Controls.Add(this.txtKundenumlageJeEintritt);
            layoutControlBasicInfosRoot.Dock = DockStyle.Fill;
            layoutControlBasicInfosRoot.Location = new System.Drawing.Point(0, 0);
            layoutControlBasicInfosRoot.Name = "layoutControlBasicInfosRoot";
            layoutControlBasicInfosRoot.Root = layoutControlGroup3;
            layoutControlBasicInfosRoot.Size = new System.Drawing.Size(765, 450);
            layoutControlBasicInfosRoot.TabIndex = 27;
            layoutControlBasicInfosRoot.Text = "layoutControl1";
            // 
            // txtURLRoom
            // 
            this.txtURLRoom.Location = new System.Drawing.Point(250, 172);
            this.txtURLRoom.Name = "txtURLRoom";
            this.txtURLRoom.Size = new System.Drawing.Size(513, 20);
            this.txtURLRoom.StyleController = layoutControlBasicInfosRoot;
            this.txtURLRoom.TabIndex = 35;
            // 
            // txtKurzNotiz
            // 
            this.txtKurzNotiz.Location = new System.Drawing.Point(250, 148);
            this.txtKurzNotiz.Name = "txtKurzNotiz";
            this.txtKurzNotiz.Size = new System.Drawing.Size(513, 20);
            this.txtKurzNotiz.StyleController = layoutControlBasicInfosRoot;
            this.txtKurzNotiz.TabIndex = 34;
            // 
            // chkExtraStrongMarked
            // 
            this.chkExtraStrongMarked.Location = new System.Drawing.Point(399, 100);
            this.chkExtraStrongMarked.Name = "chkExtraStrongMarked";
            this.chkExtraStrongMarked.Properties.Caption = "Für Schnellfilter und Eingabe selektieren";
            this.chkExtraStrongMarked.Size = new System.Drawing.Size(299, 19);
            this.chkExtraStrongMarked.StyleController = layoutControlBasicInfosRoot;
            this.chkExtraStrongMarked.TabIndex = 33;
            // 
            // txtKostenstelle
            // 
            this.txtKostenstelle.Location = new System.Drawing.Point(647, 76);
            this.txtKostenstelle.Name = "txtKostenstelle";
            this.txtKostenstelle.Size = new System.Drawing.Size(116, 20);
            this.txtKostenstelle.StyleController = layoutControlBasicInfosRoot;
            this.txtKostenstelle.TabIndex = 32;
            // 
            // memoAdditionelText
            // 
            this.memoAdditionelText.Location = new System.Drawing.Point(250, 300);
            this.memoAdditionelText.Name = "memoAdditionelText";
            this.memoAdditionelText.Size = new System.Drawing.Size(513, 148);
            this.memoAdditionelText.StyleController = layoutControlBasicInfosRoot;
            this.memoAdditionelText.TabIndex = 31;
            // 
            // chkAdditionalWebInformation
            // 
            this.chkAdditionalWebInformation.Location = new System.Drawing.Point(2, 277);
            this.chkAdditionalWebInformation.Name = "chkAdditionalWebInformation";
            this.chkAdditionalWebInformation.Properties.Caption = "zusätzliche Webinformationen anzeigen";
            this.chkAdditionalWebInformation.Size = new System.Drawing.Size(761, 19);
            this.chkAdditionalWebInformation.StyleController = layoutControlBasicInfosRoot;
            this.chkAdditionalWebInformation.TabIndex = 30;
            // 
            // btnPreisanpassung
            // 
            this.btnPreisanpassung.Location = new System.Drawing.Point(589, 50);
            this.btnPreisanpassung.Name = "btnPreisanpassung";
            this.btnPreisanpassung.Size = new System.Drawing.Size(174, 22);
            this.btnPreisanpassung.StyleController = layoutControlBasicInfosRoot;
            toolTipTitleItem1.Text = "Preisanpassung";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Preisanpassung für bestehende Kurse in dem Raum durchführen.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnPreisanpassung.SuperTip = superToolTip1;
            this.btnPreisanpassung.TabIndex = 29;
            this.btnPreisanpassung.Text = "Preisanpassung";
            this.btnPreisanpassung.Click += new EventHandler(this.btnPreisanpassung_Click);
            // 
            // spinReihenfolge
            // 
            this.spinReihenfolge.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinReihenfolge.Location = new System.Drawing.Point(250, 124);
            this.spinReihenfolge.Name = "spinReihenfolge";
            this.spinReihenfolge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinReihenfolge.Properties.Mask.EditMask = "c8";
            this.spinReihenfolge.Size = new System.Drawing.Size(513, 20);
            this.spinReihenfolge.StyleController = layoutControlBasicInfosRoot;
            this.spinReihenfolge.TabIndex = 27;
            // 
            // chkAktivRaum
            // 
            this.chkAktivRaum.Location = new System.Drawing.Point(702, 100);
            this.chkAktivRaum.Name = "chkAktivRaum";
            this.chkAktivRaum.Properties.Caption = "Aktiv";
            this.chkAktivRaum.Size = new System.Drawing.Size(61, 19);
            this.chkAktivRaum.StyleController = layoutControlBasicInfosRoot;
            this.chkAktivRaum.TabIndex = 26;
            // 
            // txtStandortDetailName
            // 
            this.txtStandortDetailName.Location = new System.Drawing.Point(250, 2);
            this.txtStandortDetailName.Name = "txtStandortDetailName";
            this.txtStandortDetailName.Size = new System.Drawing.Size(513, 20);
            this.txtStandortDetailName.StyleController = layoutControlBasicInfosRoot;
            this.txtStandortDetailName.TabIndex = 21;
            // 
            // btnUploadPic
            // 
            this.btnUploadPic.Location = new System.Drawing.Point(2, 251);
            this.btnUploadPic.Name = "btnUploadPic";
            this.btnUploadPic.Size = new System.Drawing.Size(761, 22);
            this.btnUploadPic.StyleController = layoutControlBasicInfosRoot;
            this.btnUploadPic.TabIndex = 25;
            this.btnUploadPic.Text = "Bild suchen";
            this.btnUploadPic.Click += new EventHandler(this.btnUploadPic_Click);
            // 
            // txtMietpreis
            // 
            this.txtMietpreis.Location = new System.Drawing.Point(250, 26);
            this.txtMietpreis.Name = "txtMietpreis";
            this.txtMietpreis.Properties.Mask.EditMask = "c";
            this.txtMietpreis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMietpreis.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtMietpreis.Size = new System.Drawing.Size(513, 20);
            this.txtMietpreis.StyleController = layoutControlBasicInfosRoot;
            this.txtMietpreis.TabIndex = 22;
            // 
            // txtTeilnehmerLimit
            // 
            this.txtTeilnehmerLimit.Location = new System.Drawing.Point(250, 76);
            this.txtTeilnehmerLimit.Name = "txtTeilnehmerLimit";
            this.txtTeilnehmerLimit.Size = new System.Drawing.Size(145, 20);
            this.txtTeilnehmerLimit.StyleController = layoutControlBasicInfosRoot;
            this.txtTeilnehmerLimit.TabIndex = 23;
            // 
            // colorEdit1
            // 
            this.colorEdit1.EditValue = System.Drawing.Color.Empty;
            this.colorEdit1.Location = new System.Drawing.Point(250, 100);
            this.colorEdit1.Name = "colorEdit1";
            this.colorEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit1.Size = new System.Drawing.Size(145, 20);
            this.colorEdit1.StyleController = layoutControlBasicInfosRoot;
            this.colorEdit1.TabIndex = 24;
            // 
            // picResource
            // 
            this.picResource.Location = new System.Drawing.Point(250, 196);
            this.picResource.MaximumSize = new System.Drawing.Size(60, 60);
            this.picResource.MinimumSize = new System.Drawing.Size(40, 40);
            this.picResource.Name = "picResource";
            this.picResource.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picResource.Size = new System.Drawing.Size(60, 51);
            this.picResource.StyleController = layoutControlBasicInfosRoot;
            this.picResource.TabIndex = 12;
            // 
            // txtKundenumlageJeEintritt
            // 
            this.txtKundenumlageJeEintritt.Location = new System.Drawing.Point(250, 50);
            this.txtKundenumlageJeEintritt.Name = "txtKundenumlageJeEintritt";
            this.txtKundenumlageJeEintritt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtKundenumlageJeEintritt.Properties.Mask.EditMask = "c";
            this.txtKundenumlageJeEintritt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKundenumlageJeEintritt.Size = new System.Drawing.Size(335, 20);
            this.txtKundenumlageJeEintritt.StyleController = layoutControlBasicInfosRoot;
            this.txtKundenumlageJeEintritt.TabIndex = 28;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtStandortDetailName,
            this.lcitxtMietpreis,
            this.lcitxtTeilnehmerLimit,
            this.lcicolorEdit1,
            this.lcipicResource,
            this.lcichkAktivRaum,
            this.layoutControlItemReihenfolge,
            this.lcitxtKundenumlageJeEintritt,
            this.lcibtnPreisanpassung,
            this.lcichkAdditionalWebInformation,
            this.lcimemoAdditionelText,
            this.lcibtnUploadPic,
            this.layoutControlItemKostenstelle,
            this.lcichkExtraStrongMarked,
            this.layoutControlItemKursNotizRaum,
            this.layoutControlItemURLRoom});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(765, 450);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // lcitxtStandortDetailName
            // 
            this.lcitxtStandortDetailName.Control = this.txtStandortDetailName;
            this.lcitxtStandortDetailName.CustomizationFormText = "Raumname";
            this.lcitxtStandortDetailName.Location = new System.Drawing.Point(0, 0);
            this.lcitxtStandortDetailName.Name = "lcitxtStandortDetailName";
            this.lcitxtStandortDetailName.Size = new System.Drawing.Size(765, 24);
            this.lcitxtStandortDetailName.Text = "Raumname";
            this.lcitxtStandortDetailName.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcitxtMietpreis
            // 
            this.lcitxtMietpreis.Control = this.txtMietpreis;
            this.lcitxtMietpreis.CustomizationFormText = "Mietpreis";
            this.lcitxtMietpreis.Location = new System.Drawing.Point(0, 24);
            this.lcitxtMietpreis.Name = "lcitxtMietpreis";
            this.lcitxtMietpreis.Size = new System.Drawing.Size(765, 24);
            this.lcitxtMietpreis.Text = "Mietpreis";
            this.lcitxtMietpreis.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcitxtTeilnehmerLimit
            // 
            this.lcitxtTeilnehmerLimit.Control = this.txtTeilnehmerLimit;
            this.lcitxtTeilnehmerLimit.CustomizationFormText = "Kapazität";
            this.lcitxtTeilnehmerLimit.Location = new System.Drawing.Point(0, 74);
            this.lcitxtTeilnehmerLimit.Name = "lcitxtTeilnehmerLimit";
            this.lcitxtTeilnehmerLimit.Size = new System.Drawing.Size(397, 24);
            this.lcitxtTeilnehmerLimit.Text = "Kapazität";
            this.lcitxtTeilnehmerLimit.TextSize = new System.Drawing.Size(244, 13);
            this.lcitxtTeilnehmerLimit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lcicolorEdit1
            // 
            this.lcicolorEdit1.Control = this.colorEdit1;
            this.lcicolorEdit1.CustomizationFormText = "Farbcode";
            this.lcicolorEdit1.Location = new System.Drawing.Point(0, 98);
            this.lcicolorEdit1.Name = "lcicolorEdit1";
            this.lcicolorEdit1.Size = new System.Drawing.Size(397, 24);
            this.lcicolorEdit1.Text = "Farbcode";
            this.lcicolorEdit1.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcipicResource
            // 
            this.lcipicResource.Control = this.picResource;
            this.lcipicResource.CustomizationFormText = "Icon";
            this.lcipicResource.Location = new System.Drawing.Point(0, 194);
            this.lcipicResource.Name = "lcipicResource";
            this.lcipicResource.Size = new System.Drawing.Size(765, 55);
            this.lcipicResource.Text = "Icon";
            this.lcipicResource.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcichkAktivRaum
            // 
            this.lcichkAktivRaum.Control = this.chkAktivRaum;
            this.lcichkAktivRaum.CustomizationFormText = "layoutControlItem27";
            this.lcichkAktivRaum.Location = new System.Drawing.Point(700, 98);
            this.lcichkAktivRaum.Name = "lcichkAktivRaum";
            this.lcichkAktivRaum.Size = new System.Drawing.Size(65, 24);
            this.lcichkAktivRaum.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkAktivRaum.TextVisible = false;
            // 
            // layoutControlItemReihenfolge
            // 
            this.layoutControlItemReihenfolge.Control = this.spinReihenfolge;
            this.layoutControlItemReihenfolge.CustomizationFormText = "Reihenfolge";
            this.layoutControlItemReihenfolge.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItemReihenfolge.Name = "layoutControlItemReihenfolge";
            this.layoutControlItemReihenfolge.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemReihenfolge.Text = "Reihenfolge";
            this.layoutControlItemReihenfolge.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcitxtKundenumlageJeEintritt
            // 
            this.lcitxtKundenumlageJeEintritt.Control = this.txtKundenumlageJeEintritt;
            this.lcitxtKundenumlageJeEintritt.CustomizationFormText = "Kundenumlage je Kurseinheit";
            this.lcitxtKundenumlageJeEintritt.Location = new System.Drawing.Point(0, 48);
            this.lcitxtKundenumlageJeEintritt.Name = "lcitxtKundenumlageJeEintritt";
            this.lcitxtKundenumlageJeEintritt.Size = new System.Drawing.Size(587, 26);
            this.lcitxtKundenumlageJeEintritt.Text = "Kundenumlage je Kurseinheit";
            this.lcitxtKundenumlageJeEintritt.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcibtnPreisanpassung
            // 
            this.lcibtnPreisanpassung.Control = this.btnPreisanpassung;
            this.lcibtnPreisanpassung.CustomizationFormText = "layoutControlItem46";
            this.lcibtnPreisanpassung.Location = new System.Drawing.Point(587, 48);
            this.lcibtnPreisanpassung.Name = "lcibtnPreisanpassung";
            this.lcibtnPreisanpassung.Size = new System.Drawing.Size(178, 26);
            this.lcibtnPreisanpassung.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnPreisanpassung.TextVisible = false;
            // 
            // lcichkAdditionalWebInformation
            // 
            this.lcichkAdditionalWebInformation.Control = this.chkAdditionalWebInformation;
            this.lcichkAdditionalWebInformation.CustomizationFormText = "layoutControlItem47";
            this.lcichkAdditionalWebInformation.Location = new System.Drawing.Point(0, 275);
            this.lcichkAdditionalWebInformation.Name = "lcichkAdditionalWebInformation";
            this.lcichkAdditionalWebInformation.Size = new System.Drawing.Size(765, 23);
            this.lcichkAdditionalWebInformation.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkAdditionalWebInformation.TextVisible = false;
            // 
            // lcimemoAdditionelText
            // 
            this.lcimemoAdditionelText.Control = this.memoAdditionelText;
            this.lcimemoAdditionelText.CustomizationFormText = "Zusätzliche Webinformationen";
            this.lcimemoAdditionelText.Location = new System.Drawing.Point(0, 298);
            this.lcimemoAdditionelText.Name = "lcimemoAdditionelText";
            this.lcimemoAdditionelText.Size = new System.Drawing.Size(765, 152);
            this.lcimemoAdditionelText.Text = "Zusätzliche Webinformationen";
            this.lcimemoAdditionelText.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcibtnUploadPic
            // 
            this.lcibtnUploadPic.Control = this.btnUploadPic;
            this.lcibtnUploadPic.CustomizationFormText = "layoutControlItem20";
            this.lcibtnUploadPic.Location = new System.Drawing.Point(0, 249);
            this.lcibtnUploadPic.Name = "lcibtnUploadPic";
            this.lcibtnUploadPic.Size = new System.Drawing.Size(765, 26);
            this.lcibtnUploadPic.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnUploadPic.TextVisible = false;
            // 
            // layoutControlItemKostenstelle
            // 
            this.layoutControlItemKostenstelle.Control = this.txtKostenstelle;
            this.layoutControlItemKostenstelle.CustomizationFormText = "Kostenstelle";
            this.layoutControlItemKostenstelle.Location = new System.Drawing.Point(397, 74);
            this.layoutControlItemKostenstelle.Name = "layoutControlItemKostenstelle";
            this.layoutControlItemKostenstelle.Size = new System.Drawing.Size(368, 24);
            this.layoutControlItemKostenstelle.Text = "Kostenstelle";
            this.layoutControlItemKostenstelle.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lcichkExtraStrongMarked
            // 
            this.lcichkExtraStrongMarked.Control = this.chkExtraStrongMarked;
            this.lcichkExtraStrongMarked.Location = new System.Drawing.Point(397, 98);
            this.lcichkExtraStrongMarked.Name = "lcichkExtraStrongMarked";
            this.lcichkExtraStrongMarked.Size = new System.Drawing.Size(303, 24);
            this.lcichkExtraStrongMarked.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkExtraStrongMarked.TextVisible = false;
            // 
            // layoutControlItemKursNotizRaum
            // 
            this.layoutControlItemKursNotizRaum.Control = this.txtKurzNotiz;
            this.layoutControlItemKursNotizRaum.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItemKursNotizRaum.Name = "layoutControlItemKursNotizRaum";
            this.layoutControlItemKursNotizRaum.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemKursNotizRaum.Text = "Kurz Notiz (Verbesserung Raumkennzeichnung)";
            this.layoutControlItemKursNotizRaum.TextSize = new System.Drawing.Size(244, 13);
            // 
            // layoutControlItemURLRoom
            // 
            this.layoutControlItemURLRoom.Control = this.txtURLRoom;
            this.layoutControlItemURLRoom.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItemURLRoom.Name = "layoutControlItemURLRoom";
            this.layoutControlItemURLRoom.Size = new System.Drawing.Size(765, 24);
            this.layoutControlItemURLRoom.Text = "URL für Online Räume";
            this.layoutControlItemURLRoom.TextSize = new System.Drawing.Size(244, 13);
            // 
            // lblMEmo
            // 
            this.lblMEmo.Location = new System.Drawing.Point(3, 179);
            this.lblMEmo.Name = "lblMEmo";
            this.lblMEmo.Size = new System.Drawing.Size(35, 13);
            this.lblMEmo.TabIndex = 7;
            this.lblMEmo.Text = "Memo:";
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(3, 146);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(290, 176);
            this.memoEdit1.TabIndex = 26;
            // 
            // xtraTabPageDocuments
            // 
            this.xtraTabPageDocuments.Controls.Add(this.manager);
            this.xtraTabPageDocuments.Name = "xtraTabPageDocuments";
            this.xtraTabPageDocuments.Size = new System.Drawing.Size(765, 450);
            this.xtraTabPageDocuments.Text = "Dokumente";
            // 
            // manager
            // 
            this.manager.AutoSize = true;
            this.manager.Dock = DockStyle.Fill;
            this.manager.DocManagerCall = MITETOR.userControls.docManager.docManagerCaller.Kursgrundlagen;
            this.manager.GuidToStore = new Guid("00000000-0000-0000-0000-000000000000");
            this.manager.KursPoolIDToStore = 0;
            this.manager.Location = new System.Drawing.Point(0, 0);
            this.manager.LocationID = 0;
            this.manager.Name = "manager";
            this.manager.Size = new System.Drawing.Size(765, 450);
            this.manager.TabIndex = 0;
            // 
            // xtraTabPageRTFText
            // 
            this.xtraTabPageRTFText.Controls.Add(layoutControlRTFEditor);
            this.xtraTabPageRTFText.Name = "xtraTabPageRTFText";
            this.xtraTabPageRTFText.Size = new System.Drawing.Size(765, 450);
            this.xtraTabPageRTFText.Text = "Beschreibung Standort";
            // 
            // layoutControlRTFEditor
            // 
            layoutControlRTFEditor.Controls.Add(this.RTFTextControl);
            layoutControlRTFEditor.Controls.Add(this.btnEditRTFText);
            layoutControlRTFEditor.Dock = DockStyle.Fill;
            layoutControlRTFEditor.Location = new System.Drawing.Point(0, 0);
            layoutControlRTFEditor.Name = "layoutControlRTFEditor";
            layoutControlRTFEditor.Root = layoutControlGroup6;
            layoutControlRTFEditor.Size = new System.Drawing.Size(765, 450);
            layoutControlRTFEditor.TabIndex = 2;
            layoutControlRTFEditor.Text = "layoutControl1";
            // 
            // RTFTextControl
            // 
            this.RTFTextControl.Location = new System.Drawing.Point(12, 12);
            this.RTFTextControl.Name = "RTFTextControl";
            this.RTFTextControl.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.RTFTextControl.Size = new System.Drawing.Size(741, 400);
            this.RTFTextControl.TabIndex = 0;
            this.RTFTextControl.Text = "richEditControl1";
            // 
            // btnEditRTFText
            // 
            this.btnEditRTFText.Location = new System.Drawing.Point(12, 416);
            this.btnEditRTFText.Name = "btnEditRTFText";
            this.btnEditRTFText.Size = new System.Drawing.Size(741, 22);
            this.btnEditRTFText.StyleController = layoutControlRTFEditor;
            this.btnEditRTFText.TabIndex = 1;
            this.btnEditRTFText.Text = "Editor";
            this.btnEditRTFText.Click += new EventHandler(this.btnEditRTFText_Click);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciRTFTextControl,
            this.lcibtnEditRTFText});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(765, 450);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lciRTFTextControl
            // 
            this.lciRTFTextControl.Control = this.RTFTextControl;
            this.lciRTFTextControl.Location = new System.Drawing.Point(0, 0);
            this.lciRTFTextControl.Name = "lciRTFTextControl";
            this.lciRTFTextControl.Size = new System.Drawing.Size(745, 404);
            this.lciRTFTextControl.TextSize = new System.Drawing.Size(0, 0);
            this.lciRTFTextControl.TextVisible = false;
            // 
            // lcibtnEditRTFText
            // 
            this.lcibtnEditRTFText.Control = this.btnEditRTFText;
            this.lcibtnEditRTFText.Location = new System.Drawing.Point(0, 404);
            this.lcibtnEditRTFText.Name = "lcibtnEditRTFText";
            this.lcibtnEditRTFText.Size = new System.Drawing.Size(745, 26);
            this.lcibtnEditRTFText.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnEditRTFText.TextVisible = false;
            // 
            // lcgRoot
            // 
            this.lcgRoot.CustomizationFormText = "Root";
            this.lcgRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.lcgRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcidGVStandorte,
            this.layoutGroupStandort,
            this.splitterItem3,
            this.splitterItem2,
            this.layoutControlGroupRaumDetails,
            this.lcilblNeuerStandort,
            this.lcilblSaveStandort,
            this.lcilblDeleteStandort,
            this.emptySpaceItem3,
            this.lcilblSortierung,
            this.lcilblShowMap,
            this.layoutControlItemVeranstalterSettings,
            this.layoutControlItemVeranstalterClear,
            this.layoutControlItemSprachauswahl});
            this.lcgRoot.Name = "lcgRoot";
            this.lcgRoot.Size = new System.Drawing.Size(1255, 731);
            this.lcgRoot.TextVisible = false;
            // 
            // lcidGVStandorte
            // 
            this.lcidGVStandorte.Control = this.dGVStandorte;
            this.lcidGVStandorte.CustomizationFormText = "layoutControlItem1";
            this.lcidGVStandorte.Location = new System.Drawing.Point(0, 0);
            this.lcidGVStandorte.MaxSize = new System.Drawing.Size(0, 300);
            this.lcidGVStandorte.MinSize = new System.Drawing.Size(104, 104);
            this.lcidGVStandorte.Name = "lcidGVStandorte";
            this.lcidGVStandorte.Size = new System.Drawing.Size(1235, 104);
            this.lcidGVStandorte.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcidGVStandorte.TextSize = new System.Drawing.Size(0, 0);
            this.lcidGVStandorte.TextVisible = false;
            // 
            // layoutGroupStandort
            // 
            this.layoutGroupStandort.CustomizationFormText = "Standort";
            this.layoutGroupStandort.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutGroupStandort.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcitxtStandortname,
            this.lcitxtKurzBezeichnung,
            this.lcitxtHausnummer,
            this.lcitxtStrasse,
            this.lcitxtPLZ,
            this.lcitxtTelefon,
            this.lcitxtFax,
            this.lcichkWebAktiv,
            this.lcibtnNewRoom,
            this.lcibtnSaveDetail,
            this.lcidropDownButtonMemo,
            this.lcichkAktiv,
            this.lcicboLandeskennzeichen,
            this.layoutControlItemRegion,
            this.lcitxtOrt,
            this.lcipicStandort,
            this.lcibtnAddPic,
            this.lcitxtBausteineLocation,
            this.lcicalcEditLatitude,
            this.lcicalcEditLongitude,
            this.layoutControlItemGebietszuordnung,
            this.layoutControlItemWebPage,
            this.layoutControlItemeMailSTandort,
            this.lcichkHasFoodService,
            this.lcichkHasAccomodationServices,
            this.layoutControlItemStornofristInTagen,
            this.layoutControlItem1,
            this.layoutControlItemTxtBausteinLocation2});
            this.layoutGroupStandort.Location = new System.Drawing.Point(44, 161);
            this.layoutGroupStandort.Name = "layoutGroupStandort";
            this.layoutGroupStandort.Size = new System.Drawing.Size(387, 550);
            this.layoutGroupStandort.Text = "Standort";
            // 
            // lcitxtStandortname
            // 
            this.lcitxtStandortname.Control = this.txtStandortname;
            this.lcitxtStandortname.CustomizationFormText = "Standortname";
            this.lcitxtStandortname.Location = new System.Drawing.Point(0, 0);
            this.lcitxtStandortname.Name = "lcitxtStandortname";
            this.lcitxtStandortname.Size = new System.Drawing.Size(263, 24);
            this.lcitxtStandortname.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.lcitxtStandortname.Text = "Standortname";
            this.lcitxtStandortname.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcitxtKurzBezeichnung
            // 
            this.lcitxtKurzBezeichnung.Control = this.txtKurzBezeichnung;
            this.lcitxtKurzBezeichnung.CustomizationFormText = "Kürzel";
            this.lcitxtKurzBezeichnung.Location = new System.Drawing.Point(263, 0);
            this.lcitxtKurzBezeichnung.MaxSize = new System.Drawing.Size(100, 24);
            this.lcitxtKurzBezeichnung.MinSize = new System.Drawing.Size(100, 24);
            this.lcitxtKurzBezeichnung.Name = "lcitxtKurzBezeichnung";
            this.lcitxtKurzBezeichnung.Size = new System.Drawing.Size(100, 24);
            this.lcitxtKurzBezeichnung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcitxtKurzBezeichnung.Text = "Kürzel    ";
            this.lcitxtKurzBezeichnung.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcitxtKurzBezeichnung.TextSize = new System.Drawing.Size(43, 13);
            this.lcitxtKurzBezeichnung.TextToControlDistance = 5;
            // 
            // lcitxtHausnummer
            // 
            this.lcitxtHausnummer.Control = this.txtHausnummer;
            this.lcitxtHausnummer.CustomizationFormText = "HausNr.";
            this.lcitxtHausnummer.Location = new System.Drawing.Point(263, 24);
            this.lcitxtHausnummer.MaxSize = new System.Drawing.Size(100, 24);
            this.lcitxtHausnummer.MinSize = new System.Drawing.Size(100, 24);
            this.lcitxtHausnummer.Name = "lcitxtHausnummer";
            this.lcitxtHausnummer.Size = new System.Drawing.Size(100, 24);
            this.lcitxtHausnummer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcitxtHausnummer.Text = "HausNr. ";
            this.lcitxtHausnummer.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lcitxtHausnummer.TextSize = new System.Drawing.Size(44, 13);
            this.lcitxtHausnummer.TextToControlDistance = 5;
            // 
            // lcitxtStrasse
            // 
            this.lcitxtStrasse.Control = this.txtStrasse;
            this.lcitxtStrasse.CustomizationFormText = "Straße";
            this.lcitxtStrasse.Location = new System.Drawing.Point(0, 24);
            this.lcitxtStrasse.Name = "lcitxtStrasse";
            this.lcitxtStrasse.Size = new System.Drawing.Size(263, 24);
            this.lcitxtStrasse.Text = "Straße";
            this.lcitxtStrasse.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcitxtPLZ
            // 
            this.lcitxtPLZ.Control = this.txtPLZ;
            this.lcitxtPLZ.CustomizationFormText = "PLZ";
            this.lcitxtPLZ.Location = new System.Drawing.Point(266, 48);
            this.lcitxtPLZ.Name = "lcitxtPLZ";
            this.lcitxtPLZ.Size = new System.Drawing.Size(97, 24);
            this.lcitxtPLZ.Text = "PLZ";
            this.lcitxtPLZ.TextSize = new System.Drawing.Size(0, 0);
            this.lcitxtPLZ.TextVisible = false;
            // 
            // lcitxtTelefon
            // 
            this.lcitxtTelefon.Control = this.txtTelefon;
            this.lcitxtTelefon.CustomizationFormText = "Telefon Zentrale";
            this.lcitxtTelefon.Location = new System.Drawing.Point(0, 96);
            this.lcitxtTelefon.Name = "lcitxtTelefon";
            this.lcitxtTelefon.Size = new System.Drawing.Size(363, 24);
            this.lcitxtTelefon.Text = "Telefon Zentrale";
            this.lcitxtTelefon.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcitxtFax
            // 
            this.lcitxtFax.Control = this.txtFax;
            this.lcitxtFax.CustomizationFormText = "Fax Zentrale";
            this.lcitxtFax.Location = new System.Drawing.Point(0, 120);
            this.lcitxtFax.Name = "lcitxtFax";
            this.lcitxtFax.Size = new System.Drawing.Size(363, 24);
            this.lcitxtFax.Text = "Fax Zentrale";
            this.lcitxtFax.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcichkWebAktiv
            // 
            this.lcichkWebAktiv.Control = this.chkWebAktiv;
            this.lcichkWebAktiv.CustomizationFormText = "layoutControlItem10";
            this.lcichkWebAktiv.Location = new System.Drawing.Point(0, 411);
            this.lcichkWebAktiv.Name = "lcichkWebAktiv";
            this.lcichkWebAktiv.Size = new System.Drawing.Size(152, 23);
            this.lcichkWebAktiv.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkWebAktiv.TextVisible = false;
            // 
            // lcibtnNewRoom
            // 
            this.lcibtnNewRoom.ContentVisible = false;
            this.lcibtnNewRoom.Control = this.btnNewRoom;
            this.lcibtnNewRoom.CustomizationFormText = "layoutControlItem13";
            this.lcibtnNewRoom.Location = new System.Drawing.Point(0, 482);
            this.lcibtnNewRoom.Name = "lcibtnNewRoom";
            this.lcibtnNewRoom.Size = new System.Drawing.Size(143, 24);
            this.lcibtnNewRoom.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnNewRoom.TextVisible = false;
            // 
            // lcibtnSaveDetail
            // 
            this.lcibtnSaveDetail.ContentVisible = false;
            this.lcibtnSaveDetail.Control = this.btnSaveDetail;
            this.lcibtnSaveDetail.CustomizationFormText = "layoutControlItem12";
            this.lcibtnSaveDetail.Location = new System.Drawing.Point(143, 482);
            this.lcibtnSaveDetail.Name = "lcibtnSaveDetail";
            this.lcibtnSaveDetail.Size = new System.Drawing.Size(220, 24);
            this.lcibtnSaveDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnSaveDetail.TextVisible = false;
            // 
            // lcidropDownButtonMemo
            // 
            this.lcidropDownButtonMemo.Control = this.dropDownButtonMemo;
            this.lcidropDownButtonMemo.CustomizationFormText = "layoutControlItem25";
            this.lcidropDownButtonMemo.Location = new System.Drawing.Point(0, 311);
            this.lcidropDownButtonMemo.MaxSize = new System.Drawing.Size(500, 26);
            this.lcidropDownButtonMemo.MinSize = new System.Drawing.Size(300, 26);
            this.lcidropDownButtonMemo.Name = "lcidropDownButtonMemo";
            this.lcidropDownButtonMemo.Size = new System.Drawing.Size(363, 26);
            this.lcidropDownButtonMemo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcidropDownButtonMemo.TextSize = new System.Drawing.Size(0, 0);
            this.lcidropDownButtonMemo.TextVisible = false;
            // 
            // lcichkAktiv
            // 
            this.lcichkAktiv.Control = this.chkAktiv;
            this.lcichkAktiv.CustomizationFormText = "layoutControlItem26";
            this.lcichkAktiv.Location = new System.Drawing.Point(152, 411);
            this.lcichkAktiv.Name = "lcichkAktiv";
            this.lcichkAktiv.Size = new System.Drawing.Size(211, 23);
            this.lcichkAktiv.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkAktiv.TextVisible = false;
            // 
            // lcicboLandeskennzeichen
            // 
            this.lcicboLandeskennzeichen.Control = this.cboLandeskennzeichen;
            this.lcicboLandeskennzeichen.CustomizationFormText = "PLZ";
            this.lcicboLandeskennzeichen.Location = new System.Drawing.Point(0, 48);
            this.lcicboLandeskennzeichen.Name = "lcicboLandeskennzeichen";
            this.lcicboLandeskennzeichen.Size = new System.Drawing.Size(266, 24);
            this.lcicboLandeskennzeichen.Text = "PLZ";
            this.lcicboLandeskennzeichen.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemRegion
            // 
            this.layoutControlItemRegion.Control = this.txtZusatzInfo;
            this.layoutControlItemRegion.CustomizationFormText = "Zusatzinfo (z.B. Region)";
            this.layoutControlItemRegion.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItemRegion.Name = "layoutControlItemRegion";
            this.layoutControlItemRegion.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItemRegion.Text = "Zusatzinfo (z.B. Region)";
            this.layoutControlItemRegion.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcitxtOrt
            // 
            this.lcitxtOrt.Control = this.txtOrt;
            this.lcitxtOrt.CustomizationFormText = "Ort";
            this.lcitxtOrt.Location = new System.Drawing.Point(0, 72);
            this.lcitxtOrt.Name = "lcitxtOrt";
            this.lcitxtOrt.Size = new System.Drawing.Size(363, 24);
            this.lcitxtOrt.Text = "Ort          ";
            this.lcitxtOrt.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcipicStandort
            // 
            this.lcipicStandort.Control = this.picStandort;
            this.lcipicStandort.CustomizationFormText = "Bild (z.B. Anfahrtsskizze)";
            this.lcipicStandort.Location = new System.Drawing.Point(0, 337);
            this.lcipicStandort.Name = "lcipicStandort";
            this.lcipicStandort.Size = new System.Drawing.Size(266, 26);
            this.lcipicStandort.Text = "Bild (z.B. Anfahrtsskizze)";
            this.lcipicStandort.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcibtnAddPic
            // 
            this.lcibtnAddPic.Control = this.btnAddPic;
            this.lcibtnAddPic.CustomizationFormText = "layoutControlItem36";
            this.lcibtnAddPic.Location = new System.Drawing.Point(266, 337);
            this.lcibtnAddPic.Name = "lcibtnAddPic";
            this.lcibtnAddPic.Size = new System.Drawing.Size(97, 26);
            this.lcibtnAddPic.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddPic.TextVisible = false;
            // 
            // lcitxtBausteineLocation
            // 
            this.lcitxtBausteineLocation.Control = this.txtBausteineLocation;
            this.lcitxtBausteineLocation.CustomizationFormText = "Textbaustein Location";
            this.lcitxtBausteineLocation.Location = new System.Drawing.Point(0, 363);
            this.lcitxtBausteineLocation.Name = "lcitxtBausteineLocation";
            this.lcitxtBausteineLocation.Size = new System.Drawing.Size(363, 24);
            this.lcitxtBausteineLocation.Text = "Textbaustein Location";
            this.lcitxtBausteineLocation.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcicalcEditLatitude
            // 
            this.lcicalcEditLatitude.Control = this.calcEditLatitude;
            this.lcicalcEditLatitude.Enabled = false;
            this.lcicalcEditLatitude.Location = new System.Drawing.Point(0, 434);
            this.lcicalcEditLatitude.Name = "lcicalcEditLatitude";
            this.lcicalcEditLatitude.Size = new System.Drawing.Size(363, 24);
            this.lcicalcEditLatitude.Text = "Latitude";
            this.lcicalcEditLatitude.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcicalcEditLongitude
            // 
            this.lcicalcEditLongitude.Control = this.calcEditLongitude;
            this.lcicalcEditLongitude.Enabled = false;
            this.lcicalcEditLongitude.Location = new System.Drawing.Point(0, 458);
            this.lcicalcEditLongitude.Name = "lcicalcEditLongitude";
            this.lcicalcEditLongitude.Size = new System.Drawing.Size(363, 24);
            this.lcicalcEditLongitude.Text = "Longitude";
            this.lcicalcEditLongitude.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemGebietszuordnung
            // 
            this.layoutControlItemGebietszuordnung.Control = this.leGebiete;
            this.layoutControlItemGebietszuordnung.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemGebietszuordnung.Name = "layoutControlItemGebietszuordnung";
            this.layoutControlItemGebietszuordnung.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItemGebietszuordnung.Text = "Gebiete | Regionen";
            this.layoutControlItemGebietszuordnung.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemWebPage
            // 
            this.layoutControlItemWebPage.Control = this.txtWebPage;
            this.layoutControlItemWebPage.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemWebPage.Name = "layoutControlItemWebPage";
            this.layoutControlItemWebPage.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItemWebPage.Text = "Website";
            this.layoutControlItemWebPage.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItemeMailSTandort
            // 
            this.layoutControlItemeMailSTandort.Control = this.txteMailAdress;
            this.layoutControlItemeMailSTandort.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemeMailSTandort.Name = "layoutControlItemeMailSTandort";
            this.layoutControlItemeMailSTandort.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItemeMailSTandort.Text = "eMail Adresse";
            this.layoutControlItemeMailSTandort.TextSize = new System.Drawing.Size(184, 13);
            // 
            // lcichkHasFoodService
            // 
            this.lcichkHasFoodService.Control = this.chkHasFoodService;
            this.lcichkHasFoodService.Location = new System.Drawing.Point(0, 264);
            this.lcichkHasFoodService.Name = "lcichkHasFoodService";
            this.lcichkHasFoodService.Size = new System.Drawing.Size(165, 23);
            this.lcichkHasFoodService.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkHasFoodService.TextVisible = false;
            // 
            // lcichkHasAccomodationServices
            // 
            this.lcichkHasAccomodationServices.Control = this.chkHasAccomodationServices;
            this.lcichkHasAccomodationServices.Location = new System.Drawing.Point(165, 264);
            this.lcichkHasAccomodationServices.Name = "lcichkHasAccomodationServices";
            this.lcichkHasAccomodationServices.Size = new System.Drawing.Size(198, 23);
            this.lcichkHasAccomodationServices.TextSize = new System.Drawing.Size(0, 0);
            this.lcichkHasAccomodationServices.TextVisible = false;
            // 
            // layoutControlItemStornofristInTagen
            // 
            this.layoutControlItemStornofristInTagen.Control = this.spinEditStornoInTageVorKursbeginn;
            this.layoutControlItemStornofristInTagen.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItemStornofristInTagen.Name = "layoutControlItemStornofristInTagen";
            this.layoutControlItemStornofristInTagen.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItemStornofristInTagen.Text = "Stornofirst in Tagen vor Kursbeginn";
            this.layoutControlItemStornofristInTagen.TextSize = new System.Drawing.Size(184, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEditlocation;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(363, 24);
            this.layoutControlItem1.Text = "Standorttyp";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(184, 13);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(431, 111);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(7, 600);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 104);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1235, 7);
            // 
            // layoutControlGroupRaumDetails
            // 
            this.layoutControlGroupRaumDetails.CustomizationFormText = "Räume";
            this.layoutControlGroupRaumDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutRaumauswahl,
            this.lcilblDeleteRaum,
            this.lcitabDetails,
            this.lcilblNewRoom,
            this.lcilblSaveRaum});
            this.layoutControlGroupRaumDetails.Location = new System.Drawing.Point(438, 111);
            this.layoutControlGroupRaumDetails.Name = "layoutControlGroupRaumDetails";
        }

        #endregion Altes Design Sonderbereich
    }
}
