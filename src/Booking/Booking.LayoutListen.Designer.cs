namespace MITETOR.Booking
{
    partial class Booking
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.lcibtnNewKursMultiBooking.TextVisible = false;
            this.lcggewählteKurse.CustomizationFormText = "gewählte Kurse";
            this.lcggewählteKurse.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lcilstMultiKurse,
                this.lcibtnBookMultiKurseMitEinzelEingabe,
                this.lcibtnBookMultiKurseOhneEinzelEingabe,
                this.lcibtnAddKursToMultiList,
                this.lcibtnRemoveKursFromMultiList});
            this.lcggewählteKurse.Location = new System.Drawing.Point(0, 94);
            this.lcggewählteKurse.Name = "lcggewählteKurse";
            this.lcggewählteKurse.Size = new System.Drawing.Size(186, 330);
            this.lcggewählteKurse.Text = "gewählte Kurse";

            this.lcilstMultiKurse.Control = this.lstMultiKurse;
            this.lcilstMultiKurse.CustomizationFormText = "layoutControlItem10";
            this.lcilstMultiKurse.Location = new System.Drawing.Point(0, 0);
            this.lcilstMultiKurse.Name = "lcilstMultiKurse";
            this.lcilstMultiKurse.Size = new System.Drawing.Size(162, 210);
            this.lcilstMultiKurse.TextSize = new System.Drawing.Size(0, 0);
            this.lcilstMultiKurse.TextVisible = false;

            this.lcibtnBookMultiKurseMitEinzelEingabe.Control = this.btnBookMultiKurseMitEinzelEingabe;
            this.lcibtnBookMultiKurseMitEinzelEingabe.CustomizationFormText = "layoutControlItem11";
            this.lcibtnBookMultiKurseMitEinzelEingabe.Location = new System.Drawing.Point(0, 234);
            this.lcibtnBookMultiKurseMitEinzelEingabe.Name = "lcibtnBookMultiKurseMitEinzelEingabe";
            this.lcibtnBookMultiKurseMitEinzelEingabe.Size = new System.Drawing.Size(162, 26);
            this.lcibtnBookMultiKurseMitEinzelEingabe.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookMultiKurseMitEinzelEingabe.TextVisible = false;

            this.lcibtnBookMultiKurseOhneEinzelEingabe.Control = this.btnBookMultiKurseOhneEinzelEingabe;
            this.lcibtnBookMultiKurseOhneEinzelEingabe.CustomizationFormText = "layoutControlItem12";
            this.lcibtnBookMultiKurseOhneEinzelEingabe.Location = new System.Drawing.Point(0, 260);
            this.lcibtnBookMultiKurseOhneEinzelEingabe.Name = "lcibtnBookMultiKurseOhneEinzelEingabe";
            this.lcibtnBookMultiKurseOhneEinzelEingabe.Size = new System.Drawing.Size(162, 26);
            this.lcibtnBookMultiKurseOhneEinzelEingabe.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnBookMultiKurseOhneEinzelEingabe.TextVisible = false;

            this.lcibtnAddKursToMultiList.Control = this.btnAddKursToMultiList;
            this.lcibtnAddKursToMultiList.CustomizationFormText = "layoutControlItem13";
            this.lcibtnAddKursToMultiList.Location = new System.Drawing.Point(0, 210);
            this.lcibtnAddKursToMultiList.Name = "lcibtnAddKursToMultiList";
            this.lcibtnAddKursToMultiList.Size = new System.Drawing.Size(116, 24);
            this.lcibtnAddKursToMultiList.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnAddKursToMultiList.TextVisible = false;

            this.lcibtnRemoveKursFromMultiList.Control = this.btnRemoveKursFromMultiList;
            this.lcibtnRemoveKursFromMultiList.CustomizationFormText = "layoutControlItem14";
            this.lcibtnRemoveKursFromMultiList.Location = new System.Drawing.Point(116, 210);
            this.lcibtnRemoveKursFromMultiList.Name = "lcibtnRemoveKursFromMultiList";
            this.lcibtnRemoveKursFromMultiList.Size = new System.Drawing.Size(46, 24);
            this.lcibtnRemoveKursFromMultiList.TextSize = new System.Drawing.Size(0, 0);
            this.lcibtnRemoveKursFromMultiList.TextVisible = false;
            this.layoutControlGroupAdressbuch.CustomizationFormText = "Adressbuch";

            this.layoutControlGroupAdressbuch.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroupAdressbuch.ExpandButtonVisible = true;
            this.layoutControlGroupAdressbuch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAdressbuch,
            this.lcilblAnsichtenLaden,
            this.lcilblSaveAnsicht,
            this.lcilblNotizenVorhanden,
            this.lcilblAddNotiz,
            this.emptySpaceItem2,
            this.layoutControlItemReadHealthCard,
            this.lcilblGetGutscheinCode,
            this.lcilblExtendedSearch,
            this.layoutControlItem2});

            this.layoutControlGroupAdressbuch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupAdressbuch.Name = "layoutControlGroupAdressbuch";
            this.layoutControlGroupAdressbuch.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupAdressbuch.Size = new System.Drawing.Size(342, 387);
            this.layoutControlGroupAdressbuch.Text = "Adressbuch";

            this.layoutControlItemAdressbuch.Control = this.dGVTeilnehmerliste;
            this.layoutControlItemAdressbuch.CustomizationFormText = "layoutControlItemAdressbuch";
            this.layoutControlItemAdressbuch.Location = new System.Drawing.Point(52, 0);
            this.layoutControlItemAdressbuch.MinSize = new System.Drawing.Size(280, 200);
            this.layoutControlItemAdressbuch.Name = "layoutControlItemAdressbuch";
            this.layoutControlItemAdressbuch.Size = new System.Drawing.Size(280, 357);
            this.layoutControlItemAdressbuch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAdressbuch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAdressbuch.TextVisible = false;

            this.lcilblAnsichtenLaden.Control = this.lblAnsichtenLaden;
            this.lcilblAnsichtenLaden.CustomizationFormText = "layoutControlItem21";
            this.lcilblAnsichtenLaden.Location = new System.Drawing.Point(0, 0);
            this.lcilblAnsichtenLaden.MaxSize = new System.Drawing.Size(34, 40);
            this.lcilblAnsichtenLaden.MinSize = new System.Drawing.Size(34, 40);
            this.lcilblAnsichtenLaden.Name = "lcilblAnsichtenLaden";
            this.lcilblAnsichtenLaden.Size = new System.Drawing.Size(52, 40);
            this.lcilblAnsichtenLaden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAnsichtenLaden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAnsichtenLaden.TextVisible = false;

            this.lcilblSaveAnsicht.Control = this.lblSaveAnsicht;
            this.lcilblSaveAnsicht.CustomizationFormText = "layoutControlItem22";
            this.lcilblSaveAnsicht.Location = new System.Drawing.Point(0, 40);
            this.lcilblSaveAnsicht.MaxSize = new System.Drawing.Size(34, 40);
            this.lcilblSaveAnsicht.MinSize = new System.Drawing.Size(34, 40);
            this.lcilblSaveAnsicht.Name = "lcilblSaveAnsicht";
            this.lcilblSaveAnsicht.Size = new System.Drawing.Size(52, 40);
            this.lcilblSaveAnsicht.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblSaveAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSaveAnsicht.TextVisible = false;

            this.lcilblNotizenVorhanden.Control = this.lblNotizenVorhanden;
            this.lcilblNotizenVorhanden.CustomizationFormText = "layoutControlItem23";
            this.lcilblNotizenVorhanden.Location = new System.Drawing.Point(0, 80);
            this.lcilblNotizenVorhanden.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblNotizenVorhanden.MinSize = new System.Drawing.Size(32, 32);
            this.lcilblNotizenVorhanden.Name = "lcilblNotizenVorhanden";
            this.lcilblNotizenVorhanden.Size = new System.Drawing.Size(52, 34);
            this.lcilblNotizenVorhanden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblNotizenVorhanden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblNotizenVorhanden.TextVisible = false;

            this.lcilblAddNotiz.Control = this.lblAddNotiz;
            this.lcilblAddNotiz.CustomizationFormText = "layoutControlItem24";
            this.lcilblAddNotiz.Location = new System.Drawing.Point(0, 114);
            this.lcilblAddNotiz.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotiz.Name = "lcilblAddNotiz";
            this.lcilblAddNotiz.Size = new System.Drawing.Size(52, 40);
            this.lcilblAddNotiz.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAddNotiz.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAddNotiz.TextVisible = false;

            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 266);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(52, 51);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);

            this.layoutControlItemReadHealthCard.Control = this.lblHealthCardReader;
            this.layoutControlItemReadHealthCard.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemReadHealthCard.CustomizationFormText = "layoutControlItemReadHealthCard";
            this.layoutControlItemReadHealthCard.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemReadHealthCard.Location = new System.Drawing.Point(0, 317);
            this.layoutControlItemReadHealthCard.MaxSize = new System.Drawing.Size(36, 40);
            this.layoutControlItemReadHealthCard.MinSize = new System.Drawing.Size(36, 40);
            this.layoutControlItemReadHealthCard.Name = "layoutControlItemReadHealthCard";
            this.layoutControlItemReadHealthCard.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItemReadHealthCard.Size = new System.Drawing.Size(52, 40);
            this.layoutControlItemReadHealthCard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemReadHealthCard.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemReadHealthCard.TextVisible = false;

            this.lcilblGetGutscheinCode.Control = this.lblGetGutscheinCode;
            this.lcilblGetGutscheinCode.CustomizationFormText = "layoutControlItem33";
            this.lcilblGetGutscheinCode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcilblGetGutscheinCode.ImageOptions.SvgImage")));
            this.lcilblGetGutscheinCode.Location = new System.Drawing.Point(0, 154);
            this.lcilblGetGutscheinCode.MaxSize = new System.Drawing.Size(0, 40);
            this.lcilblGetGutscheinCode.MinSize = new System.Drawing.Size(52, 40);
            this.lcilblGetGutscheinCode.Name = "lcilblGetGutscheinCode";
            this.lcilblGetGutscheinCode.Size = new System.Drawing.Size(52, 40);
            this.lcilblGetGutscheinCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblGetGutscheinCode.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblGetGutscheinCode.TextVisible = false;

            this.lcilblExtendedSearch.Control = this.lblExtendedSearch;
            this.lcilblExtendedSearch.Location = new System.Drawing.Point(0, 194);
            this.lcilblExtendedSearch.MaxSize = new System.Drawing.Size(34, 40);
            this.lcilblExtendedSearch.MinSize = new System.Drawing.Size(34, 40);
            this.lcilblExtendedSearch.Name = "lcilblExtendedSearch";
            this.lcilblExtendedSearch.Size = new System.Drawing.Size(52, 40);
            this.lcilblExtendedSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblExtendedSearch.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblExtendedSearch.TextVisible = false;
            this.layoutControlItem2.Control = this.lblShowWebDocuments;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(52, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(342, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(7, 802);
            this.layoutControlGroupWartelisten.CustomizationFormText = "Wartelisten";
            this.layoutControlGroupWartelisten.ExpandButtonVisible = true;
            this.layoutControlGroupWartelisten.Expanded = false;
            this.layoutControlGroupWartelisten.ExpandOnDoubleClick = true;
            this.layoutControlGroupWartelisten.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItemWarteliste,
                this.layoutControlItemchkAlleWartelistenEintraege});
            this.layoutControlGroupWartelisten.Location = new System.Drawing.Point(0, 773);
            this.layoutControlGroupWartelisten.Name = "layoutControlGroupWartelisten";
            this.layoutControlGroupWartelisten.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupWartelisten.Size = new System.Drawing.Size(342, 29);
            this.layoutControlGroupWartelisten.Text = "Wartelisten";
            this.layoutControlGroupWartelisten.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemWarteliste.Control = dGVWarteliste;
            layoutControlItemWarteliste.CustomizationFormText = "layoutControlItemWarteliste";
            layoutControlItemWarteliste.Location = new System.Drawing.Point(0, 0);
            layoutControlItemWarteliste.MinSize = new System.Drawing.Size(400, 100);
            layoutControlItemWarteliste.Name = "layoutControlItemWarteliste";
            layoutControlItemWarteliste.Size = new System.Drawing.Size(571, 326);
            layoutControlItemWarteliste.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItemWarteliste.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemWarteliste.TextVisible = false;
            layoutControlItemchkAlleWartelistenEintraege.Control = chkAlleWarteEintraege;
            layoutControlItemchkAlleWartelistenEintraege.CustomizationFormText = "layoutControlItemchkAlleWartelistenEintraege";
            layoutControlItemchkAlleWartelistenEintraege.Location = new System.Drawing.Point(0, 326);
            layoutControlItemchkAlleWartelistenEintraege.Name = "layoutControlItemchkAlleWartelistenEintraege";
            layoutControlItemchkAlleWartelistenEintraege.Size = new System.Drawing.Size(571, 23);
            layoutControlItemchkAlleWartelistenEintraege.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItemchkAlleWartelistenEintraege.TextVisible = false;
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.CustomizationFormText = "splitterItem3";
            this.splitterItem3.Location = new System.Drawing.Point(0, 387);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(342, 7);

            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutControlGroupBuchungshistorie.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Ansichten", true, ((DevExpress.Utils.ImageOptions)(buttonImageOptions1)), DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "Views", -1)});
            this.layoutControlGroupBuchungshistorie.CustomizationFormText = "Buchungshistorie";
            this.layoutControlGroupBuchungshistorie.ExpandButtonVisible = true;
            this.layoutControlGroupBuchungshistorie.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroupBuchungshistorie.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBuchungsHistorie,
            this.lcilblVertragsFinanzen,
            this.emptySpaceItem4,
            this.lcilblKarteAufladen,
            this.lcilblGoToContracts,
            this.lcilblAddNotizVertrag,
            this.layoutControlItemPrintPass});

            this.layoutControlGroupBuchungshistorie.Location = new System.Drawing.Point(0, 394);
            this.layoutControlGroupBuchungshistorie.Name = "layoutControlGroupBuchungshistorie";
            this.layoutControlGroupBuchungshistorie.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupBuchungshistorie.Size = new System.Drawing.Size(342, 379);
            this.layoutControlGroupBuchungshistorie.Text = "Buchungshistorie";
            this.layoutControlGroupBuchungshistorie.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroupBuchungshistorie_CustomButtonClick);
            this.layoutControlItemBuchungsHistorie.Control = this.dGVBookedMembership;
            this.layoutControlItemBuchungsHistorie.CustomizationFormText = "layoutControlItemBuchungsHistorie";
            this.layoutControlItemBuchungsHistorie.Location = new System.Drawing.Point(40, 0);
            this.layoutControlItemBuchungsHistorie.MaxSize = new System.Drawing.Size(0, 400);
            this.layoutControlItemBuchungsHistorie.MinSize = new System.Drawing.Size(280, 80);
            this.layoutControlItemBuchungsHistorie.Name = "layoutControlItemBuchungsHistorie";
            this.layoutControlItemBuchungsHistorie.Size = new System.Drawing.Size(292, 344);
            this.layoutControlItemBuchungsHistorie.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBuchungsHistorie.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuchungsHistorie.TextVisible = false;

            this.lcilblVertragsFinanzen.Control = this.lblVertragsFinanzen;
            this.lcilblVertragsFinanzen.CustomizationFormText = "layoutControlItem29";
            this.lcilblVertragsFinanzen.Location = new System.Drawing.Point(0, 0);
            this.lcilblVertragsFinanzen.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblVertragsFinanzen.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblVertragsFinanzen.Name = "lcilblVertragsFinanzen";
            this.lcilblVertragsFinanzen.Size = new System.Drawing.Size(40, 40);
            this.lcilblVertragsFinanzen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblVertragsFinanzen.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblVertragsFinanzen.TextVisible = false;

            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 160);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(40, 144);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);

            this.lcilblKarteAufladen.Control = this.lblKarteAufladen;
            this.lcilblKarteAufladen.CustomizationFormText = "Karte aufladen";
            this.lcilblKarteAufladen.Location = new System.Drawing.Point(0, 304);
            this.lcilblKarteAufladen.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblKarteAufladen.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblKarteAufladen.Name = "lcilblKarteAufladen";
            this.lcilblKarteAufladen.Size = new System.Drawing.Size(40, 40);
            this.lcilblKarteAufladen.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblKarteAufladen.Text = "Karte aufladen";
            this.lcilblKarteAufladen.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblKarteAufladen.TextVisible = false;

            this.lcilblGoToContracts.Control = this.lblGoToContracts;
            this.lcilblGoToContracts.CustomizationFormText = "layoutControlItem31";
            this.lcilblGoToContracts.Location = new System.Drawing.Point(0, 80);
            this.lcilblGoToContracts.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblGoToContracts.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblGoToContracts.Name = "lcilblGoToContracts";
            this.lcilblGoToContracts.Size = new System.Drawing.Size(40, 40);
            this.lcilblGoToContracts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblGoToContracts.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblGoToContracts.TextVisible = false;

            this.lcilblAddNotizVertrag.Control = this.lblAddNotizVertrag;
            this.lcilblAddNotizVertrag.CustomizationFormText = "layoutControlItem32";
            this.lcilblAddNotizVertrag.Location = new System.Drawing.Point(0, 40);
            this.lcilblAddNotizVertrag.MaxSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotizVertrag.MinSize = new System.Drawing.Size(40, 40);
            this.lcilblAddNotizVertrag.Name = "lcilblAddNotizVertrag";
            this.lcilblAddNotizVertrag.Size = new System.Drawing.Size(40, 40);
            this.lcilblAddNotizVertrag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAddNotizVertrag.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAddNotizVertrag.TextVisible = false;
            this.layoutControlItemPrintPass.Control = this.lblPrintCard;
            this.layoutControlItemPrintPass.CustomizationFormText = "layoutControlItemPrintPass";
            this.layoutControlItemPrintPass.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemPrintPass.MaxSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemPrintPass.MinSize = new System.Drawing.Size(40, 40);
            this.layoutControlItemPrintPass.Name = "layoutControlItemPrintPass";
            this.layoutControlItemPrintPass.Size = new System.Drawing.Size(40, 40);
            this.layoutControlItemPrintPass.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPrintPass.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPrintPass.TextVisible = false;

            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlGroup2";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(567, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroupKursangebote;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(569, 469);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                                    this.layoutControlGroupKursangebote,
                                    this.layoutControlGroupMitgliedsangebote});

            this.layoutControlGroupKursangebote.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupKursangebote.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupKursangebote.CustomizationFormText = "Kursangebot";
            this.layoutControlGroupKursangebote.ExpandButtonVisible = true;
            this.layoutControlGroupKursangebote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTarifAngebote,
            this.lcilblNotizenVorhandenKurs,
            this.lcilblAddNotizKurs,
            this.emptySpaceItem3,
            this.lcilblKursAnsichtenLAden,
            this.lcilblSaveKursAnsicht,
            this.lcilblDeepRefresh,
            this.layoutControlItemGlobaleWarteliste,
            this.lcilblOpenPlaceSearch,
            this.layoutControlItem1});
            this.layoutControlGroupKursangebote.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupKursangebote.Name = "layoutControlGroupKursangebote";
            this.layoutControlGroupKursangebote.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupKursangebote.Size = new System.Drawing.Size(545, 405);
            this.layoutControlGroupKursangebote.Text = "Kursangebot";

            this.layoutControlItemTarifAngebote.Control = this.gridControl1;
            this.layoutControlItemTarifAngebote.CustomizationFormText = "layoutControlItemTarifAngebote";
            this.layoutControlItemTarifAngebote.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItemTarifAngebote.MaxSize = new System.Drawing.Size(0, 600);
            this.layoutControlItemTarifAngebote.MinSize = new System.Drawing.Size(400, 240);
            this.layoutControlItemTarifAngebote.Name = "layoutControlItemTarifAngebote";
            this.layoutControlItemTarifAngebote.Size = new System.Drawing.Size(545, 371);
            this.layoutControlItemTarifAngebote.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTarifAngebote.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTarifAngebote.TextVisible = false;

            this.lcilblNotizenVorhandenKurs.Control = this.lblNotizenVorhandenKurs;
            this.lcilblNotizenVorhandenKurs.CustomizationFormText = "layoutControlItem25";
            this.lcilblNotizenVorhandenKurs.Location = new System.Drawing.Point(471, 0);
            this.lcilblNotizenVorhandenKurs.MaxSize = new System.Drawing.Size(34, 34);
            this.lcilblNotizenVorhandenKurs.MinSize = new System.Drawing.Size(34, 34);
            this.lcilblNotizenVorhandenKurs.Name = "lcilblNotizenVorhandenKurs";
            this.lcilblNotizenVorhandenKurs.Size = new System.Drawing.Size(34, 34);
            this.lcilblNotizenVorhandenKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblNotizenVorhandenKurs.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblNotizenVorhandenKurs.TextVisible = false;

            this.lcilblAddNotizKurs.Control = this.lblAddNotizKurs;
            this.lcilblAddNotizKurs.CustomizationFormText = "layoutControlItem26";
            this.lcilblAddNotizKurs.Location = new System.Drawing.Point(505, 0);
            this.lcilblAddNotizKurs.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblAddNotizKurs.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblAddNotizKurs.Name = "lcilblAddNotizKurs";
            this.lcilblAddNotizKurs.Size = new System.Drawing.Size(40, 34);
            this.lcilblAddNotizKurs.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblAddNotizKurs.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblAddNotizKurs.TextVisible = false;

            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(235, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(156, 34);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);

            this.lcilblKursAnsichtenLAden.Control = this.lblKursAnsichtenLAden;
            this.lcilblKursAnsichtenLAden.CustomizationFormText = "layoutControlItem27";
            this.lcilblKursAnsichtenLAden.Location = new System.Drawing.Point(0, 0);
            this.lcilblKursAnsichtenLAden.MaxSize = new System.Drawing.Size(32, 32);
            this.lcilblKursAnsichtenLAden.MinSize = new System.Drawing.Size(32, 32);
            this.lcilblKursAnsichtenLAden.Name = "lcilblKursAnsichtenLAden";
            this.lcilblKursAnsichtenLAden.Size = new System.Drawing.Size(32, 34);
            this.lcilblKursAnsichtenLAden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblKursAnsichtenLAden.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblKursAnsichtenLAden.TextVisible = false;

            this.lcilblSaveKursAnsicht.Control = this.lblSaveKursAnsicht;
            this.lcilblSaveKursAnsicht.CustomizationFormText = "layoutControlItem28";
            this.lcilblSaveKursAnsicht.Location = new System.Drawing.Point(32, 0);
            this.lcilblSaveKursAnsicht.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblSaveKursAnsicht.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblSaveKursAnsicht.Name = "lcilblSaveKursAnsicht";
            this.lcilblSaveKursAnsicht.Size = new System.Drawing.Size(40, 34);
            this.lcilblSaveKursAnsicht.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblSaveKursAnsicht.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblSaveKursAnsicht.TextVisible = false;

            this.lcilblDeepRefresh.Control = this.lblDeepRefresh;
            this.lcilblDeepRefresh.CustomizationFormText = "layoutControlItem30";
            this.lcilblDeepRefresh.Location = new System.Drawing.Point(72, 0);
            this.lcilblDeepRefresh.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblDeepRefresh.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblDeepRefresh.Name = "lcilblDeepRefresh";
            this.lcilblDeepRefresh.Size = new System.Drawing.Size(40, 34);
            this.lcilblDeepRefresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblDeepRefresh.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblDeepRefresh.TextVisible = false;
            this.layoutControlItemGlobaleWarteliste.Control = this.lblOpenGlobaleWarteliste;
            this.layoutControlItemGlobaleWarteliste.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItemGlobaleWarteliste.Location = new System.Drawing.Point(391, 0);
            this.layoutControlItemGlobaleWarteliste.MaxSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemGlobaleWarteliste.MinSize = new System.Drawing.Size(40, 34);
            this.layoutControlItemGlobaleWarteliste.Name = "layoutControlItemGlobaleWarteliste";
            this.layoutControlItemGlobaleWarteliste.Size = new System.Drawing.Size(40, 34);
            this.layoutControlItemGlobaleWarteliste.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGlobaleWarteliste.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGlobaleWarteliste.TextVisible = false;
            this.lcilblOpenPlaceSearch.Control = this.lblOpenPlaceSearch;
            this.lcilblOpenPlaceSearch.Location = new System.Drawing.Point(431, 0);
            this.lcilblOpenPlaceSearch.MaxSize = new System.Drawing.Size(40, 34);
            this.lcilblOpenPlaceSearch.MinSize = new System.Drawing.Size(40, 34);
            this.lcilblOpenPlaceSearch.Name = "lcilblOpenPlaceSearch";
            this.lcilblOpenPlaceSearch.Size = new System.Drawing.Size(40, 34);
            this.lcilblOpenPlaceSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilblOpenPlaceSearch.TextSize = new System.Drawing.Size(0, 0);
            this.lcilblOpenPlaceSearch.TextVisible = false;
            this.layoutControlItem1.Control = this.toggleSwitchInhouse;
            this.layoutControlItem1.Location = new System.Drawing.Point(112, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(123, 34);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlGroupMitgliedsangebote.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroupMitgliedsangebote.CaptionImageOptions.SvgImage")));
            this.layoutControlGroupMitgliedsangebote.CustomizationFormText = "Tarife und Mitgliedschaften";
            this.layoutControlGroupMitgliedsangebote.ExpandButtonVisible = true;
            this.layoutControlGroupMitgliedsangebote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemKursListenGrid});
            this.layoutControlGroupMitgliedsangebote.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMitgliedsangebote.Name = "layoutControlGroupMitgliedsangebote";
            this.layoutControlGroupMitgliedsangebote.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupMitgliedsangebote.Size = new System.Drawing.Size(545, 405);
            this.layoutControlGroupMitgliedsangebote.Text = "Tarife und Mitgliedschaften | Gutschriften | Rabattkarten";

            this.layoutControlItemKursListenGrid.Control = this.dGVMitgliedschaften;
            this.layoutControlItemKursListenGrid.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItemKursListenGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemKursListenGrid.MinSize = new System.Drawing.Size(400, 100);
            this.layoutControlItemKursListenGrid.Name = "layoutControlItemKursListenGrid";
            this.layoutControlItemKursListenGrid.Size = new System.Drawing.Size(545, 405);
            this.layoutControlItemKursListenGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemKursListenGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemKursListenGrid.TextVisible = false;

            this.layoutControlItemTileMenu.Control = this.tileControlMenu;
            this.layoutControlItemTileMenu.CustomizationFormText = "layoutControlItemTileMenu";
            this.layoutControlItemTileMenu.Location = new System.Drawing.Point(1174, 0);
            this.layoutControlItemTileMenu.MinSize = new System.Drawing.Size(148, 24);
            this.layoutControlItemTileMenu.Name = "layoutControlItemTileMenu";
            this.layoutControlItemTileMenu.Size = new System.Drawing.Size(148, 802);
            this.layoutControlItemTileMenu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTileMenu.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTileMenu.TextVisible = false;
            this.layoutControlItemTileMenu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItemExtension.Control = labelControlExtensions;
            this.layoutControlItemExtension.Location = new System.Drawing.Point(1136, 0);
            this.layoutControlItemExtension.MaxSize = new System.Drawing.Size(38, 800);
            this.layoutControlItemExtension.MinSize = new System.Drawing.Size(38, 200);
            this.layoutControlItemExtension.Name = "layoutControlItemExtension";
            this.layoutControlItemExtension.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItemExtension.Size = new System.Drawing.Size(38, 802);
            this.layoutControlItemExtension.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExtension.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExtension.TextVisible = false;

            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "Wait.bmp");
            this.imageCollection2.Images.SetKeyName(1, "Coffee.bmp");
            this.imageCollection2.Images.SetKeyName(2, "Index.bmp");
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.Location = new System.Drawing.Point(338, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(210, 484);

            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel1.FloatLocation = new System.Drawing.Point(2650, 355);
            this.dockPanel1.ID = new System.Guid("112b2a29-67e2-4673-89ab-62969b70bf5c");
            this.dockPanel1.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(200, 200);
            this.dockPanel1.Text = "dockPanel1";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(2, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(196, 173);
            this.dockPanel1_Container.TabIndex = 0;



            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barTEilnehmerlistePlusDruck),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnterschriftenliste)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";

            this.popupMenuTeilnehmerlisten.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTEilnehmerliste1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTeilnehmerliste2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTeilnehmerliste3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPruefungsliste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWeitereTeilnehmerListe),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemWeitereAnwesenheitsliste)});
            this.popupMenuTeilnehmerlisten.Manager = this.barManager2;
            this.popupMenuTeilnehmerlisten.Name = "popupMenuTeilnehmerlisten";
            this.barButtonItemTEilnehmerliste1.Caption = "Teilnehmerliste";
            this.barButtonItemTEilnehmerliste1.Id = 0;
            this.barButtonItemTEilnehmerliste1.Name = "barButtonItemTEilnehmerliste1";
            this.barButtonItemTEilnehmerliste1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.teilnehmerlisteToolStripMenuItem_Click);
            // 
            // barButtonItemTeilnehmerliste2
            // 
            this.barButtonItemTeilnehmerliste2.Caption = "Teilnehmerliste +";
            this.barButtonItemTeilnehmerliste2.Id = 1;
            this.barButtonItemTeilnehmerliste2.Name = "barButtonItemTeilnehmerliste2";
            this.barButtonItemTeilnehmerliste2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTeilnehmerListePlusKursliste_ItemClick);
            // 
            // barButtonItemTeilnehmerliste3
            // 
            this.barButtonItemTeilnehmerliste3.Caption = "Unterschriftenliste";
            this.barButtonItemTeilnehmerliste3.Id = 2;
            this.barButtonItemTeilnehmerliste3.Name = "barButtonItemTeilnehmerliste3";
            this.barButtonItemTeilnehmerliste3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTeilnehmerListeOhneKontaktdetails_ItemClick);
            // 
            // barButtonItemPruefungsliste
            // 
            this.barButtonItemPruefungsliste.Caption = "Prüfungsliste";
            this.barButtonItemPruefungsliste.Id = 3;
            this.barButtonItemPruefungsliste.Name = "barButtonItemPruefungsliste";
            this.barButtonItemPruefungsliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPruefungsliste_ItemClick);
            // 
            // barButtonItemWeitereTeilnehmerListe
            // 
            this.barButtonItemWeitereTeilnehmerListe.Caption = "Weitere Teilnehmerliste";
            this.barButtonItemWeitereTeilnehmerListe.Id = 4;
            this.barButtonItemWeitereTeilnehmerListe.Name = "barButtonItemWeitereTeilnehmerListe";
            this.barButtonItemWeitereTeilnehmerListe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWeitereTeilnehmerListe_ItemClick);
            // 
            // barButtonItemWeitereAnwesenheitsliste
            // 
            this.barButtonItemWeitereAnwesenheitsliste.Caption = "Weitere Anwesenheitsliste";
            this.barButtonItemWeitereAnwesenheitsliste.Id = 5;
            this.barButtonItemWeitereAnwesenheitsliste.Name = "barButtonItemWeitereAnwesenheitsliste";
            this.barButtonItemWeitereAnwesenheitsliste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemWeitereAnwesenheitsliste_ItemClick);


            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemTEilnehmerliste1,
            this.barButtonItemTeilnehmerliste2,
            this.barButtonItemTeilnehmerliste3,
            this.barButtonItemPruefungsliste,
            this.barButtonItemWeitereTeilnehmerListe,
            this.barButtonItemWeitereAnwesenheitsliste});
            this.barManager2.MaxItemId = 6;
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1322, 0);
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 802);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(1322, 0);
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(0, 802);
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1322, 0);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 802);


            this.popupMenuRefresh.Manager = this.barManager1;
            this.popupMenuRefresh.Name = "popupMenuRefresh";


            this.popupMenu2.Manager = this.barManager2;
        }
    }
}
