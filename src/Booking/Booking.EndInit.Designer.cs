namespace MITETOR.Booking
{
    public partial class Booking : DevExpress.XtraEditors.XtraUserControl, DevExpress.Metro.Navigation.IUpdateStateOnActivate, DevExpress.Metro.Navigation.IUpdateStateOnActivateStammaten
    {
		private void InitializeComponentPart10()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Booking));
            DevExpress.XtraEditors.TileItemElement tileItemElementKartegelfiterteKurse = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTipEntriesOverallCourses = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItemKartenmodul = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemTilePersonenMap = new DevExpress.Utils.ToolTipItem();
            // 
            // popupMenu2
            // 
            this.popupMenu2.Name = "popupMenu2";
            // 
            // bandedGridColumnTeilnehmerAbHeute
            // 
            this.bandedGridColumnTeilnehmerAbHeute.Caption = "TN Akt.";
            this.bandedGridColumnTeilnehmerAbHeute.FieldName = "TeilnehmerAnzahlAbHeute";
            this.bandedGridColumnTeilnehmerAbHeute.Name = "bandedGridColumnTeilnehmerAbHeute";
            this.bandedGridColumnTeilnehmerAbHeute.OptionsColumn.AllowEdit = false;
            this.bandedGridColumnTeilnehmerAbHeute.OptionsColumn.ReadOnly = true;
            this.bandedGridColumnTeilnehmerAbHeute.RowIndex = 1;
            this.bandedGridColumnTeilnehmerAbHeute.Visible = true;
            this.bandedGridColumnTeilnehmerAbHeute.Width = 83;
            // 
            // radialMenu1
            // 
            this.radialMenu1.Name = "radialMenu1";
            // 
            // imageCollectionLocations
            // 
            this.imageCollectionLocations.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionLocations.ImageStream")));
            // 
            // tileItemKartegelfiterteKurse
            // 
            tileItemElementKartegelfiterteKurse.Text = "Karte gelfiterte Kurse";
            this.tileItemKartegelfiterteKurse.Elements.Add(tileItemElementKartegelfiterteKurse);
            this.tileItemKartegelfiterteKurse.Id = 9;
            this.tileItemKartegelfiterteKurse.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemKartegelfiterteKurse.Name = "tileItemKartegelfiterteKurse";
            toolTipTitleItemKartenmodul.Text = "Kartenmodul";
            toolTipItemTilePersonenMap.LeftIndent = 6;
            toolTipItemTilePersonenMap.Text = "zeigt die Teilnehmer aller gefilterten Kurse auf der Karte (Internet wird benötigt)";
            superToolTipEntriesOverallCourses.Items.Add(toolTipTitleItemKartenmodul);
            superToolTipEntriesOverallCourses.Items.Add(toolTipItemTilePersonenMap);
            this.tileItemKartegelfiterteKurse.SuperTip = superToolTipEntriesOverallCourses;
            this.tileItemKartegelfiterteKurse.TextShowMode = DevExpress.XtraEditors.TileItemContentShowMode.Hover;
            // 
            // popupMenuTeilnehmerlistenAnsichtLaden
            // 
            this.popupMenuTeilnehmerlistenAnsichtLaden.Manager = this.barManager1;
            this.popupMenuTeilnehmerlistenAnsichtLaden.Name = "popupMenuTeilnehmerlistenAnsichtLaden";
            // 
            // popupMenuAnsichten
            // 
            this.popupMenuAnsichten.Manager = this.barManager1;
            this.popupMenuAnsichten.Name = "popupMenuAnsichten";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Co-KL";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit23;
            this.gridColumn1.FieldName = "CoTeamleiter";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // repositoryItemCheckEdit23
            // 
            this.repositoryItemCheckEdit23.AutoHeight = false;
            this.repositoryItemCheckEdit23.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.repositoryItemCheckEdit23.ImageOptions.ImageChecked = global::MITETOR.Properties.Resources.ActiveStar;
            this.repositoryItemCheckEdit23.ImageOptions.ImageUnchecked = global::MITETOR.Properties.Resources.InActiveStar;
            this.repositoryItemCheckEdit23.Name = "repositoryItemCheckEdit23";
            // 
            // Booking
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
			this.Controls.Add(this.layoutControlRootOben);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Controls.Add(this.barDockControl3);
			this.Controls.Add(this.barDockControl4);
			this.Controls.Add(this.barDockControl2);
			this.Controls.Add(this.barDockControl1);
			this.Name = "Booking";
			this.Size = new System.Drawing.Size(1322, 802);
			this.Load += new System.EventHandler(this.Booking_Load);
			this.VisibleChanged += new System.EventHandler(this.Booking_VisibleChanged);

            ((System.ComponentModel.ISupportInitialize)this.TeilnehmerAdresse).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dGVTeilnehmerliste).EndInit();
            this.contextPersonenListe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.TeilnehmerKontaktDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridViewTeilnehmerListe).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRootOben)).EndInit();
            this.layoutControlRootOben.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCourseApprovalByAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchInhouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMultiKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedPersonMultiKurse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstMultiPersonList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedKursMultiPersons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlleWarteEintraege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1Old)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextKursDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridaktuelleKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboWirdStattfinden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imagesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxSplitCourses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repComboAmpelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditstartdate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEditstartdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditLocationAlt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxIconOrtNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxKursArtIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVMitgliedschaften)).EndInit();
            this.contextTarifDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpAboBasics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAktuelleAnmeldungen)).EndInit();
            this.AnmeldungenKontext.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAktuelleAnmeldungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repUnentschlossen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBestandenTeilnehmerliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRGOffen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLanguageParticipantList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVBookedMembership)).EndInit();
            this.contextMenuTarifeUndMitgliedschaften.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBookedMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBestandenBuchungshistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxBookingHistoryLanguageChoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedMembership.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWebAnmeldungUserControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAnmeldeliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupDateTracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTrackDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContStornoKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContUmbuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lContUmbuchenSpezial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnmeldungPerEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblBemerkungTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKommunikation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblShowFinanzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTicketSchnittstelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAnsichtLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUngebundenerVersand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourseApprovalByAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCoursStatusApprovalByAdminSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemHeightOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPersonMittelkonsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNewPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsoleKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBookKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMittelkonsoleMitgliedschaften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedMitgliedschaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnBookMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupQuickList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBTN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMehrereTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählteTeilnehmer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstMultiPersonList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddPersonToList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookTNOhneEinzeldaten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtndelTNFromList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählterKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtSelectedKursMultiPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItembtnNewMultiTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMehrereKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewähltePerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitxtSelectedPersonMultiKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnNewKursMultiBooking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcggewählteKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilstMultiKurse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiKurseMitEinzelEingabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnBookMultiKurseOhneEinzelEingabe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnAddKursToMultiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibtnRemoveKursFromMultiList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAdressbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressbuch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAnsichtenLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhanden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReadHealthCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblGetGutscheinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblExtendedSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWartelisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemchkAlleWartelistenEintraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBuchungshistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuchungsHistorie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblVertragsFinanzen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKarteAufladen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblGoToContracts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotizVertrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrintPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKursangebote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTarifAngebote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblNotizenVorhandenKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblAddNotizKurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblKursAnsichtenLAden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblSaveKursAnsicht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblDeepRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGlobaleWarteliste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilblOpenPlaceSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMitgliedsangebote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKursListenGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTileMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTeilnehmerlisten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.radialMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionLocations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTeilnehmerlistenAnsichtLaden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAnsichten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit23)).EndInit();
            this.ResumeLayout(false);
			this.PerformLayout();
		}
    }
}
