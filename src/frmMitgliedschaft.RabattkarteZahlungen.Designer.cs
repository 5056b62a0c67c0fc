using KursOrganizer;
using Subsembly.Sepa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace MITETOR
{
    public partial class frmMitgliedschaft : DevExpress.XtraEditors.XtraUserControl
    {
        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMitgliedschaft));
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(653, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            this.layoutControlItem52.Control = this.chkStrikteEinsZuEinsVerrechnung;
            this.layoutControlItem52.CustomizationFormText = "layoutControlItem52";
            this.layoutControlItem52.Location = new System.Drawing.Point(653, 23);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(254, 23);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            this.layoutControlItem58.Control = this.chkIsStronoInPercentage;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(403, 23);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem59.Control = this.txtStornoPercentage;
            this.layoutControlItem59.CustomizationFormText = "Stornogebühr in Prozent";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem59.Text = "Stornogebühr in Prozent";
            this.layoutControlItem59.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(120, 20);
            this.layoutControlItem59.TextToControlDistance = 5;
            this.layoutControlItem63.Control = this.btnAdditionalPriceModel;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(403, 118);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(504, 26);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItemUseCustomValueForGutschriftstarif.Control = this.chkUseCustomValueOnGutschriftsTarif;
            this.layoutControlItemUseCustomValueForGutschriftstarif.Location = new System.Drawing.Point(0, 189);
            this.layoutControlItemUseCustomValueForGutschriftstarif.Name = "layoutControlItemUseCustomValueForGutschriftstarif";
            this.layoutControlItemUseCustomValueForGutschriftstarif.Size = new System.Drawing.Size(403, 23);
            this.layoutControlItemUseCustomValueForGutschriftstarif.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUseCustomValueForGutschriftstarif.TextVisible = false;
            this.layoutControlGroup11.CustomizationFormText = "Sonderbeitrag";
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.layoutControlItem19,
            this.layoutControlItemUstSonderBeitrag,
            this.emptySpaceItem6});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup11.Text = "Sonderbeitrag";
            this.layoutControlItem21.Control = this.memoBeschriebungSonderbeitrag;
            this.layoutControlItem21.CustomizationFormText = "Beschreibung Einmal-, Sonderbeitrag";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem21.Text = "Beschreibung Einmal-, Sonderbeitrag";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(180, 13);
            this.layoutControlItem21.TextToControlDistance = 5;
            this.layoutControlItem32.Control = this.txtSonderBetragBrutto;
            this.layoutControlItem32.CustomizationFormText = "Einmal-, Sonderbeitrag Brutto";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(515, 24);
            this.layoutControlItem32.Text = "Einmal-, Sonderbeitrag Brutto";
            this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(180, 13);
            this.layoutControlItem32.TextToControlDistance = 5;
            this.layoutControlItem33.Control = this.txtSonderbeitragNetto;
            this.layoutControlItem33.CustomizationFormText = "Einmal-, Sonderbeitrag Netto";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(515, 24);
            this.layoutControlItem33.Text = "Einmal-, Sonderbeitrag Netto";
            this.layoutControlItem33.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(180, 13);
            this.layoutControlItem33.TextToControlDistance = 5;
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(515, 71);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(392, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 95);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(907, 117);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.Control = this.chkNutzeSonderBeitrag;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(907, 23);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItemUstSonderBeitrag.Control = this.ddUstSonderBeitrag;
            this.layoutControlItemUstSonderBeitrag.CustomizationFormText = "USt %";
            this.layoutControlItemUstSonderBeitrag.Location = new System.Drawing.Point(515, 47);
            this.layoutControlItemUstSonderBeitrag.Name = "layoutControlItemUstSonderBeitrag";
            this.layoutControlItemUstSonderBeitrag.Size = new System.Drawing.Size(190, 24);
            this.layoutControlItemUstSonderBeitrag.Text = "USt %";
            this.layoutControlItemUstSonderBeitrag.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemUstSonderBeitrag.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItemUstSonderBeitrag.TextToControlDistance = 5;
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(705, 47);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(202, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup3rdParty.CustomizationFormText = "3. Partei";
            this.layoutControlGroup3rdParty.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3rdPartyBrutto,
            this.txt3rdPartyPreisNetto1,
            this.layoutControlItem34,
            this.layoutControlItemUst3Party,
            this.emptySpaceItem2,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62});
            this.layoutControlGroup3rdParty.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3rdParty.Name = "layoutControlGroup3rdParty";
            this.layoutControlGroup3rdParty.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup3rdParty.Text = "3. Partei";
            this.layoutControlItem3rdPartyBrutto.Control = this.txt3rdPartyPreisNetto;
            this.layoutControlItem3rdPartyBrutto.CustomizationFormText = "Abrechnungsbetrag an weiteren Empfänger Brutto";
            this.layoutControlItem3rdPartyBrutto.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3rdPartyBrutto.Name = "layoutControlItem3rdPartyBrutto";
            this.layoutControlItem3rdPartyBrutto.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem3rdPartyBrutto.Text = "Abrechnungsbetrag an weiteren Empfänger Netto";
            this.layoutControlItem3rdPartyBrutto.TextSize = new System.Drawing.Size(300, 13);
            this.txt3rdPartyPreisNetto1.Control = this.txt3rdPartyPreisBrutto;
            this.txt3rdPartyPreisNetto1.CustomizationFormText = "Abrechnungsbetrag an weiteren Empfänger Netto";
            this.txt3rdPartyPreisNetto1.Location = new System.Drawing.Point(0, 24);
            this.txt3rdPartyPreisNetto1.Name = "txt3rdPartyPreisNetto1";
            this.txt3rdPartyPreisNetto1.Size = new System.Drawing.Size(907, 24);
            this.txt3rdPartyPreisNetto1.Text = "Abrechnungsbetrag an weiteren Empfänger Brutto";
            this.txt3rdPartyPreisNetto1.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem34.Control = this.chkNutze3rdParty;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(907, 69);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            this.layoutControlItemUst3Party.Control = this.ddUSt3rdParty;
            this.layoutControlItemUst3Party.CustomizationFormText = "USt %";
            this.layoutControlItemUst3Party.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemUst3Party.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItemUst3Party.MinSize = new System.Drawing.Size(150, 24);
            this.layoutControlItemUst3Party.Name = "layoutControlItemUst3Party";
            this.layoutControlItemUst3Party.Size = new System.Drawing.Size(465, 24);
            this.layoutControlItemUst3Party.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUst3Party.Text = "USt %";
            this.layoutControlItemUst3Party.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItemUst3Party.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItemUst3Party.TextToControlDistance = 5;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(465, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(442, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.Control = this.chkPercentageUseOfOrigninalAmountOnThirdPartyAccounting;
            this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
            this.layoutControlItem60.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(907, 23);
            this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem60.TextVisible = false;
            this.layoutControlItem61.Control = this.txtMaxAmountOfPercentageUsageThirdParty;
            this.layoutControlItem61.CustomizationFormText = "Max. Betrag bei Nutzung in Prozent mit Rabattkarte";
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem61.Text = "Max. Betrag bei Nutzung in Prozent mit Rabattkarte";
            this.layoutControlItem61.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem62.Control = this.txtPercentageOfThirdPartyAccountingOnRabattCard;
            this.layoutControlItem62.CustomizationFormText = "Prozent der Abrechnungssumme bei Rabattkartennutzung";
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem62.Text = "Prozent der Abrechnungssumme bei Rabattkartennutzung";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlGroupPreisSplitting.CustomizationFormText = "Preissplitting";
            this.layoutControlGroupPreisSplitting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.emptySpaceItem62});
            this.layoutControlGroupPreisSplitting.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPreisSplitting.Name = "layoutControlGroupPreisSplitting";
            this.layoutControlGroupPreisSplitting.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroupPreisSplitting.Text = "Variable Kosten";
            this.layoutControlItem48.Control = this.chkNutzePreisSplitting;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(817, 23);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            this.layoutControlItem49.Control = this.dGVEinzelPreise;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(817, 189);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.emptySpaceItem62.AllowHotTrack = false;
            this.emptySpaceItem62.Location = new System.Drawing.Point(817, 0);
            this.emptySpaceItem62.Name = "emptySpaceItem62";
            this.emptySpaceItem62.Size = new System.Drawing.Size(90, 212);
            this.emptySpaceItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup2.CustomizationFormText = "Buchhaltung";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItemSonderfeldBuha,
            this.layoutControlItem389,
            this.layoutControlItem464});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup2.Text = "Buchhaltung";
            this.layoutControlItem41.Control = this.txtDatevErloesKonto;
            this.layoutControlItem41.CustomizationFormText = "Erlöskonto Basispreis";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem41.Text = "Erlöskonto Basispreis";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem42.Control = this.txtDatevErloesKontoSonderbetrag;
            this.layoutControlItem42.CustomizationFormText = "Erlösekonto Sonderbeitrag";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem42.Text = "Erlösekonto Sonderbeitrag";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem42.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem43.Control = this.txtDatevKostenstelleBasisbetrag;
            this.layoutControlItem43.CustomizationFormText = "Kostenstelle Basispreis";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem43.Text = "Kostenstelle Basispreis";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem44.Control = this.txtDatevKostenstelleSonderbetrag;
            this.layoutControlItem44.CustomizationFormText = "Kostenstelle Sonderbetrag";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem44.Text = "Kostenstelle Sonderbetrag";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemSonderfeldBuha.Control = this.txtSonderkontierung;
            this.layoutControlItemSonderfeldBuha.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItemSonderfeldBuha.Name = "layoutControlItemSonderfeldBuha";
            this.layoutControlItemSonderfeldBuha.Size = new System.Drawing.Size(907, 69);
            this.layoutControlItemSonderfeldBuha.Text = "Sonderkontierung";
            this.layoutControlItemSonderfeldBuha.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem389.Control = this.chkWxlkudiereVonBuchhaltungsschnittstelle;
            this.layoutControlItem389.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem389.Name = "layoutControlItem389";
            this.layoutControlItem389.Size = new System.Drawing.Size(907, 23);
            this.layoutControlItem389.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem389.TextVisible = false;
            this.layoutControlItem464.Control = this.txtExternalProductID;
            this.layoutControlItem464.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem464.Name = "layoutControlItem464";
            this.layoutControlItem464.Size = new System.Drawing.Size(907, 24);
            this.layoutControlItem464.Text = "Externe Produkt ID";
            this.layoutControlItem464.TextSize = new System.Drawing.Size(300, 13);
            this.layoutGroupVerantwortlicher.CustomizationFormText = "Veranstalter | Verantwortlich";
            this.layoutGroupVerantwortlicher.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46});
            this.layoutGroupVerantwortlicher.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupVerantwortlicher.Name = "layoutGroupVerantwortlicher";
            this.layoutGroupVerantwortlicher.Size = new System.Drawing.Size(907, 212);
            this.layoutGroupVerantwortlicher.Text = "Veranstalter | Verantwortlich";
            this.layoutControlItem45.Control = this.leVeranstalter;
            this.layoutControlItem45.CustomizationFormText = "Veranstalter | Verantwortlich";
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(771, 212);
            this.layoutControlItem45.Text = "Veranstalter | Verantwortlich";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem46.Control = this.btnSetVeranstalter;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(771, 0);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(136, 212);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            this.layoutControlGroup88.CustomizationFormText = "Regelmäßige Gutschriften | Stundenkontingente";
            this.layoutControlGroup88.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup115});
            this.layoutControlGroup88.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup88.Name = "layoutControlGroup88";
            this.layoutControlGroup88.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup88.Text = "Regelmäßige Gutschriften | Stundengutschriften";
            this.layoutControlGroup115.CustomizationFormText = "regelmäßige Gutschriften | Rabatte";
            this.layoutControlGroup115.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem442,
            this.layoutControlItemCourseUnitCreditAmount,
            this.layoutControlItem465});
            this.layoutControlGroup115.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup115.Name = "layoutControlGroup115";
            this.layoutControlGroup115.Size = new System.Drawing.Size(907, 212);
            this.layoutControlGroup115.Text = "regelmäßige Gutschriften | Rabatte";
            this.layoutControlItem442.Control = this.chkUseAscourseUnitCreditMesurement;
            this.layoutControlItem442.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem442.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem442.Name = "layoutControlItem442";
            this.layoutControlItem442.Size = new System.Drawing.Size(883, 23);
            this.layoutControlItem442.Text = "layoutControlItem22";
            this.layoutControlItem442.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem442.TextVisible = false;
            this.layoutControlItemCourseUnitCreditAmount.Control = this.txtCourseUnitsForCredits;
            this.layoutControlItemCourseUnitCreditAmount.CustomizationFormText = "Anzahl Kurseinheiten";
            this.layoutControlItemCourseUnitCreditAmount.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemCourseUnitCreditAmount.Name = "layoutControlItemCourseUnitCreditAmount";
            this.layoutControlItemCourseUnitCreditAmount.Size = new System.Drawing.Size(883, 24);
            this.layoutControlItemCourseUnitCreditAmount.Text = "Anzahl Kurseinheiten";
            this.layoutControlItemCourseUnitCreditAmount.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem465.Control = this.lookUpEditcourseCreditMeasurementUnits;
            this.layoutControlItem465.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem465.Name = "layoutControlItem465";
            this.layoutControlItem465.Size = new System.Drawing.Size(883, 121);
            this.layoutControlItem465.Text = "Einheit";
            this.layoutControlItem465.TextSize = new System.Drawing.Size(300, 13);
            this.layoutControlItem10.Control = this.chkBruttoNetto;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(931, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.xtraTabPayment.Controls.Add(this.layoutControlZahlungen);
            this.xtraTabPayment.Name = "xtraTabPayment";
            this.xtraTabPayment.Size = new System.Drawing.Size(968, 201);
            this.xtraTabPayment.Text = "Zahlungsmöglichkeiten";
            this.layoutControlZahlungen.Controls.Add(this.controlNavigator1);
            this.layoutControlZahlungen.Controls.Add(this.dGVZahlungsplan);
            this.layoutControlZahlungen.Controls.Add(this.lookupeditStandardAbrechnungsDatum);
            this.layoutControlZahlungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlZahlungen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlZahlungen.Name = "layoutControlZahlungen";
            this.layoutControlZahlungen.Root = this.layoutControlGroup5;
            this.layoutControlZahlungen.Size = new System.Drawing.Size(968, 201);
            this.layoutControlZahlungen.TabIndex = 0;
            this.layoutControlZahlungen.Text = "layoutControl2";
            this.controlNavigator1.Location = new System.Drawing.Point(12, 146);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.dGVZahlungsplan;
            this.controlNavigator1.Size = new System.Drawing.Size(234, 19);
            this.controlNavigator1.StyleController = this.layoutControlZahlungen;
            this.controlNavigator1.TabIndex = 47;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.controlNavigator1_ButtonClick);
            this.dGVZahlungsplan.Location = new System.Drawing.Point(12, 12);
            this.dGVZahlungsplan.MainView = this.gridZahlungsplan;
            this.dGVZahlungsplan.Name = "dGVZahlungsplan";
            this.dGVZahlungsplan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repZahlMethode,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCalcEdit1});
            this.dGVZahlungsplan.Size = new System.Drawing.Size(944, 130);
            this.dGVZahlungsplan.TabIndex = 46;
            this.dGVZahlungsplan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridZahlungsplan});
            this.gridZahlungsplan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentMethod,
            this.gridColumnAnzahlBuchungen,
            this.gridColumnKontoRequired,
            this.gridColumnTerminlist,
            this.gridColumnBearbeitungskostenZahlungsmethode});
            this.gridZahlungsplan.GridControl = this.dGVZahlungsplan;
            this.gridZahlungsplan.Name = "gridZahlungsplan";
            this.gridZahlungsplan.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridZahlungsplan.OptionsView.ShowGroupPanel = false;
            this.colPaymentMethod.Caption = "Methode";
            this.colPaymentMethod.ColumnEdit = this.repZahlMethode;
            this.colPaymentMethod.FieldName = "NameDesZahlverfahrens";
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.Visible = true;
            this.colPaymentMethod.VisibleIndex = 0;
            this.colPaymentMethod.Width = 203;
            this.repZahlMethode.AutoHeight = false;
            this.repZahlMethode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repZahlMethode.Name = "repZahlMethode";
            this.gridColumnAnzahlBuchungen.Caption = "Anzahl Buchungen";
            this.gridColumnAnzahlBuchungen.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumnAnzahlBuchungen.FieldName = "anzahlZahlungen";
            this.gridColumnAnzahlBuchungen.Name = "gridColumnAnzahlBuchungen";
            this.gridColumnAnzahlBuchungen.Visible = true;
            this.gridColumnAnzahlBuchungen.VisibleIndex = 1;
            this.gridColumnAnzahlBuchungen.Width = 260;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.gridColumnKontoRequired.Caption = "gridColumn3";
            this.gridColumnKontoRequired.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumnKontoRequired.FieldName = "KontoRequired";
            this.gridColumnKontoRequired.Name = "gridColumnKontoRequired";
            this.gridColumnKontoRequired.OptionsColumn.AllowEdit = false;
            this.gridColumnKontoRequired.OptionsColumn.ReadOnly = true;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.gridColumnTerminlist.Caption = "gridColumn1";
            this.gridColumnTerminlist.FieldName = "Terminlist";
            this.gridColumnTerminlist.Name = "gridColumnTerminlist";
            this.gridColumnTerminlist.OptionsColumn.AllowEdit = false;
            this.gridColumnTerminlist.OptionsColumn.ReadOnly = true;
            this.gridColumnBearbeitungskostenZahlungsmethode.Caption = "Bearbeitungsgebühr";
            this.gridColumnBearbeitungskostenZahlungsmethode.ColumnEdit = this.repositoryItemCalcEdit1;
            this.gridColumnBearbeitungskostenZahlungsmethode.FieldName = "BearbeitungskostenZahlungsmethode";
            this.gridColumnBearbeitungskostenZahlungsmethode.Name = "gridColumnBearbeitungskostenZahlungsmethode";
            this.gridColumnBearbeitungskostenZahlungsmethode.Visible = true;
            this.gridColumnBearbeitungskostenZahlungsmethode.VisibleIndex = 2;
            this.gridColumnBearbeitungskostenZahlungsmethode.Width = 146;
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Mask.EditMask = "c";
            this.repositoryItemCalcEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            this.lookupeditStandardAbrechnungsDatum.Location = new System.Drawing.Point(274, 169);
            this.lookupeditStandardAbrechnungsDatum.MenuManager = this.barManager1;
            this.lookupeditStandardAbrechnungsDatum.Name = "lookupeditStandardAbrechnungsDatum";
            this.lookupeditStandardAbrechnungsDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupeditStandardAbrechnungsDatum.Properties.NullText = "";
            this.lookupeditStandardAbrechnungsDatum.Properties.PopupSizeable = false;
            this.lookupeditStandardAbrechnungsDatum.Size = new System.Drawing.Size(682, 20);
            this.lookupeditStandardAbrechnungsDatum.StyleController = this.layoutControlZahlungen;
            this.lookupeditStandardAbrechnungsDatum.TabIndex = 48;
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem444});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(968, 201);
            this.layoutControlGroup5.TextVisible = false;
            this.layoutControlItem29.Control = this.dGVZahlungsplan;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(948, 134);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            this.layoutControlItem30.Control = this.controlNavigator1;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(948, 23);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            this.layoutControlItem444.Control = this.lookupeditStandardAbrechnungsDatum;
            this.layoutControlItem444.Location = new System.Drawing.Point(0, 157);
            this.layoutControlItem444.Name = "layoutControlItem444";
            this.layoutControlItem444.Size = new System.Drawing.Size(948, 24);
            this.layoutControlItem444.Text = "Standard Abrechnungsdatum bei Verlängerungen";
            this.layoutControlItem444.TextSize = new System.Drawing.Size(258, 13);
            this.xtraTabRabattkarten.Controls.Add(this.layoutControlRabattkarte);
            this.xtraTabRabattkarten.Name = "xtraTabRabattkarten";
            this.xtraTabRabattkarten.Size = new System.Drawing.Size(968, 201);
            this.xtraTabRabattkarten.Text = "Rabattkarten";
            this.layoutControlRabattkarte.Controls.Add(this.dateEditVoucherUseValidTill);
            this.layoutControlRabattkarte.Controls.Add(this.dateEditVoucherValidFrom);
            this.layoutControlRabattkarte.Controls.Add(this.btnVoucherDetailConfig);
            this.layoutControlRabattkarte.Controls.Add(this.txtCommonVoucherCode);
            this.layoutControlRabattkarte.Controls.Add(this.chkGutscheinBoundToSpecificProduct);
            this.layoutControlRabattkarte.Controls.Add(this.chkUseAsGutschein);
            this.layoutControlRabattkarte.Controls.Add(this.chkRabattMitProzentbetragNutzen);
            this.layoutControlRabattkarte.Controls.Add(this.spinRabattProzent);
            this.layoutControlRabattkarte.Controls.Add(this.chkRabattFreiDefinieren);
            this.layoutControlRabattkarte.Controls.Add(this.calcRabattWaehrung);
            this.layoutControlRabattkarte.Controls.Add(this.lookupeditVoucherUsageRules);
            this.layoutControlRabattkarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRabattkarte.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupRecurringCredits});
            this.layoutControlRabattkarte.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRabattkarte.Name = "layoutControlRabattkarte";
            this.layoutControlRabattkarte.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1316, 297, 250, 350);
            this.layoutControlRabattkarte.Root = this.layoutControlGroup8;
            this.layoutControlRabattkarte.Size = new System.Drawing.Size(968, 201);
            this.layoutControlRabattkarte.TabIndex = 0;
            this.layoutControlRabattkarte.Text = "layoutControl2";
            this.dateEditVoucherUseValidTill.EditValue = null;
            this.dateEditVoucherUseValidTill.Location = new System.Drawing.Point(625, 69);
            this.dateEditVoucherUseValidTill.MenuManager = this.barManager1;
            this.dateEditVoucherUseValidTill.Name = "dateEditVoucherUseValidTill";
            this.dateEditVoucherUseValidTill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVoucherUseValidTill.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVoucherUseValidTill.Size = new System.Drawing.Size(319, 20);
            this.dateEditVoucherUseValidTill.StyleController = this.layoutControlRabattkarte;
            this.dateEditVoucherUseValidTill.TabIndex = 98;
            this.dateEditVoucherValidFrom.EditValue = null;
            this.dateEditVoucherValidFrom.Location = new System.Drawing.Point(167, 69);
            this.dateEditVoucherValidFrom.MenuManager = this.barManager1;
            this.dateEditVoucherValidFrom.Name = "dateEditVoucherValidFrom";
            this.dateEditVoucherValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVoucherValidFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditVoucherValidFrom.Size = new System.Drawing.Size(311, 20);
            this.dateEditVoucherValidFrom.StyleController = this.layoutControlRabattkarte;
            this.dateEditVoucherValidFrom.TabIndex = 97;
            this.btnVoucherDetailConfig.Location = new System.Drawing.Point(24, 210);
            this.btnVoucherDetailConfig.Name = "btnVoucherDetailConfig";
            this.btnVoucherDetailConfig.Size = new System.Drawing.Size(920, 22);
            this.btnVoucherDetailConfig.StyleController = this.layoutControlRabattkarte;
            this.btnVoucherDetailConfig.TabIndex = 96;
            this.btnVoucherDetailConfig.Text = "Voucher Gültigkeit definieren";
            this.btnVoucherDetailConfig.Click += new System.EventHandler(this.btnVoucherDetailConfig_Click);
            this.txtCommonVoucherCode.Location = new System.Drawing.Point(167, 45);
            this.txtCommonVoucherCode.MenuManager = this.barManager1;
            this.txtCommonVoucherCode.Name = "txtCommonVoucherCode";
            this.txtCommonVoucherCode.Size = new System.Drawing.Size(311, 20);
            this.txtCommonVoucherCode.StyleController = this.layoutControlRabattkarte;
            this.txtCommonVoucherCode.TabIndex = 94;
            this.chkGutscheinBoundToSpecificProduct.Location = new System.Drawing.Point(24, 236);
            this.chkGutscheinBoundToSpecificProduct.MenuManager = this.barManager1;
            this.chkGutscheinBoundToSpecificProduct.Name = "chkGutscheinBoundToSpecificProduct";
            this.chkGutscheinBoundToSpecificProduct.Properties.Caption = "Warengutschein ist an spezifisches Produkt gebunden";
            this.chkGutscheinBoundToSpecificProduct.Size = new System.Drawing.Size(920, 19);
            this.chkGutscheinBoundToSpecificProduct.StyleController = this.layoutControlRabattkarte;
            this.chkGutscheinBoundToSpecificProduct.TabIndex = 93;
            this.chkUseAsGutschein.Location = new System.Drawing.Point(24, 187);
            this.chkUseAsGutschein.Name = "chkUseAsGutschein";
            this.chkUseAsGutschein.Properties.Caption = "Für die Nutzung von Verkaufsgutscheinen konfigurieren";
            this.chkUseAsGutschein.Size = new System.Drawing.Size(920, 19);
            this.chkUseAsGutschein.StyleController = this.layoutControlRabattkarte;
            this.chkUseAsGutschein.TabIndex = 92;
            this.chkUseAsGutschein.ToolTip = resources.GetString("chkUseAsGutschein.ToolTip");
            this.chkRabattMitProzentbetragNutzen.Location = new System.Drawing.Point(24, 93);
            this.chkRabattMitProzentbetragNutzen.Name = "chkRabattMitProzentbetragNutzen";
            this.chkRabattMitProzentbetragNutzen.Properties.Caption = "Rabattkarte mit Prozenten nutzen";
            this.chkRabattMitProzentbetragNutzen.Size = new System.Drawing.Size(920, 19);
            this.chkRabattMitProzentbetragNutzen.StyleController = this.layoutControlRabattkarte;
            this.chkRabattMitProzentbetragNutzen.TabIndex = 88;
            this.chkRabattMitProzentbetragNutzen.CheckedChanged += new System.EventHandler(this.chkRabattMitProzentbetragNutzen_CheckedChanged);
            this.spinRabattProzent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinRabattProzent.Location = new System.Drawing.Point(167, 116);
            this.spinRabattProzent.Name = "spinRabattProzent";
            this.spinRabattProzent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinRabattProzent.Properties.Mask.EditMask = "p2";
            this.spinRabattProzent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinRabattProzent.Size = new System.Drawing.Size(309, 20);
            this.spinRabattProzent.StyleController = this.layoutControlRabattkarte;
        }

        #endregion
    }
}
