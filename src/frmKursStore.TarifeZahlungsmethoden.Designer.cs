using System.ComponentModel;
using System.Windows.Forms;
namespace MITETOR
{
   partial class frmKursStore
   {
               private void InitializeComponentPart8()
       {
         DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
         DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
         DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
         DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
       // 
       // layoutControlItemtxtEWVProductID
       // 
       this.layoutControlItemtxtEWVProductID.Size=new System.Drawing.Size(958, 24);
       this.layoutControlItemtxtEWVProductID.Text="EWV Produkt ID";
       this.layoutControlItemtxtEWVProductID.TextSize=new System.Drawing.Size(256, 13);
       // 
       // layoutControlItemtxtPreTicketTime
       // 
       this.layoutControlItemtxtPreTicketTime.Control=this.txtPreTicketTime;
       this.layoutControlItemtxtPreTicketTime.CustomizationFormText="Vorlaufzeit Ticket";
       this.layoutControlItemtxtPreTicketTime.Location=new System.Drawing.Point(0, 47);
       this.layoutControlItemtxtPreTicketTime.Name="layoutControlItemtxtPreTicketTime";
       this.layoutControlItemtxtPreTicketTime.Size=new System.Drawing.Size(958, 24);
       this.layoutControlItemtxtPreTicketTime.Text="Vorlaufzeit Ticket";
       this.layoutControlItemtxtPreTicketTime.TextSize=new System.Drawing.Size(256, 13);
       // 
       // layoutControlItemtxtPostTicketTime
       // 
       this.layoutControlItemtxtPostTicketTime.Control=this.txtPostTicketTime;
       this.layoutControlItemtxtPostTicketTime.CustomizationFormText="Nachlaufzeit Ticket";
       this.layoutControlItemtxtPostTicketTime.Location=new System.Drawing.Point(0, 71);
       this.layoutControlItemtxtPostTicketTime.Name="layoutControlItemtxtPostTicketTime";
       this.layoutControlItemtxtPostTicketTime.Size=new System.Drawing.Size(958, 355);
       this.layoutControlItemtxtPostTicketTime.Text="Nachlaufzeit Ticket";
       this.layoutControlItemtxtPostTicketTime.TextSize=new System.Drawing.Size(256, 13);
       // 
       // layoutControlItemchkExtendedTiketEWV
       // 
       this.layoutControlItemchkExtendedTiketEWV.Control=this.chkExtendedTiketEWV;
       this.layoutControlItemchkExtendedTiketEWV.CustomizationFormText="layoutControlItem23";
       this.layoutControlItemchkExtendedTiketEWV.Location=new System.Drawing.Point(0, 0);
       this.layoutControlItemchkExtendedTiketEWV.Name="layoutControlItemchkExtendedTiketEWV";
       this.layoutControlItemchkExtendedTiketEWV.Size=new System.Drawing.Size(958, 23);
       this.layoutControlItemchkExtendedTiketEWV.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemchkExtendedTiketEWV.TextVisible=false;
       // 
       // layoutControlItemchkBasiertAufEinzelpreis
       // 
       this.layoutControlItemchkBasiertAufEinzelpreis.Control=this.chkBasiertAufEinzelpreis;
       this.layoutControlItemchkBasiertAufEinzelpreis.CustomizationFormText="layoutControlItem36";
       this.layoutControlItemchkBasiertAufEinzelpreis.Location=new System.Drawing.Point(0, 72);
       this.layoutControlItemchkBasiertAufEinzelpreis.Name="layoutControlItemchkBasiertAufEinzelpreis";
       this.layoutControlItemchkBasiertAufEinzelpreis.Size=new System.Drawing.Size(471, 23);
       this.layoutControlItemchkBasiertAufEinzelpreis.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemchkBasiertAufEinzelpreis.TextVisible=false;
       // 
       // layoutControlItemUSTMain
       // 
       this.layoutControlItemUSTMain.Control=this.ddUStMain;
       this.layoutControlItemUSTMain.CustomizationFormText="USt %";
       this.layoutControlItemUSTMain.Location=new System.Drawing.Point(0, 95);
       this.layoutControlItemUSTMain.Name="layoutControlItemUSTMain";
       this.layoutControlItemUSTMain.Size=new System.Drawing.Size(725, 24);
       this.layoutControlItemUSTMain.Text="USt %";
       this.layoutControlItemUSTMain.TextAlignMode=DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
       this.layoutControlItemUSTMain.TextSize=new System.Drawing.Size(30, 13);
       this.layoutControlItemUSTMain.TextToControlDistance=5;
       // 
       // emptySpaceItem15
       // 
       this.emptySpaceItem15.AllowHotTrack=false;
       this.emptySpaceItem15.CustomizationFormText="emptySpaceItem15";
       this.emptySpaceItem15.Location=new System.Drawing.Point(725, 95);
       this.emptySpaceItem15.Name="emptySpaceItem15";
       this.emptySpaceItem15.Size=new System.Drawing.Size(257, 24);
       this.emptySpaceItem15.TextSize=new System.Drawing.Size(0, 0);
       // 
       // layoutControlItemAdditionalPrices
       // 
       this.layoutControlItemAdditionalPrices.Control=this.btnEditAdditionalPrices;
       this.layoutControlItemAdditionalPrices.CustomizationFormText="layoutControlItem99";
       this.layoutControlItemAdditionalPrices.Location=new System.Drawing.Point(0, 119);
       this.layoutControlItemAdditionalPrices.Name="layoutControlItemAdditionalPrices";
       this.layoutControlItemAdditionalPrices.Size=new System.Drawing.Size(781, 26);
       this.layoutControlItemAdditionalPrices.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemAdditionalPrices.TextVisible=false;
       // 
       // layoutControlItemEndabrechnungZulassen
       // 
       this.layoutControlItemEndabrechnungZulassen.Control=this.chkCanBeUsedForFinalAccounting;
       this.layoutControlItemEndabrechnungZulassen.Location=new System.Drawing.Point(471, 72);
       this.layoutControlItemEndabrechnungZulassen.Name="layoutControlItemEndabrechnungZulassen";
       this.layoutControlItemEndabrechnungZulassen.Size=new System.Drawing.Size(511, 23);
       this.layoutControlItemEndabrechnungZulassen.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemEndabrechnungZulassen.TextVisible=false;
       // 
       // layoutControlItembtnPricesPerLocation
       // 
       this.layoutControlItembtnPricesPerLocation.Control=this.btnPricesPerLocation;
       this.layoutControlItembtnPricesPerLocation.Location=new System.Drawing.Point(781, 119);
       this.layoutControlItembtnPricesPerLocation.Name="layoutControlItembtnPricesPerLocation";
       this.layoutControlItembtnPricesPerLocation.Size=new System.Drawing.Size(201, 26);
       this.layoutControlItembtnPricesPerLocation.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItembtnPricesPerLocation.TextVisible=false;
       // 
       // layoutControlItem5
       // 
       this.layoutControlItem5.Control=this.btnCalculations;
       this.layoutControlItem5.Location=new System.Drawing.Point(0, 0);
       this.layoutControlItem5.Name="layoutControlItem5";
       this.layoutControlItem5.Size=new System.Drawing.Size(982, 26);
       this.layoutControlItem5.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItem5.TextVisible=false;
       // 
       // xtraTabTarife
       // 
       this.xtraTabTarife.Controls.Add(this.layoutControlTarife);
       this.xtraTabTarife.Name="xtraTabTarife";
       this.xtraTabTarife.Size=new System.Drawing.Size(1002, 636);
       toolTipTitleItem1.Text="Tarife und Mitgliedschaften";
       toolTipItem1.LeftIndent=6;
       toolTipItem1.Text="Definieren Sie hier die möglichen Tarife, die es Ihren Teilnehmern ermöglichen an Ihren Kursen teilzunehmen.";
       superToolTip1.Items.Add(toolTipTitleItem1);
       superToolTip1.Items.Add(toolTipItem1);
       this.xtraTabTarife.SuperTip=superToolTip1;
       this.xtraTabTarife.Text="Tarife und Mitgliedschaften";
       // 
       // layoutControlTarife
       // 
       this.layoutControlTarife.Controls.Add(this.lstAbrechnung);
       this.layoutControlTarife.Controls.Add(this.btnOpenTarife);
       this.layoutControlTarife.Dock=System.Windows.Forms.DockStyle.Fill;
       this.layoutControlTarife.Location=new System.Drawing.Point(0, 0);
       this.layoutControlTarife.Name="layoutControlTarife";
       this.layoutControlTarife.Root=this.layoutControlGroup8;
       this.layoutControlTarife.Size=new System.Drawing.Size(1002, 636);
       this.layoutControlTarife.TabIndex=1;
       this.layoutControlTarife.Text="layoutControl2";
       // 
       // lstAbrechnung
       // 
       this.lstAbrechnung.CheckOnClick=true;
       this.lstAbrechnung.ContextMenuStrip=this.contextMenuStrip1;
       this.lstAbrechnung.DisplayMember="Description";
       this.lstAbrechnung.Location=new System.Drawing.Point(12, 38);
       this.lstAbrechnung.Name="lstAbrechnung";
       this.lstAbrechnung.Size=new System.Drawing.Size(978, 586);
       this.lstAbrechnung.StyleController=this.layoutControlTarife;
       this.lstAbrechnung.TabIndex=0;
       this.lstAbrechnung.ItemCheck+=new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(lstAbrechnung_ItemCheck);
       // 
       // contextMenuStrip1
       // 
       this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem});
       this.contextMenuStrip1.Name="contextMenuStrip1";
       this.contextMenuStrip1.Size=new System.Drawing.Size(114, 26);
       // 
       // refreshToolStripMenuItem
       // 
       this.refreshToolStripMenuItem.Name="refreshToolStripMenuItem";
       this.refreshToolStripMenuItem.Size=new System.Drawing.Size(113, 22);
       this.refreshToolStripMenuItem.Text="Refresh";
       this.refreshToolStripMenuItem.Click+=new System.EventHandler(this.refreshToolStripMenuItem_Click);
       // 
       // btnOpenTarife
       // 
       this.btnOpenTarife.Location=new System.Drawing.Point(12, 12);
       this.btnOpenTarife.Name="btnOpenTarife";
       this.btnOpenTarife.Size=new System.Drawing.Size(978, 22);
       this.btnOpenTarife.StyleController=this.layoutControlTarife;
       toolTipTitleItem2.Text="Neue Mitgliedschaften";
       toolTipItem2.LeftIndent=6;
       toolTipItem2.Text="Hier gelangen Sie direkt zur Maske, um neue Tarife und Mitgliedschaften zu definieren.";
       superToolTip2.Items.Add(toolTipTitleItem2);
       superToolTip2.Items.Add(toolTipItem2);
       this.btnOpenTarife.SuperTip=superToolTip2;
       this.btnOpenTarife.TabIndex=41;
       this.btnOpenTarife.Text="Neue Tarife und Mitgliedschaften anlegen";
       this.btnOpenTarife.ToolTipController=this.toolTipController1;
       this.btnOpenTarife.Click+=new System.EventHandler(this.btnOpenTarife_Click);
       // 
       // layoutControlGroup8
       // 
       this.layoutControlGroup8.CustomizationFormText="layoutControlGroup8";
       this.layoutControlGroup8.EnableIndentsWithoutBorders=DevExpress.Utils.DefaultBoolean.True;
       this.layoutControlGroup8.GroupBordersVisible=false;
       this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemlstAbrechnung,
            this.layoutControlItembtnOpenTarife});
       this.layoutControlGroup8.Name="layoutControlGroup8";
       this.layoutControlGroup8.Size=new System.Drawing.Size(1002, 636);
       this.layoutControlGroup8.TextVisible=false;
       // 
       // layoutControlItemlstAbrechnung
       // 
       this.layoutControlItemlstAbrechnung.Control=this.lstAbrechnung;
       this.layoutControlItemlstAbrechnung.CustomizationFormText="layoutControlItem25";
       this.layoutControlItemlstAbrechnung.Location=new System.Drawing.Point(0, 26);
       this.layoutControlItemlstAbrechnung.Name="layoutControlItemlstAbrechnung";
       this.layoutControlItemlstAbrechnung.Size=new System.Drawing.Size(982, 590);
       this.layoutControlItemlstAbrechnung.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemlstAbrechnung.TextVisible=false;
       // 
       // layoutControlItembtnOpenTarife
       // 
       this.layoutControlItembtnOpenTarife.Control=this.btnOpenTarife;
       this.layoutControlItembtnOpenTarife.CustomizationFormText="layoutControlItem20";
       this.layoutControlItembtnOpenTarife.Location=new System.Drawing.Point(0, 0);
       this.layoutControlItembtnOpenTarife.Name="layoutControlItembtnOpenTarife";
       this.layoutControlItembtnOpenTarife.Size=new System.Drawing.Size(982, 26);
       this.layoutControlItembtnOpenTarife.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItembtnOpenTarife.TextVisible=false;
       // 
       // xtraTabZahlungsmethoden
       // 
       this.xtraTabZahlungsmethoden.Controls.Add(this.layoutControlZahlungsmethoden);
       this.xtraTabZahlungsmethoden.Name="xtraTabZahlungsmethoden";
       this.xtraTabZahlungsmethoden.Size=new System.Drawing.Size(1002, 636);
       toolTipTitleItem3.Text="Zahlungsmethoden";
       toolTipItem3.LeftIndent=6;
       toolTipItem3.Text="Definieren Sie hier, welche Zahlungsmodalitäten Sie bei diesem Kurs zulassen möchten.";
       superToolTip3.Items.Add(toolTipTitleItem3);
       superToolTip3.Items.Add(toolTipItem3);
       this.xtraTabZahlungsmethoden.SuperTip=superToolTip3;
       this.xtraTabZahlungsmethoden.Text="Zahlungsmethoden";
       // 
       // layoutControlZahlungsmethoden
       // 
       this.layoutControlZahlungsmethoden.Controls.Add(this.controlNavigator1);
       this.layoutControlZahlungsmethoden.Controls.Add(this.dGVZahlungsplan);
       this.layoutControlZahlungsmethoden.Dock=System.Windows.Forms.DockStyle.Fill;
       this.layoutControlZahlungsmethoden.Location=new System.Drawing.Point(0, 0);
       this.layoutControlZahlungsmethoden.Name="layoutControlZahlungsmethoden";
       this.layoutControlZahlungsmethoden.Root=this.layoutControlGroup4;
       this.layoutControlZahlungsmethoden.Size=new System.Drawing.Size(1002, 636);
       this.layoutControlZahlungsmethoden.TabIndex=0;
       this.layoutControlZahlungsmethoden.Text="layoutControl2";
       // 
       // controlNavigator1
       // 
       this.controlNavigator1.Location=new System.Drawing.Point(12, 605);
       this.controlNavigator1.Name="controlNavigator1";
       this.controlNavigator1.NavigatableControl=this.dGVZahlungsplan;
       this.controlNavigator1.Size=new System.Drawing.Size(234, 19);
       this.controlNavigator1.StyleController=this.layoutControlZahlungsmethoden;
       this.controlNavigator1.TabIndex=47;
       this.controlNavigator1.Text="controlNavigator1";
       // 
       // dGVZahlungsplan
       // 
       this.dGVZahlungsplan.Location=new System.Drawing.Point(12, 12);
       this.dGVZahlungsplan.MainView=this.gridZahlungsplan;
       this.dGVZahlungsplan.Name="dGVZahlungsplan";
       this.dGVZahlungsplan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repZahlMethode,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEdit3,
            this.repositoryItemCalcEdit3});
       this.dGVZahlungsplan.Size=new System.Drawing.Size(978, 589);
       this.dGVZahlungsplan.TabIndex=46;
       this.dGVZahlungsplan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridZahlungsplan});
       // 
       // gridZahlungsplan
       // 
       this.gridZahlungsplan.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaymentMethod,
            this.colAnzahlBuchungen,
            this.colKontoRequired,
            this.colTerminGroup,
            this.colZusatzkosten});
       this.gridZahlungsplan.GridControl=this.dGVZahlungsplan;
       this.gridZahlungsplan.Name="gridZahlungsplan";
       this.gridZahlungsplan.OptionsView.NewItemRowPosition=DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
       this.gridZahlungsplan.OptionsView.ShowGroupPanel=false;
       // 
       // colPaymentMethod
       // 
       this.colPaymentMethod.Caption="Methode";
       this.colPaymentMethod.ColumnEdit=this.repZahlMethode;
       this.colPaymentMethod.FieldName="NameDesZahlverfahrens";
       this.colPaymentMethod.Name="colPaymentMethod";
       this.colPaymentMethod.Visible=true;
       this.colPaymentMethod.VisibleIndex=0;
       this.colPaymentMethod.Width=347;
       // 
       // repZahlMethode
       // 
       this.repZahlMethode.AutoHeight=false;
       this.repZahlMethode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.repZahlMethode.Name="repZahlMethode";
       this.repZahlMethode.EditValueChanged+=new System.EventHandler(this.repZahlMethode_EditValueChanged);
       this.repZahlMethode.Validating+=new System.ComponentModel.CancelEventHandler(this.repZahlMethode_Validating);
       // 
       // colAnzahlBuchungen
       // 
       this.colAnzahlBuchungen.Caption="Anzahl Buchungen";
       this.colAnzahlBuchungen.ColumnEdit=this.repositoryItemSpinEdit1;
       this.colAnzahlBuchungen.FieldName="anzahlZahlungen";
       this.colAnzahlBuchungen.Name="colAnzahlBuchungen";
       this.colAnzahlBuchungen.Visible=true;
       this.colAnzahlBuchungen.VisibleIndex=1;
       this.colAnzahlBuchungen.Width=212;
       // 
       // repositoryItemSpinEdit1
       // 
       this.repositoryItemSpinEdit1.AutoHeight=false;
       this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
       this.repositoryItemSpinEdit1.Name="repositoryItemSpinEdit1";
       // 
       // colKontoRequired
       // 
       this.colKontoRequired.Caption="gridColumn3";
       this.colKontoRequired.ColumnEdit=this.repositoryItemCheckEdit1;
       this.colKontoRequired.FieldName="KontoRequired";
       this.colKontoRequired.Name="colKontoRequired";
       this.colKontoRequired.OptionsColumn.AllowEdit=false;
       this.colKontoRequired.OptionsColumn.ReadOnly=true;
       // 
       // repositoryItemCheckEdit1
       // 
       this.repositoryItemCheckEdit1.AutoHeight=false;
       this.repositoryItemCheckEdit1.Caption="Check";
       this.repositoryItemCheckEdit1.Name="repositoryItemCheckEdit1";
       // 
       // colTerminGroup
       // 
       this.colTerminGroup.Caption="gridColumn1";
       this.colTerminGroup.FieldName="TerminGroup";
       this.colTerminGroup.Name="colTerminGroup";
       this.colTerminGroup.OptionsColumn.AllowEdit=false;
       this.colTerminGroup.OptionsColumn.ReadOnly=true;
       // 
       // colZusatzkosten
       // 
       this.colZusatzkosten.Caption="Zusatzkosten";
       this.colZusatzkosten.ColumnEdit=this.repositoryItemCalcEdit3;
       this.colZusatzkosten.FieldName="BearbeitungskostenZahlungsmethode";
       this.colZusatzkosten.Name="colZusatzkosten";
       this.colZusatzkosten.Visible=true;
       this.colZusatzkosten.VisibleIndex=2;
       this.colZusatzkosten.Width=84;
       // 
       // repositoryItemCalcEdit3
       // 
       this.repositoryItemCalcEdit3.AutoHeight=false;
       this.repositoryItemCalcEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.repositoryItemCalcEdit3.Mask.EditMask="c";
       this.repositoryItemCalcEdit3.Mask.UseMaskAsDisplayFormat=true;
       this.repositoryItemCalcEdit3.Name="repositoryItemCalcEdit3";
       // 
       // repositoryItemSpinEdit3
       // 
       this.repositoryItemSpinEdit3.AutoHeight=false;
       this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
       this.repositoryItemSpinEdit3.Name="repositoryItemSpinEdit3";
       // 
       // layoutControlGroup4
       // 
       this.layoutControlGroup4.CustomizationFormText="layoutControlGroup4";
       this.layoutControlGroup4.EnableIndentsWithoutBorders=DevExpress.Utils.DefaultBoolean.True;
       this.layoutControlGroup4.GroupBordersVisible=false;
       this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemdGVZahlungsplan,
            this.layoutControlItemcontrolNavigator1});
       this.layoutControlGroup4.Name="layoutControlGroup4";
       this.layoutControlGroup4.Size=new System.Drawing.Size(1002, 636);
       this.layoutControlGroup4.TextVisible=false;
       // 
       // layoutControlItemdGVZahlungsplan
       // 
       this.layoutControlItemdGVZahlungsplan.Control=this.dGVZahlungsplan;
       this.layoutControlItemdGVZahlungsplan.CustomizationFormText="layoutControlItem29";
       this.layoutControlItemdGVZahlungsplan.Location=new System.Drawing.Point(0, 0);
       this.layoutControlItemdGVZahlungsplan.Name="layoutControlItemdGVZahlungsplan";
       this.layoutControlItemdGVZahlungsplan.Size=new System.Drawing.Size(982, 593);
       this.layoutControlItemdGVZahlungsplan.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemdGVZahlungsplan.TextVisible=false;
       // 
       // layoutControlItemcontrolNavigator1
       // 
       this.layoutControlItemcontrolNavigator1.Control=this.controlNavigator1;
       this.layoutControlItemcontrolNavigator1.CustomizationFormText="layoutControlItem30";
       this.layoutControlItemcontrolNavigator1.Location=new System.Drawing.Point(0, 593);
       this.layoutControlItemcontrolNavigator1.Name="layoutControlItemcontrolNavigator1";
       this.layoutControlItemcontrolNavigator1.Size=new System.Drawing.Size(982, 23);
       this.layoutControlItemcontrolNavigator1.TextSize=new System.Drawing.Size(0, 0);
       this.layoutControlItemcontrolNavigator1.TextVisible=false;
       // 
       // xtraTabOptikUndInhalt
       // 
       this.xtraTabOptikUndInhalt.Controls.Add(this.layoutControlOptik);
       this.xtraTabOptikUndInhalt.Name="xtraTabOptikUndInhalt";
       this.xtraTabOptikUndInhalt.Size=new System.Drawing.Size(1002, 636);
       toolTipTitleItem4.Text="Inhalte";
       toolTipItem4.LeftIndent=6;
       toolTipItem4.Text="Definieren Sie eine Kursbeschreibung.\r\n\r\nZudem können Sie zu jeder Kurseinheit Lerninhalte, Beschreibungen und genutzte Materialien hinterlegen, die bei der Kursplanung zugrunde gelegt werden.";
       superToolTip4.Items.Add(toolTipTitleItem4);
       superToolTip4.Items.Add(toolTipItem4);
       this.xtraTabOptikUndInhalt.SuperTip=superToolTip4;
       this.xtraTabOptikUndInhalt.Text="Inhalt und Web";
       // 
       // layoutControlOptik
       // 
       this.layoutControlOptik.Controls.Add(this.txtMasterWebinarLink);
       this.layoutControlOptik.Controls.Add(this.chkExtendedCourseDisplayWithCourseNameInWeb);
       this.layoutControlOptik.Controls.Add(this.txtShortURL);
       this.layoutControlOptik.Controls.Add(this.btnCertificate);
       this.layoutControlOptik.Controls.Add(this.btnClearMasterCourseGroup);
       this.layoutControlOptik.Controls.Add(this.txtVideoPreviewLink);
       this.layoutControlOptik.Controls.Add(this.lookUpEditMasterCourseItem);
       this.layoutControlOptik.Controls.Add(this.txtExternalBookingLink);
       this.layoutControlOptik.Controls.Add(this.chkUseExternalLinkForBooking);
       this.layoutControlOptik.Controls.Add(this.btnOpenAgendaEditor);
       this.layoutControlOptik.Controls.Add(this.txtAlternateDestinationLink);
       this.layoutControlOptik.Controls.Add(this.chkAlternativePriceInformation);
       this.layoutControlOptik.Controls.Add(this.chkPromotedExtra);
       this.layoutControlOptik.Controls.Add(this.btnSemigatorText);
       this.layoutControlOptik.Controls.Add(this.btnConfigureSurvey);
       this.layoutControlOptik.Controls.Add(this.btnEditCustomDataExtension);
       this.layoutControlOptik.Controls.Add(this.cboWebBuchungsFormularWahl);
       this.layoutControlOptik.Controls.Add(this.txtVideoLink);
       this.layoutControlOptik.Controls.Add(this.txtVideoHeadline);
       this.layoutControlOptik.Controls.Add(this.cbWebBuchungsOptionen);
       this.layoutControlOptik.Controls.Add(this.chkHasParentChildInternetRegistration);
       this.layoutControlOptik.Controls.Add(this.spinReihenfolgeKursAnsicht);
       this.layoutControlOptik.Controls.Add(this.txtKeywordsWeb);
       this.layoutControlOptik.Controls.Add(this.txtMetaTexteWeb);
       this.layoutControlOptik.Controls.Add(this.richEditControl1);
       this.layoutControlOptik.Controls.Add(this.btnEinzelstunden);
       this.layoutControlOptik.Controls.Add(this.btnOpenTextedit);
       this.layoutControlOptik.Controls.Add(this.txtAlternativePriceInformation);
       this.layoutControlOptik.Controls.Add(this.lookupeditEndpointOverbookedCourses);
       this.layoutControlOptik.Dock=System.Windows.Forms.DockStyle.Fill;
       this.layoutControlOptik.Location=new System.Drawing.Point(0, 0);
       this.layoutControlOptik.Name="layoutControlOptik";
       this.layoutControlOptik.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize=new System.Drawing.Rectangle(1291, 285, 250, 350);
       this.layoutControlOptik.Root=this.layoutControlGroup6;
       this.layoutControlOptik.Size=new System.Drawing.Size(1002, 636);
       this.layoutControlOptik.TabIndex=0;
       this.layoutControlOptik.Text="layoutControl2";
       // 
       // txtAlternativePriceInformation
       // 
       this.txtAlternativePriceInformation.Location=new System.Drawing.Point(380, 180);
       this.txtAlternativePriceInformation.MenuManager=this.barManager1;
       this.txtAlternativePriceInformation.Name="txtAlternativePriceInformation";
       this.txtAlternativePriceInformation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.txtAlternativePriceInformation.Size=new System.Drawing.Size(610, 20);
       this.txtAlternativePriceInformation.StyleController=this.layoutControlOptik;
       this.txtAlternativePriceInformation.TabIndex=57;
       this.txtAlternativePriceInformation.ToolTip="Tragen Sie hier alternative Preisinformationen ein, die nicht durch Darstellung der normalen Preisangaben erzeugt werden können. ";
       // 
       // btnEinzelstunden
       // 
       this.btnEinzelstunden.Location=new System.Drawing.Point(498, 594);
       this.btnEinzelstunden.Name="btnEinzelstunden";
       this.btnEinzelstunden.Size=new System.Drawing.Size(492, 30);
       this.btnEinzelstunden.StyleController=this.layoutControlOptik;
       toolTipTitleItem6.Text="Einzeldaten";
       toolTipItem6.LeftIndent=6;
       toolTipItem6.Text="Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie formatierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
       superToolTip6.Items.Add(toolTipTitleItem6);
       superToolTip6.Items.Add(toolTipItem6);
       this.btnEinzelstunden.SuperTip=superToolTip6;
       this.btnEinzelstunden.TabIndex=17;
       this.btnEinzelstunden.Text="Beschreibung Einzelstunden aufrufen";
       this.btnEinzelstunden.ToolTipController=this.toolTipController1;
       this.btnEinzelstunden.Click+=new System.EventHandler(this.btnEinzelstunden_Click);
       // 
       // btnOpenTextedit
       // 
       this.btnOpenTextedit.Location=new System.Drawing.Point(12, 301);
       this.btnOpenTextedit.Name="btnOpenTextedit";
       this.btnOpenTextedit.Size=new System.Drawing.Size(492, 22);
       this.btnOpenTextedit.StyleController=this.layoutControlOptik;
       toolTipTitleItem7.Text="Kursbeschreibung";
       toolTipItem7.LeftIndent=6;
       toolTipItem7.Text="Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie formatierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
       superToolTip7.Items.Add(toolTipTitleItem7);
       superToolTip7.Items.Add(toolTipItem7);
       this.btnOpenTextedit.SuperTip=superToolTip7;
       this.btnOpenTextedit.TabIndex=43;
       this.btnOpenTextedit.Text="Beschreibung bearbeiten";
       this.btnOpenTextedit.ToolTipController=this.toolTipController1;
       this.btnOpenTextedit.Click+=new System.EventHandler(this.btnOpenTextedit_Click);
       // 
       // richEditControl1
       // 
       this.richEditControl1.ActiveViewType=DevExpress.XtraRichEdit.RichEditViewType.Simple;
       this.richEditControl1.LayoutUnit=DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
       this.richEditControl1.Location=new System.Drawing.Point(12, 327);
       this.richEditControl1.MenuManager=this.barManager1;
       this.richEditControl1.Name="richEditControl1";
       this.richEditControl1.ReadOnly=true;
       this.richEditControl1.Size=new System.Drawing.Size(978, 263);
       this.richEditControl1.TabIndex=42;
       // 
       // txtMetaTexteWeb
       // 
       this.txtMetaTexteWeb.Location=new System.Drawing.Point(200, 60);
       this.txtMetaTexteWeb.Name="txtMetaTexteWeb";
       this.txtMetaTexteWeb.Size=new System.Drawing.Size(614, 20);
       this.txtMetaTexteWeb.StyleController=this.layoutControlOptik;
       this.txtMetaTexteWeb.TabIndex=44;
       // 
       // txtKeywordsWeb
       // 
       this.txtKeywordsWeb.Location=new System.Drawing.Point(200, 84);
       this.txtKeywordsWeb.Name="txtKeywordsWeb";
       this.txtKeywordsWeb.Size=new System.Drawing.Size(790, 20);
       this.txtKeywordsWeb.StyleController=this.layoutControlOptik;
       this.txtKeywordsWeb.TabIndex=45;
       // 
       // spinReihenfolgeKursAnsicht
       // 
       this.spinReihenfolgeKursAnsicht.EditValue=new decimal(new int[] {
            0,
            0,
            0,
            0});
       this.spinReihenfolgeKursAnsicht.Location=new System.Drawing.Point(200, 108);
       this.spinReihenfolgeKursAnsicht.Name="spinReihenfolgeKursAnsicht";
       this.spinReihenfolgeKursAnsicht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
       this.spinReihenfolgeKursAnsicht.Size=new System.Drawing.Size(790, 20);
       this.spinReihenfolgeKursAnsicht.StyleController=this.layoutControlOptik;
       this.spinReihenfolgeKursAnsicht.TabIndex=46;
       // 
       // chkHasParentChildInternetRegistration
       // 
       this.chkHasParentChildInternetRegistration.Location=new System.Drawing.Point(12, 228);
       this.chkHasParentChildInternetRegistration.Name="chkHasParentChildInternetRegistration";
       this.chkHasParentChildInternetRegistration.Properties.Caption="Nutze Rechungsempfänger | Teilnehmer Anmeldeformular";
       this.chkHasParentChildInternetRegistration.Size=new System.Drawing.Size(484, 19);
       this.chkHasParentChildInternetRegistration.StyleController=this.layoutControlOptik;
       this.chkHasParentChildInternetRegistration.TabIndex=47;
       // 
       // cbWebBuchungsOptionen
       // 
       this.cbWebBuchungsOptionen.Location=new System.Drawing.Point(200, 251);
       this.cbWebBuchungsOptionen.Name="cbWebBuchungsOptionen";
       this.cbWebBuchungsOptionen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.cbWebBuchungsOptionen.Size=new System.Drawing.Size(52, 20);
       this.cbWebBuchungsOptionen.StyleController=this.layoutControlOptik;
       this.cbWebBuchungsOptionen.TabIndex=48;
       // 
       // txtVideoHeadline
       // 
       this.txtVideoHeadline.Location=new System.Drawing.Point(653, 132);
       this.txtVideoHeadline.MenuManager=this.barManager1;
       this.txtVideoHeadline.Name="txtVideoHeadline";
       this.txtVideoHeadline.Size=new System.Drawing.Size(89, 20);
       this.txtVideoHeadline.StyleController=this.layoutControlOptik;
       this.txtVideoHeadline.TabIndex=49;
       // 
       // txtVideoLink
       // 
       this.txtVideoLink.Location=new System.Drawing.Point(200, 132);
       this.txtVideoLink.MenuManager=this.barManager1;
       this.txtVideoLink.Name="txtVideoLink";
       this.txtVideoLink.Size=new System.Drawing.Size(261, 20);
       this.txtVideoLink.StyleController=this.layoutControlOptik;
       this.txtVideoLink.TabIndex=50;
       // 
       // cboWebBuchungsFormularWahl
       // 
       this.cboWebBuchungsFormularWahl.Location=new System.Drawing.Point(444, 251);
       this.cboWebBuchungsFormularWahl.Name="cboWebBuchungsFormularWahl";
       this.cboWebBuchungsFormularWahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.cboWebBuchungsFormularWahl.Size=new System.Drawing.Size(52, 20);
       this.cboWebBuchungsFormularWahl.StyleController=this.layoutControlOptik;
       this.cboWebBuchungsFormularWahl.TabIndex=51;
       // 
       // btnEditCustomDataExtension
       // 
       this.btnEditCustomDataExtension.Location=new System.Drawing.Point(12, 275);
       this.btnEditCustomDataExtension.Name="btnEditCustomDataExtension";
       this.btnEditCustomDataExtension.Size=new System.Drawing.Size(305, 22);
       this.btnEditCustomDataExtension.StyleController=this.layoutControlOptik;
       this.btnEditCustomDataExtension.TabIndex=53;
       this.btnEditCustomDataExtension.Text="Zusätzlich Daten bei Kursbuchung";
       this.btnEditCustomDataExtension.Click+=new System.EventHandler(this.btnEditCustomDataExtension_Click);
       // 
       // btnConfigureSurvey
       // 
       this.btnConfigureSurvey.Location=new System.Drawing.Point(321, 275);
       this.btnConfigureSurvey.Name="btnConfigureSurvey";
       this.btnConfigureSurvey.Size=new System.Drawing.Size(669, 22);
       this.btnConfigureSurvey.StyleController=this.layoutControlOptik;
       this.btnConfigureSurvey.TabIndex=54;
       this.btnConfigureSurvey.Text="Online Umfrage konfigurieren";
       this.btnConfigureSurvey.Click+=new System.EventHandler(this.btnConfigureSurvey_Click);
       // 
       // btnSemigatorText
       // 
       this.btnSemigatorText.Location=new System.Drawing.Point(508, 301);
       this.btnSemigatorText.Name="btnSemigatorText";
       this.btnSemigatorText.Size=new System.Drawing.Size(393, 22);
       this.btnSemigatorText.StyleController=this.layoutControlOptik;
       this.btnSemigatorText.TabIndex=55;
       this.btnSemigatorText.Text="andere Beschreibung";
       this.btnSemigatorText.Click+=new System.EventHandler(this.btnSemigatorText_Click);
       // 
       // chkPromotedExtra
       // 
       this.chkPromotedExtra.Location=new System.Drawing.Point(818, 60);
       this.chkPromotedExtra.MenuManager=this.barManager1;
       this.chkPromotedExtra.Name="chkPromotedExtra";
       this.chkPromotedExtra.Properties.Caption="Promoted";
       this.chkPromotedExtra.Size=new System.Drawing.Size(172, 19);
       this.chkPromotedExtra.StyleController=this.layoutControlOptik;
       this.chkPromotedExtra.TabIndex=56;
       // 
       // chkAlternativePriceInformation
       // 
       this.chkAlternativePriceInformation.Location=new System.Drawing.Point(12, 180);
       this.chkAlternativePriceInformation.MenuManager=this.barManager1;
       this.chkAlternativePriceInformation.Name="chkAlternativePriceInformation";
       this.chkAlternativePriceInformation.Properties.Caption="nutze alternative Preisanzeige";
       this.chkAlternativePriceInformation.Size=new System.Drawing.Size(176, 19);
       this.chkAlternativePriceInformation.StyleController=this.layoutControlOptik;
       this.chkAlternativePriceInformation.TabIndex=58;
       this.chkAlternativePriceInformation.ToolTip="Kann dafür genutzt werden, um im Web eine textbasierte Preisanzeige zu verwenden.";
       // 
       // txtAlternateDestinationLink
       // 
       this.txtAlternateDestinationLink.Location=new System.Drawing.Point(200, 156);
       this.txtAlternateDestinationLink.MenuManager=this.barManager1;
       this.txtAlternateDestinationLink.Name="txtAlternateDestinationLink";
       this.txtAlternateDestinationLink.Size=new System.Drawing.Size(261, 20);
       this.txtAlternateDestinationLink.StyleController=this.layoutControlOptik;
       this.txtAlternateDestinationLink.TabIndex=59;
       this.txtAlternateDestinationLink.ToolTip="Alternativer Link, um zu einem anderen Ziel als der Detailseite des Kursangebotes zu verlinken";
       // 
       // btnOpenAgendaEditor
       // 
       this.btnOpenAgendaEditor.Location=new System.Drawing.Point(12, 594);
       this.btnOpenAgendaEditor.Name="btnOpenAgendaEditor";
       this.btnOpenAgendaEditor.Size=new System.Drawing.Size(482, 30);
       this.btnOpenAgendaEditor.StyleController=this.layoutControlOptik;
       toolTipTitleItem5.Text="Agendaeditor";
       toolTipItem5.LeftIndent=6;
       toolTipItem5.Text="Mit dieser Funktion können Sie eine Agenda der einzelnen Tage erstellen";
       superToolTip5.Items.Add(toolTipTitleItem5);
       superToolTip5.Items.Add(toolTipItem5);
       this.btnOpenAgendaEditor.SuperTip=superToolTip5;
       this.btnOpenAgendaEditor.TabIndex=60;
       this.btnOpenAgendaEditor.Text="Agenda Editor";
       this.btnOpenAgendaEditor.ToolTipController=this.toolTipController1;
       this.btnOpenAgendaEditor.Click+=new System.EventHandler(this.btnOpenAgendaEditor_Click);
       // 
       // txtExternalBookingLink
       // 
       this.txtExternalBookingLink.Location=new System.Drawing.Point(377, 204);
       this.txtExternalBookingLink.MenuManager=this.barManager1;
       this.txtExternalBookingLink.Name="txtExternalBookingLink";
       this.txtExternalBookingLink.Size=new System.Drawing.Size(613, 20);
       this.txtExternalBookingLink.StyleController=this.layoutControlOptik;
       this.txtExternalBookingLink.TabIndex=62;
       // 
       // chkUseExternalLinkForBooking
       // 
       this.chkUseExternalLinkForBooking.Location=new System.Drawing.Point(12, 204);
       this.chkUseExternalLinkForBooking.MenuManager=this.barManager1;
       this.chkUseExternalLinkForBooking.Name="chkUseExternalLinkForBooking";
       this.chkUseExternalLinkForBooking.Properties.Caption="Nutze Externen Anmeldelink";
       this.chkUseExternalLinkForBooking.Size=new System.Drawing.Size(173, 19);
       this.chkUseExternalLinkForBooking.StyleController=this.layoutControlOptik;
       this.chkUseExternalLinkForBooking.TabIndex=61;
       // 
       // lookUpEditMasterCourseItem
       // 
       this.lookUpEditMasterCourseItem.Location=new System.Drawing.Point(200, 12);
       this.lookUpEditMasterCourseItem.MenuManager=this.barManager1;
       this.lookUpEditMasterCourseItem.Name="lookUpEditMasterCourseItem";
       this.lookUpEditMasterCourseItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
       this.lookUpEditMasterCourseItem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kursname")});
       this.lookUpEditMasterCourseItem.Properties.DataSource=this.xpCollection1;
       this.lookUpEditMasterCourseItem.Properties.DisplayMember="KursBezeichung";
       this.lookUpEditMasterCourseItem.Properties.ValueMember="IDKursPool";
       this.lookUpEditMasterCourseItem.Size=new System.Drawing.Size(709, 20);
       this.lookUpEditMasterCourseItem.StyleController=this.layoutControlOptik;
       this.lookUpEditMasterCourseItem.TabIndex=63;
       this.lookUpEditMasterCourseItem.ToolTip="Mit dieser Funktion können Sie Kursarten gruppieren. Diese werden für das Web so aufbereitet, dass diese unter dem hier hinterlegten Produktennamen gefunden werden. ";
       // 
       // txtVideoPreviewLink
       // 
       this.txtVideoPreviewLink.Location=new System.Drawing.Point(934, 132);
       this.txtVideoPreviewLink.MenuManager=this.barManager1;
       this.txtVideoPreviewLink.Name="txtVideoPreviewLink";
       this.txtVideoPreviewLink.Size=new System.Drawing.Size(56, 20);
       this.txtVideoPreviewLink.StyleController=this.layoutControlOptik;
       this.txtVideoPreviewLink.TabIndex=64;
       // 
       // btnClearMasterCourseGroup
       // 
       this.btnClearMasterCourseGroup.Location=new System.Drawing.Point(913, 12);
       this.btnClearMasterCourseGroup.Name="btnClearMasterCourseGroup";
       this.btnClearMasterCourseGroup.Size=new System.Drawing.Size(77, 22);
       this.btnClearMasterCourseGroup.StyleController=this.layoutControlOptik;
       this.btnClearMasterCourseGroup.TabIndex=65;
       this.btnClearMasterCourseGroup.Text="Clear";
       this.btnClearMasterCourseGroup.Click+=new System.EventHandler(this.btnClearMasterCourseGroup_Click);
       // 
       // btnCertificate
       // 
       this.btnCertificate.Location=new System.Drawing.Point(905, 301);
       this.btnCertificate.Name="btnCertificate";
       this.btnCertificate.Size=new System.Drawing.Size(85, 22);
       this.btnCertificate.StyleController=this.layoutControlOptik;
       this.btnCertificate.TabIndex=66;
       this.btnCertificate.Text="Zertifikatstexte";
       this.btnCertificate.Click+=new System.EventHandler(this.BtnCertificate_Click);
       // 
       // txtShortURL
       // 
       this.txtShortURL.Location=new System.Drawing.Point(200, 36);
       this.txtShortURL.MenuManager=this.barManager1;
       this.txtShortURL.Name="txtShortURL";
       this.txtShortURL.Size=new System.Drawing.Size(709, 20);
       this.txtShortURL.StyleController=this.layoutControlOptik;
       this.txtShortURL.TabIndex=67;
       // 
       // chkExtendedCourseDisplayWithCourseNameInWeb
       // 
       this.chkExtendedCourseDisplayWithCourseNameInWeb.Location=new System.Drawing.Point(500, 228);
       this.chkExtendedCourseDisplayWithCourseNameInWeb.MenuManager=this.barManager1;
       this.chkExtendedCourseDisplayWithCourseNameInWeb.Name="chkExtendedCourseDisplayWithCourseNameInWeb";
       this.chkExtendedCourseDisplayWithCourseNameInWeb.Properties.Caption="Erweitert die Kursliste im Web um Namen des Kurses";
       this.chkExtendedCourseDisplayWithCourseNameInWeb.Size=new System.Drawing.Size(490, 19);
       this.chkExtendedCourseDisplayWithCourseNameInWeb.StyleController=this.layoutControlOptik;
       this.chkExtendedCourseDisplayWithCourseNameInWeb.TabIndex=68;
       // 
       // txtMasterWebinarLink
       // 
       this.txtMasterWebinarLink.Location=new System.Drawing.Point(653, 156);
       this.txtMasterWebinarLink.MenuManager=this.barManager1;
       this.txtMasterWebinarLink.Name="txtMasterWebinarLink";
       this.txtMasterWebinarLink.Size=new System.Drawing.Size(337, 20);
       this.txtMasterWebinarLink.StyleController=this.layoutControlOptik;
       this.txtMasterWebinarLink.TabIndex=69;
       // 
       // lookupeditEndpointOverbookedCourses
       // 
       this.lookupeditEndpointOverbookedCourses.Location=new System.Drawing.Point(688, 251);
     }

   }
}
