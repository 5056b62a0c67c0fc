namespace MITETOR.ParticipantsExtensions
{
    partial class Participants
    {
        private void InitializeComponentPart2()
        {
            this.ribbonPageGroupSuche5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageweitereAufgaben5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdmin4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExchange4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichtenspeichern4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.barButtonItem113 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem114 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem115 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem116 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem117 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAnsichten5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem118 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem119 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem120 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem121 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem122 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem123 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem124 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem125 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem126 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMultiselektion5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem127 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem128 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem129 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem130 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem131 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenBankdaten4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem132 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem133 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem134 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenKontaktart4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem135 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem136 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenAdressen4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem137 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem138 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem139 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem140 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem141 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem142 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem143 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem144 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem145 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem146 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem147 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem148 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem149 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem150 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAuswahltreffen3 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem151 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem152 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem153 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem154 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWeitereFunktionen4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem155 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem156 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem157 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem158 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem159 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem160 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem161 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem162 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAdressbuch5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZurück3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichten3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHauptmenü4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupweitereDaten3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupKommunikation4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVerlaufsdaten4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSuche4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageweitereAufgaben3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdmin3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExchange3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichtenspeichern3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.barButtonItem163 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem164 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem165 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem166 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem167 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAnsichten3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem168 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem169 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem170 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem171 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem172 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem173 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem174 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem175 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem176 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemMultiselektion3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem177 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem178 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem179 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem180 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem181 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenBankdaten3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem182 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem183 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem184 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenKontaktart2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem185 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem186 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemAufgabenAdressen3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem187 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem188 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem189 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem190 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem191 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem192 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem193 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem194 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem195 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem196 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem197 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem198 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem199 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem200 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemAuswahltreffen2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem201 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem202 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem203 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem204 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemWeitereFunktionen2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem205 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem206 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem207 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem208 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem209 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem210 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem211 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem212 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAdressbuch3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupZurück = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichten2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupHauptmenü3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupweitereDaten2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupKommunikation3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupVerlaufsdaten3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSuche3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageweitereAufgaben = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdmin2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExchange2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAnsichtenspeichern2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemButtonEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupMenuProjects = new DevExpress.XtraBars.PopupMenu(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            this.layoutRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMystify.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlMainRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_hierarchiekonfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSprache.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditsprache1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOnlinerollen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCourseGroupChooserForCourseleadersCourseTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketingDocs)).BeginInit();
            this.contextMenuDeleteDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketingDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoursTypesParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCourseTypesParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEditKursartenKursbedarf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionKursPool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsStandardKursartCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRunCoachSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagramPanAndZoomControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssociatedCoursesForCourseleaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAssociatedCoursTypesForCourseleaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVideoLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseVideoLink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVorgestellterTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNachgestellterTitel.Properties)).BeginInit();
            this.contextMenuStripNaceCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlVeranstalterProfil)).BeginInit();
            this.layoutControlVeranstalterProfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDatabaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseSchema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserNameDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServerAdress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPWDDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDatenbankInformationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcbDatabaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtServerAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtDatabaseSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBenutzerdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtUserNameDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtPWDDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthname.Properties)).BeginInit();
            this.contextMenuStripAdresse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAdditionalQualifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQualifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNewsletter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCategoryItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRoles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUmsatzsteuerKursleiter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseOverrideRuleCourseleaderPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupKreditorenDebitoren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGebietsleiterInProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKursleiterProzent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKeinTrainerHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNutzeReduziertesHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHaupteintragImWebSichtbar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKrankenkasseMaxBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKrankenkassenquaote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVerkaufspreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKarteGültigBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKRankenkassenstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersichertennummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKrankenkasse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAnsprechpartnerFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirmenZusatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKursleiterImWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBank)).BeginInit();
            this.contextMenuBankdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colBlz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditKtoNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colKontoInhaber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colOrt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAssistentenHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVKursHistorie)).BeginInit();
            this.contextMenuHistorie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridKursHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxContractSTatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKursleiterHonorar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVorsteuerAbzug.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUStID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuernummer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZusatzID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVContactDetails)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKontaktMethods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditContactContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repContactMEthod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxKontaktDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditContactDetails.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrivatOrBusiness.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAnrede.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForename.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lePaymentReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferenceBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelfpayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCompanyGrouping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKontaktDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupReferenzsetzen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMenuItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblShowMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAnsichtenLaden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadHealthCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuerEintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNeuerUntereintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblExtendedSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNotizenVorhanden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegistrationProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupMainGroupRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMainControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveGrunddaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKundennummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBtnGenerateKDNR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursleiterImWebAktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkPrivatOrBusiness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRightBasicData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnsprechpartnerFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorgestellterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemVorgestellterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNachgestellterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemNachgestellterTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlePaymentReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkassenVerkneupfung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlChkHaupteintrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboReferenceBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyGroupings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteCompanyGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDelAnsprechpartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSprache)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKKEdlButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOpts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboAddQualifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboQualifikationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcbNewsletter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcbCategoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCoursTypesParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdgvCoursTypesParticipants)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdressenUndKontaktdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAdresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemForContactDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTabs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupTabGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDokumente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocsNotizen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNewDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblAddAdobe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblOpenDok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBemerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnStartRichTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemreBemerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtenstionNotiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemrichEditControlExtensionTExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnExtensionNotizStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseVideoLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtVideoLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMArketingDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemgridControlMarketingDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupExtendedRelations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRElationShipManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBankdaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungsHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdGVKursHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDebitorenKreditoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemradioGroupKreditorenDebitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDebtNum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUmsatzsteuerKursleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummerL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSteuernummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkVorsteuerAbzug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkHaupteintragImWebSichtbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkNutzeReduziertesHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkKeinTrainerHonorar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkUseOverrideRuleCourseleaderPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTeamleiterHonorverkaufspries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinEditGebietsleiterInProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkasseMaxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKrankenkassenQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarTeamleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHonorarAssistent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemspinEditKursleiterProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnSaveFibu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnDelKrediDebi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkDebitoren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBuchhaltungsundAbrechnungsdatenbearbeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCourseLeadersCoursTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoursleaderAssociatedCourseTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcboCourseGroupChooserForCourseleadersCourseTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnAddAllFromOneCoursgroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKrankenkassendaten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtVersichertennummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKRankenkassenstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtxtKarteGültigBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWebProfiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlayoutControlVeranstalterProfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNaceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNaceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassbild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnUploadPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnWebCam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupNameAndBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCompanyNAme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNAchname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdateBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBirthname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemZusatzFirmenInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemP3RightsManagement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_hierarchiekonfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCommonData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemucCommonDataExtension1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPersonalakte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOrganigramm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemcustomerListUserControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemdiagramPanAndZoomControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUpRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNotizenVorhanden3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemlblNotizenVorhanden2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuProjects)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kundennummerKopierenToolStripMenuItem,
            this.kundennamenKopierenToolStripMenuItem,
            this.notizHinterlegenToolStripMenuItem,
            this.kundenkontoToolStripMenuItem,
            this.refreshToolStripMenuItem1,
            this.verfügbarkeitenToolStripMenuItem,
            this.eMailAdressSelektorToolStripMenuItem,
            this.eintragLöschenToolStripMenuItem,
            this.filterLöschenToolStripMenuItem,
            this.courseUnitEditorToolStripMenuItem,
            this.etikettendruckToolStripMenuItem,
            this.rechtAufVergessenToolStripMenuItem,
            this.optionenVeränderungenToolStripMenuItem,
            this.historienToolStripMenuItem,
            this.webdatenUndAccountsToolStripMenuItem,
            this.exportUndImportToolStripMenuItem,
            this.eMailsAnzeigenToolStripMenuItem,
            this.unternehmensdokumenteToolStripMenuItem,
            this.marketingDokumentePatchenToolStripMenuItem,
            this.fragebögenAlleToolStripMenuItem,
            this.inDieStandortverwaltungÜberführenToolStripMenuItem,
            this.kundenpreislisteKonfigurierenKursartenToolStripMenuItem,
            this.hierarchiekonfigurationToolStripMenuItem,
            this.anfragenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(297, 532);
            // 
            // kundennummerKopierenToolStripMenuItem
            // 
            this.kundennummerKopierenToolStripMenuItem.Name = "kundennummerKopierenToolStripMenuItem";
            this.kundennummerKopierenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.kundennummerKopierenToolStripMenuItem.Text = "Kundennummer kopieren";
            this.kundennummerKopierenToolStripMenuItem.Click += new System.EventHandler(this.kundennummerKopierenToolStripMenuItem_Click);
            // 
            // kundennamenKopierenToolStripMenuItem
            // 
            this.kundennamenKopierenToolStripMenuItem.Name = "kundennamenKopierenToolStripMenuItem";
            this.kundennamenKopierenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.kundennamenKopierenToolStripMenuItem.Text = "Kundennamen kopieren";
            this.kundennamenKopierenToolStripMenuItem.Click += new System.EventHandler(this.kundennamenKopierenToolStripMenuItem_Click);
            // 
            // notizHinterlegenToolStripMenuItem
            // 
            this.notizHinterlegenToolStripMenuItem.Name = "notizHinterlegenToolStripMenuItem";
            this.notizHinterlegenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.notizHinterlegenToolStripMenuItem.Text = "Dokument schreiben";
            this.notizHinterlegenToolStripMenuItem.Click += new System.EventHandler(this.notizHinterlegenToolStripMenuItem_Click);
            // 
            // kundenkontoToolStripMenuItem
            // 
            this.kundenkontoToolStripMenuItem.Name = "kundenkontoToolStripMenuItem";
            this.kundenkontoToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.kundenkontoToolStripMenuItem.Text = "Kundenkonto";
            this.kundenkontoToolStripMenuItem.Click += new System.EventHandler(this.kundenkontoToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(296, 22);
            this.refreshToolStripMenuItem1.Text = "Refresh";
            this.refreshToolStripMenuItem1.Click += new System.EventHandler(this.refreshToolStripMenuItem1_Click);
            // 
            // verfügbarkeitenToolStripMenuItem
            // 
            this.verfügbarkeitenToolStripMenuItem.Name = "verfügbarkeitenToolStripMenuItem";
            this.verfügbarkeitenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.verfügbarkeitenToolStripMenuItem.Text = "Verfügbarkeiten";
            this.verfügbarkeitenToolStripMenuItem.Click += new System.EventHandler(this.verfügbarkeitenToolStripMenuItem_Click);
            // 
            // eMailAdressSelektorToolStripMenuItem
            // 
            this.eMailAdressSelektorToolStripMenuItem.Name = "eMailAdressSelektorToolStripMenuItem";
            this.eMailAdressSelektorToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.eMailAdressSelektorToolStripMenuItem.Text = "eMail Adress Selektor";
            this.eMailAdressSelektorToolStripMenuItem.Click += new System.EventHandler(this.eMailAdressSelektorToolStripMenuItem_Click);
            // 
            // eintragLöschenToolStripMenuItem
            // 
            this.eintragLöschenToolStripMenuItem.Name = "eintragLöschenToolStripMenuItem";
            this.eintragLöschenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.eintragLöschenToolStripMenuItem.Text = "Eintrag löschen";
            this.eintragLöschenToolStripMenuItem.Click += new System.EventHandler(this.eintragLöschenToolStripMenuItem_Click);
            // 
            // filterLöschenToolStripMenuItem
            // 
            this.filterLöschenToolStripMenuItem.Name = "filterLöschenToolStripMenuItem";
            this.filterLöschenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.filterLöschenToolStripMenuItem.Text = "Filter löschen";
            this.filterLöschenToolStripMenuItem.Click += new System.EventHandler(this.filterLöschenToolStripMenuItem_Click);
            // 
            // courseUnitEditorToolStripMenuItem
            // 
            this.courseUnitEditorToolStripMenuItem.Name = "courseUnitEditorToolStripMenuItem";
            this.courseUnitEditorToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.courseUnitEditorToolStripMenuItem.Text = "Verbrauchseinheiten bearbeiten";
            this.courseUnitEditorToolStripMenuItem.Click += new System.EventHandler(this.courseUnitEditorToolStripMenuItem_Click);
            // 
            // etikettendruckToolStripMenuItem
            // 
            this.etikettendruckToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.herma4268ToolStripMenuItem,
            this.herma4268FirmaToolStripMenuItem});
            this.etikettendruckToolStripMenuItem.Name = "etikettendruckToolStripMenuItem";
            this.etikettendruckToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.etikettendruckToolStripMenuItem.Text = "Etikettendruck";
            // 
            // herma4268ToolStripMenuItem
            // 
            this.herma4268ToolStripMenuItem.Name = "herma4268ToolStripMenuItem";
            this.herma4268ToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.herma4268ToolStripMenuItem.Text = "Herma 4268";
            this.herma4268ToolStripMenuItem.Click += new System.EventHandler(this.herma4268ToolStripMenuItem_Click);
            // 
            // herma4268FirmaToolStripMenuItem
            // 
            this.herma4268FirmaToolStripMenuItem.Name = "herma4268FirmaToolStripMenuItem";
            this.herma4268FirmaToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.herma4268FirmaToolStripMenuItem.Text = "Herma 4268 (+Firma)";
            this.herma4268FirmaToolStripMenuItem.Click += new System.EventHandler(this.herma4268FirmaToolStripMenuItem_Click);
            // 
            // rechtAufVergessenToolStripMenuItem
            // 
            this.rechtAufVergessenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.anwendenToolStripMenuItem,
            this.rückabwickelnToolStripMenuItem,
            this.ansichtVergesseneEinträgeToolStripMenuItem});
            this.rechtAufVergessenToolStripMenuItem.Name = "rechtAufVergessenToolStripMenuItem";
            this.rechtAufVergessenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.rechtAufVergessenToolStripMenuItem.Text = "Recht auf Vergessen";
            // 
            // anwendenToolStripMenuItem
            // 
            this.anwendenToolStripMenuItem.Name = "anwendenToolStripMenuItem";
            this.anwendenToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.anwendenToolStripMenuItem.Text = "Anwenden";
            this.anwendenToolStripMenuItem.Click += new System.EventHandler(this.anwendenToolStripMenuItem_Click);
            // 
            // rückabwickelnToolStripMenuItem
            // 
            this.rückabwickelnToolStripMenuItem.Name = "rückabwickelnToolStripMenuItem";
            this.rückabwickelnToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.rückabwickelnToolStripMenuItem.Text = "Rückabwickeln";
            this.rückabwickelnToolStripMenuItem.Click += new System.EventHandler(this.rückabwickelnToolStripMenuItem_Click);
            // 
            // ansichtVergesseneEinträgeToolStripMenuItem
            // 
            this.ansichtVergesseneEinträgeToolStripMenuItem.Name = "ansichtVergesseneEinträgeToolStripMenuItem";
            this.ansichtVergesseneEinträgeToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.ansichtVergesseneEinträgeToolStripMenuItem.Text = "Ansicht Vergessene Einträge";
            this.ansichtVergesseneEinträgeToolStripMenuItem.Click += new System.EventHandler(this.AnsichtVergesseneEinträgeToolStripMenuItem_Click);
            // 
            // optionenVeränderungenToolStripMenuItem
            // 
            this.optionenVeränderungenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.auswahlGruppierenToolStripMenuItem,
            this.gruppierungseintragEntfernenToolStripMenuItem,
            this.newsletterHinzufügenToolStripMenuItem,
            this.newsletterEintragLoeschenToolStripMenuItem,
            this.nACECodeSelektionToolStripMenuItem,
            this.globaleZahlartenAktualisierenToolStripMenuItem,
            this.beziehungsgruppierungAuflösenToolStripMenuItem,
            this.adressenVomHaupeintragÜbernehmenToolStripMenuItem,
            this.alleMArkierungenNAchnamenÄndernToolStripMenuItem});
            this.optionenVeränderungenToolStripMenuItem.Name = "optionenVeränderungenToolStripMenuItem";
            this.optionenVeränderungenToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.optionenVeränderungenToolStripMenuItem.Text = "Optionen Veränderungen";
            // 
            // auswahlGruppierenToolStripMenuItem
            // 
            this.auswahlGruppierenToolStripMenuItem.Name = "auswahlGruppierenToolStripMenuItem";
            this.auswahlGruppierenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.auswahlGruppierenToolStripMenuItem.Text = "Zusätzliche Kategorie hinzufügen";
            this.auswahlGruppierenToolStripMenuItem.Click += new System.EventHandler(this.auswahlGruppierenToolStripMenuItem_Click);
            // 
            // gruppierungseintragEntfernenToolStripMenuItem
            // 
            this.gruppierungseintragEntfernenToolStripMenuItem.Name = "gruppierungseintragEntfernenToolStripMenuItem";
            this.gruppierungseintragEntfernenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.gruppierungseintragEntfernenToolStripMenuItem.Text = "Zusätzliche Kategorie entfernen";
            this.gruppierungseintragEntfernenToolStripMenuItem.Click += new System.EventHandler(this.gruppierungseintragEntfernenToolStripMenuItem_Click);
            // 
            // newsletterHinzufügenToolStripMenuItem
            // 
            this.newsletterHinzufügenToolStripMenuItem.Name = "newsletterHinzufügenToolStripMenuItem";
            this.newsletterHinzufügenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.newsletterHinzufügenToolStripMenuItem.Text = "Newsletter hinzufügen";
            this.newsletterHinzufügenToolStripMenuItem.Click += new System.EventHandler(this.newsletterHinzufügenToolStripMenuItem_Click);
            // 
            // newsletterEintragLoeschenToolStripMenuItem
            // 
            this.newsletterEintragLoeschenToolStripMenuItem.Name = "newsletterEintragLoeschenToolStripMenuItem";
            this.newsletterEintragLoeschenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.newsletterEintragLoeschenToolStripMenuItem.Text = "Newsletter entfernen";
            this.newsletterEintragLoeschenToolStripMenuItem.Click += new System.EventHandler(this.newsletterEintragenToolStripMenuItem_Click);
            // 
            // nACECodeSelektionToolStripMenuItem
            // 
            this.nACECodeSelektionToolStripMenuItem.Name = "nACECodeSelektionToolStripMenuItem";
            this.nACECodeSelektionToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.nACECodeSelektionToolStripMenuItem.Text = "NACE Code Selektion";
            this.nACECodeSelektionToolStripMenuItem.Click += new System.EventHandler(this.nACECodeSelektionToolStripMenuItem_Click);
            // 
            // globaleZahlartenAktualisierenToolStripMenuItem
            // 
            this.globaleZahlartenAktualisierenToolStripMenuItem.Name = "globaleZahlartenAktualisierenToolStripMenuItem";
            this.globaleZahlartenAktualisierenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.globaleZahlartenAktualisierenToolStripMenuItem.Text = "Globale Zahlarten aktualisieren";
            this.globaleZahlartenAktualisierenToolStripMenuItem.Click += new System.EventHandler(this.GlobaleZahlartenAktualisierenToolStripMenuItem_Click);
            // 
            // beziehungsgruppierungAuflösenToolStripMenuItem
            // 
            this.beziehungsgruppierungAuflösenToolStripMenuItem.Name = "beziehungsgruppierungAuflösenToolStripMenuItem";
            this.beziehungsgruppierungAuflösenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.beziehungsgruppierungAuflösenToolStripMenuItem.Text = "Beziehungsgruppierung auflösen";
            this.beziehungsgruppierungAuflösenToolStripMenuItem.Click += new System.EventHandler(this.beziehungsgruppierungAuflösenToolStripMenuItem_Click);
            // 
            // adressenVomHaupeintragÜbernehmenToolStripMenuItem
            // 
            this.adressenVomHaupeintragÜbernehmenToolStripMenuItem.Name = "adressenVomHaupeintragÜbernehmenToolStripMenuItem";
            this.adressenVomHaupeintragÜbernehmenToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.adressenVomHaupeintragÜbernehmenToolStripMenuItem.Text = "Adressen vom Haupeintrag übernehmen";
            this.adressenVomHaupeintragÜbernehmenToolStripMenuItem.Click += new System.EventHandler(this.adressenVomHaupeintragÜbernehmenToolStripMenuItem_Click);
            // 
            // alleMArkierungenNAchnamenÄndernToolStripMenuItem
            // 
            this.alleMArkierungenNAchnamenÄndernToolStripMenuItem.Name = "alleMArkierungenNAchnamenÄndernToolStripMenuItem";
            this.alleMArkierungenNAchnamenÄndernToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.alleMArkierungenNAchnamenÄndernToolStripMenuItem.Text = "Alle MArkierungen -> NAchnamen ändern";
            this.alleMArkierungenNAchnamenÄndernToolStripMenuItem.Click += new System.EventHandler(this.alleMArkierungenNAchnamenÄndernToolStripMenuItem_Click);
            // 
            // historienToolStripMenuItem
            // 
            this.historienToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buchungshistorieToolStripMenuItem,
            this.teilnahmeToolStripMenuItem,
            this.zahlungshistorieToolStripMenuItem,
            this.versionshistorieToolStripMenuItem,
            this.errepGuidsHistorieToolStripMenuItem,
            this.doppelteNameneineindeutigToolStripMenuItem,
            this.doppelteNamenMystifienToolStripMenuItem,
            this.moodleVersionenToolStripMenuItem});
            this.historienToolStripMenuItem.Name = "historienToolStripMenuItem";
            this.historienToolStripMenuItem.Size = new System.Drawing.Size(296, 22);
            this.historienToolStripMenuItem.Text = "Historien";
            // 
            // buchungshistorieToolStripMenuItem
            // 
            this.buchungshistorieToolStripMenuItem.Name = "buchungshistorieToolStripMenuItem";
            this.buchungshistorieToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.buchungshistorieToolStripMenuItem.Text = "Buchungshistorie";
            this.buchungshistorieToolStripMenuItem.Click += new System.EventHandler(this.buchungshistorieToolStripMenuItem_Click);
            // 
            // teilnahmeToolStripMenuItem
            // 
            this.teilnahmeToolStripMenuItem.Name = "teilnahmeToolStripMenuItem";
            this.teilnahmeToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.teilnahmeToolStripMenuItem.Text = "Teilnahme Historie";
            this.teilnahmeToolStripMenuItem.Click += new System.EventHandler(this.teilnahmeToolStripMenuItem_Click);
            // 
            // zahlungshistorieToolStripMenuItem
            // 
            this.zahlungshistorieToolStripMenuItem.Name = "zahlungshistorieToolStripMenuItem";
            this.zahlungshistorieToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.zahlungshistorieToolStripMenuItem.Text = "Zahlungshistorie";
            this.zahlungshistorieToolStripMenuItem.Click += new System.EventHandler(this.zahlungshistorieToolStripMenuItem_Click);
            // 
            // versionshistorieToolStripMenuItem
            // 
            this.versionshistorieToolStripMenuItem.Name = "versionshistorieToolStripMenuItem";
            this.versionshistorieToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.versionshistorieToolStripMenuItem.Text = "Versionshistorie";
            this.versionshistorieToolStripMenuItem.Click += new System.EventHandler(this.versionshistorieToolStripMenuItem_Click);
            // 
            // errepGuidsHistorieToolStripMenuItem
            // 
            this.errepGuidsHistorieToolStripMenuItem.Name = "errepGuidsHistorieToolStripMenuItem";
            this.errepGuidsHistorieToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.errepGuidsHistorieToolStripMenuItem.Text = "0er-repGuids Historie";
            this.errepGuidsHistorieToolStripMenuItem.Click += new System.EventHandler(this.errepGuidsHistorieToolStripMenuItem_Click);
            // 
            // doppelteNameneineindeutigToolStripMenuItem
            // 
            this.doppelteNameneineindeutigToolStripMenuItem.Name = "doppelteNameneineindeutigToolStripMenuItem";
            this.doppelteNameneineindeutigToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.doppelteNameneineindeutigToolStripMenuItem.Text = "Doppelte Namen (ein-eindeutig)";
            this.doppelteNameneineindeutigToolStripMenuItem.Click += new System.EventHandler(this.doppelteNameneineindeutigToolStripMenuItem_Click);
            // 
            // doppelteNamenMystifienToolStripMenuItem
            // 
            this.doppelteNamenMystifienToolStripMenuItem.Name = "doppelteNamenMystifienToolStripMenuItem";
            this.doppelteNamenMystifienToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.doppelteNamenMystifienToolStripMenuItem.Text = "Doppelte Namen mystifien";
            this.doppelteNamenMystifienToolStripMenuItem.Click += new System.EventHandler(this.doppelteNamenMystifienToolStripMenuItem_Click);
            // 
            // moodleVersionenToolStripMenuItem
            // 
            this.moodleVersionenToolStripMenuItem.Name = "moodleVersionenToolStripMenuItem";
            this.moodleVersionenToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.moodleVersionenToolStripMenuItem.Text = "Moodle Versionen";
            this.moodleVersionenToolStripMenuItem.Click += new System.EventHandler(this.moodleVersionenToolStripMenuItem_Click);
        }
    }
}
