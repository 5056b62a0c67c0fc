/*
 * Configures the course-definition editors on layoutControlKursdefinition: positions, captions,
 * tooltips, spin limits, lookups over xpCollection1 and available products, and event handlers.
 * Every referenced control must already exist, since this only assigns properties.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Xpo.DB;

namespace MITETOR
{
    public partial class frmKursStore : XtraForm
    {
        #region Wir beginnen mit der Initialisierung (InitializeComponent)
        /// <summary>
        /// Spin defaults and limits set here: txtKursDuration starts at 45 within 1 to 1440, and
        /// txtKursWiederholung and txtLessonsPerDay start at 10 within 1 to 365.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemPausenzeiten = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKursStore));

            // chkCourseAndUnscheduledCourseSameTime
            this.chkCourseAndUnscheduledCourseSameTime.Properties.Caption = "Auch als Inhouse (Spontan Kurs)";
            this.chkCourseAndUnscheduledCourseSameTime.Size = new System.Drawing.Size(339, 19);
            this.chkCourseAndUnscheduledCourseSameTime.StyleController = this.layoutControlKursdefinition;
            this.chkCourseAndUnscheduledCourseSameTime.TabIndex = 160;

            // chkInnerCourseGrouping
            this.chkInnerCourseGrouping.Location = new System.Drawing.Point(420, 473);
            this.chkInnerCourseGrouping.MenuManager = this.barManager1;
            this.chkInnerCourseGrouping.Name = "chkInnerCourseGrouping";
            this.chkInnerCourseGrouping.Properties.Caption = "Nutze Kursabschnitte";
            this.chkInnerCourseGrouping.Size = new System.Drawing.Size(529, 19);
            this.chkInnerCourseGrouping.StyleController = this.layoutControlKursdefinition;
            this.chkInnerCourseGrouping.TabIndex = 159;

            // textEdit1
            this.textEdit1.Location = new System.Drawing.Point(631, 496);
            this.textEdit1.MenuManager = this.barManager1;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(318, 20);
            this.textEdit1.StyleController = this.layoutControlKursdefinition;
            this.textEdit1.TabIndex = 158;

            // lookUpEditPrinzip
            this.lookUpEditPrinzip.Location = new System.Drawing.Point(631, 357);
            this.lookUpEditPrinzip.MenuManager = this.barManager1;
            this.lookUpEditPrinzip.Name = "lookUpEditPrinzip";
            this.lookUpEditPrinzip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPrinzip.Properties.NullText = "";
            this.lookUpEditPrinzip.Size = new System.Drawing.Size(317, 20);
            this.lookUpEditPrinzip.StyleController = this.layoutControlKursdefinition;
            this.lookUpEditPrinzip.TabIndex = 157;

            // btnAddProductsTo
            this.btnAddProductsTo.Location = new System.Drawing.Point(865, 477);
            this.btnAddProductsTo.Name = "btnAddProductsTo";
            this.btnAddProductsTo.Size = new System.Drawing.Size(72, 22);
            this.btnAddProductsTo.StyleController = this.layoutControlKursdefinition;
            this.btnAddProductsTo.TabIndex = 156;
            this.btnAddProductsTo.Text = "Hinzufügen";
            this.btnAddProductsTo.Click += new System.EventHandler(this.btnAddProductsTo_Click);

            // lookUpEditWebResourcesAdvices
            this.lookUpEditWebResourcesAdvices.Location = new System.Drawing.Point(643, 477);
            this.lookUpEditWebResourcesAdvices.MenuManager = this.barManager1;
            this.lookUpEditWebResourcesAdvices.Name = "lookUpEditWebResourcesAdvices";
            this.lookUpEditWebResourcesAdvices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWebResourcesAdvices.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProductName", "Name"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InternalShortCode", "Kürzel"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Categories", "Kategorie"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VideoLength", "Länge")});
            this.lookUpEditWebResourcesAdvices.Properties.DataSource = this.xpCollectionProducts;
            this.lookUpEditWebResourcesAdvices.Properties.DisplayMember = "ProductName";
            this.lookUpEditWebResourcesAdvices.Properties.ValueMember = "ID";
            this.lookUpEditWebResourcesAdvices.Size = new System.Drawing.Size(218, 20);
            this.lookUpEditWebResourcesAdvices.StyleController = this.layoutControlKursdefinition;
            this.lookUpEditWebResourcesAdvices.TabIndex = 155;

            // xpCollectionProducts
            this.xpCollectionProducts.CriteriaString = "[Available] = True";
            this.xpCollectionProducts.ObjectType = typeof(K3Daten.tblProducts);

            // checkedListBoxControlProductsAdvices
            this.checkedListBoxControlProductsAdvices.Location = new System.Drawing.Point(432, 503);
            this.checkedListBoxControlProductsAdvices.Name = "checkedListBoxControlProductsAdvices";
            this.checkedListBoxControlProductsAdvices.Size = new System.Drawing.Size(505, 54);
            this.checkedListBoxControlProductsAdvices.StyleController = this.layoutControlKursdefinition;
            this.checkedListBoxControlProductsAdvices.TabIndex = 154;

            // btnAddKursempfehlung
            this.btnAddKursempfehlung.Location = new System.Drawing.Point(865, 477);
            this.btnAddKursempfehlung.Name = "btnAddKursempfehlung";
            this.btnAddKursempfehlung.Size = new System.Drawing.Size(72, 22);
            this.btnAddKursempfehlung.StyleController = this.layoutControlKursdefinition;
            this.btnAddKursempfehlung.TabIndex = 153;
            this.btnAddKursempfehlung.Text = "Hinzufügen";
            this.btnAddKursempfehlung.Click += new System.EventHandler(this.btnAddKursempfehlung_Click);

            // lookUpEditCourseAdvices
            this.lookUpEditCourseAdvices.Location = new System.Drawing.Point(643, 477);
            this.lookUpEditCourseAdvices.MenuManager = this.barManager1;
            this.lookUpEditCourseAdvices.Name = "lookUpEditCourseAdvices";
            this.lookUpEditCourseAdvices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCourseAdvices.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDKursPool", "ID Kurs Pool", 68, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kurs Bezeichung", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursShort", "Kurs Short", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursgruppe", "Kursgruppe", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseCategory", "Course Category", 92, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseGroupingDetail", "Course Grouping Detail", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditCourseAdvices.Properties.DataSource = this.xpCollection1;
            this.lookUpEditCourseAdvices.Properties.DisplayMember = "KursBezeichung";
            this.lookUpEditCourseAdvices.Properties.ValueMember = "IDKursPool";
            this.lookUpEditCourseAdvices.Size = new System.Drawing.Size(218, 20);
            this.lookUpEditCourseAdvices.StyleController = this.layoutControlKursdefinition;
            this.lookUpEditCourseAdvices.TabIndex = 152;

            // checkedListBoxControlKurseProductAdvices
            this.checkedListBoxControlKurseProductAdvices.Location = new System.Drawing.Point(432, 503);
            this.checkedListBoxControlKurseProductAdvices.Name = "checkedListBoxControlKurseProductAdvices";
            this.checkedListBoxControlKurseProductAdvices.Size = new System.Drawing.Size(505, 54);
            this.checkedListBoxControlKurseProductAdvices.StyleController = this.layoutControlKursdefinition;
            this.checkedListBoxControlKurseProductAdvices.TabIndex = 151;

            // chkIsWebinar
            this.chkIsWebinar.Location = new System.Drawing.Point(775, 177);
            this.chkIsWebinar.MenuManager = this.barManager1;
            this.chkIsWebinar.Name = "chkIsWebinar";
            this.chkIsWebinar.Properties.Caption = "ist Webinar";
            this.chkIsWebinar.Size = new System.Drawing.Size(82, 19);
            this.chkIsWebinar.StyleController = this.layoutControlKursdefinition;
            this.chkIsWebinar.TabIndex = 150;

            // openUnitLengthEditor
            this.openUnitLengthEditor.Location = new System.Drawing.Point(389, 89);
            this.openUnitLengthEditor.Name = "openUnitLengthEditor";
            this.openUnitLengthEditor.Size = new System.Drawing.Size(26, 13);
            this.openUnitLengthEditor.StyleController = this.layoutControlKursdefinition;
            this.openUnitLengthEditor.TabIndex = 149;
            this.openUnitLengthEditor.Text = ". . .";
            this.openUnitLengthEditor.Click += new System.EventHandler(this.openUnitLengthEditor_Click);

            // chkSpecialOneDayEvent
            this.chkSpecialOneDayEvent.Location = new System.Drawing.Point(13, 113);
            this.chkSpecialOneDayEvent.MenuManager = this.barManager1;
            this.chkSpecialOneDayEvent.Name = "chkSpecialOneDayEvent";
            this.chkSpecialOneDayEvent.Properties.Caption = "Spezieller Ein-Tages-Event";
            this.chkSpecialOneDayEvent.Size = new System.Drawing.Size(402, 19);
            this.chkSpecialOneDayEvent.StyleController = this.layoutControlKursdefinition;
            this.chkSpecialOneDayEvent.TabIndex = 148;
            this.chkSpecialOneDayEvent.ToolTip = resources.GetString("chkSpecialOneDayEvent.ToolTip");

            // chkIsScholarCourse
            this.chkIsScholarCourse.AutoSizeInLayoutControl = true;
            this.chkIsScholarCourse.Location = new System.Drawing.Point(861, 177);
            this.chkIsScholarCourse.MenuManager = this.barManager1;
            this.chkIsScholarCourse.Name = "chkIsScholarCourse";
            this.chkIsScholarCourse.Properties.Caption = "ist Schulstunde";
            this.chkIsScholarCourse.Size = new System.Drawing.Size(100, 19);
            this.chkIsScholarCourse.StyleController = this.layoutControlKursdefinition;
            this.chkIsScholarCourse.TabIndex = 147;
            this.chkIsScholarCourse.ToolTip = "Mit dieser Option definieren Sie die Konfiguration für Schulstunden. Diese werden " +
    "nicht unter den planbaren Kursen angezeigt!";

            // txtPausenZeiten
            this.txtPausenZeiten.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPausenZeiten.Location = new System.Drawing.Point(13, 232);
            this.txtPausenZeiten.MenuManager = this.barManager1;
            this.txtPausenZeiten.Name = "txtPausenZeiten";
            this.txtPausenZeiten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPausenZeiten.Size = new System.Drawing.Size(402, 20);
            this.txtPausenZeiten.StyleController = this.layoutControlKursdefinition;
            this.txtPausenZeiten.TabIndex = 145;
            this.txtPausenZeiten.ToolTip = "Diese Option dient dazu die Netto Unterrichtszeit des Kurses genauer berechnen zu" +
    " können.";

            // txtEWVAlternateProductID
            this.txtEWVAlternateProductID.Location = new System.Drawing.Point(631, 410);
            this.txtEWVAlternateProductID.MenuManager = this.barManager1;
            this.txtEWVAlternateProductID.Name = "txtEWVAlternateProductID";
            this.txtEWVAlternateProductID.Size = new System.Drawing.Size(433, 20);
            this.txtEWVAlternateProductID.StyleController = this.layoutControlKursdefinition;
            this.txtEWVAlternateProductID.TabIndex = 144;

            // chkUseBildungsgutschein
            this.chkUseBildungsgutschein.Location = new System.Drawing.Point(420, 370);
            this.chkUseBildungsgutschein.Name = "chkUseBildungsgutschein";
            this.chkUseBildungsgutschein.Properties.Caption = "Bildungsgutschein ist möglich";
            this.chkUseBildungsgutschein.Size = new System.Drawing.Size(580, 19);
            this.chkUseBildungsgutschein.StyleController = this.layoutControlKursdefinition;
            this.chkUseBildungsgutschein.TabIndex = 143;
            this.chkUseBildungsgutschein.ToolTip = "derzeit nur für die reine Informationsweitergabe gedacht - keine Prozessintegratio" +
    "n";

            // txtUnderTitel
            this.txtUnderTitel.Location = new System.Drawing.Point(13, 312);
            this.txtUnderTitel.MenuManager = this.barManager1;
            this.txtUnderTitel.Name = "txtUnderTitel";
            this.txtUnderTitel.Size = new System.Drawing.Size(402, 20);
            this.txtUnderTitel.StyleController = this.layoutControlKursdefinition;
            this.txtUnderTitel.TabIndex = 142;

            // listBoxControlPredecessors
            this.listBoxControlPredecessors.ContextMenuStrip = this.contextMenuStripPredecessorsRemove;
            this.listBoxControlPredecessors.Location = new System.Drawing.Point(420, 489);
            this.listBoxControlPredecessors.Name = "listBoxControlPredecessors";
            this.listBoxControlPredecessors.Size = new System.Drawing.Size(529, 10);
            this.listBoxControlPredecessors.StyleController = this.layoutControlKursdefinition;
            this.listBoxControlPredecessors.TabIndex = 141;

            // contextMenuStripPredecessorsRemove
            this.contextMenuStripPredecessorsRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRemovePredecessor});
            this.contextMenuStripPredecessorsRemove.Name = "contextMenuStripPredecessorsRemove";
            this.contextMenuStripPredecessorsRemove.Size = new System.Drawing.Size(126, 26);

            // toolStripMenuItemRemovePredecessor
            this.toolStripMenuItemRemovePredecessor.Name = "toolStripMenuItemRemovePredecessor";
            this.toolStripMenuItemRemovePredecessor.Size = new System.Drawing.Size(125, 22);
            this.toolStripMenuItemRemovePredecessor.Text = "Entfernen";

            // btnAddPredecessor
            this.btnAddPredecessor.Location = new System.Drawing.Point(420, 463);
            this.btnAddPredecessor.Name = "btnAddPredecessor";
            this.btnAddPredecessor.Size = new System.Drawing.Size(529, 22);
            this.btnAddPredecessor.StyleController = this.layoutControlKursdefinition;
            this.btnAddPredecessor.TabIndex = 140;
            this.btnAddPredecessor.Text = "Hinzufügen";
            this.btnAddPredecessor.Click += new System.EventHandler(this.btnAddPredecessor_Click);

            // lookUpEditPredecessors
            this.lookUpEditPredecessors.Location = new System.Drawing.Point(631, 439);
            this.lookUpEditPredecessors.MenuManager = this.barManager1;
            this.lookUpEditPredecessors.Name = "lookUpEditPredecessors";
            this.lookUpEditPredecessors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPredecessors.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IDKursPool", "ID Kurs Pool", 68, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursBezeichung", "Kurs Bezeichung", 200, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("KursShort", "Kurs Short", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kursgruppe", "Kursgruppe", 65, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseCategory", "Course Category", 92, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CourseGroupingDetail", "Course Grouping Detail", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookUpEditPredecessors.Properties.DataSource = this.xpCollection1;
            this.lookUpEditPredecessors.Properties.DisplayMember = "KursBezeichung";
            this.lookUpEditPredecessors.Properties.ValueMember = "IDKursPool";
            this.lookUpEditPredecessors.Size = new System.Drawing.Size(318, 20);
            this.lookUpEditPredecessors.StyleController = this.layoutControlKursdefinition;
            this.lookUpEditPredecessors.TabIndex = 139;

            // spinMinTeamTN
            this.spinMinTeamTN.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinTeamTN.Location = new System.Drawing.Point(681, 148);
            this.spinMinTeamTN.MenuManager = this.barManager1;
            this.spinMinTeamTN.Name = "spinMinTeamTN";
            this.spinMinTeamTN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinTeamTN.Size = new System.Drawing.Size(132, 20);
            this.spinMinTeamTN.StyleController = this.layoutControlKursdefinition;
            this.spinMinTeamTN.TabIndex = 137;

            // spinMaxTeamTN
            this.spinMaxTeamTN.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMaxTeamTN.Location = new System.Drawing.Point(817, 148);
            this.spinMaxTeamTN.MenuManager = this.barManager1;
            this.spinMaxTeamTN.Name = "spinMaxTeamTN";
            this.spinMaxTeamTN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMaxTeamTN.Size = new System.Drawing.Size(139, 20);
            this.spinMaxTeamTN.StyleController = this.layoutControlKursdefinition;
            this.spinMaxTeamTN.TabIndex = 136;

            // chkUseTeamdata
            this.chkUseTeamdata.Location = new System.Drawing.Point(681, 109);
            this.chkUseTeamdata.MenuManager = this.barManager1;
            this.chkUseTeamdata.Name = "chkUseTeamdata";
            this.chkUseTeamdata.Properties.Caption = "nutze Teamgröße";
            this.chkUseTeamdata.Size = new System.Drawing.Size(275, 19);
            this.chkUseTeamdata.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem1.Text = "Teamgröße";
            toolTipItem1.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkUseTeamdata.SuperTip = superToolTip1;
            this.chkUseTeamdata.TabIndex = 135;

            // txtLessonsPerDay
            this.txtLessonsPerDay.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtLessonsPerDay.Location = new System.Drawing.Point(13, 192);
            this.txtLessonsPerDay.Name = "txtLessonsPerDay";
            this.txtLessonsPerDay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLessonsPerDay.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLessonsPerDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtLessonsPerDay.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtLessonsPerDay.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtLessonsPerDay.Size = new System.Drawing.Size(402, 20);
            this.txtLessonsPerDay.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem2.Text = "Abweichende Unterrichtseinheiten je Tag";
            superToolTip2.Items.Add(toolTipTitleItem2);
            toolTipItemPausenzeiten.LeftIndent = 6;
            toolTipItemPausenzeiten.Text = "Dieses Feld kann unter Umständen zur Berechnung von UEs genutzt werden.";
            superToolTip2.Items.Add(toolTipItemPausenzeiten);
            this.txtLessonsPerDay.SuperTip = superToolTip2;
            this.txtLessonsPerDay.TabIndex = 134;

            // cboIntegrationskursAbschnitt
            this.cboIntegrationskursAbschnitt.Location = new System.Drawing.Point(631, 405);
            this.cboIntegrationskursAbschnitt.MenuManager = this.barManager1;
            this.cboIntegrationskursAbschnitt.Name = "cboIntegrationskursAbschnitt";
            this.cboIntegrationskursAbschnitt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIntegrationskursAbschnitt.Size = new System.Drawing.Size(317, 20);
            this.cboIntegrationskursAbschnitt.StyleController = this.layoutControlKursdefinition;
            this.cboIntegrationskursAbschnitt.TabIndex = 133;

            // cboIntegrationskursArt
            this.cboIntegrationskursArt.Location = new System.Drawing.Point(631, 381);
            this.cboIntegrationskursArt.MenuManager = this.barManager1;
            this.cboIntegrationskursArt.Name = "cboIntegrationskursArt";
            this.cboIntegrationskursArt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIntegrationskursArt.Size = new System.Drawing.Size(317, 20);
            this.cboIntegrationskursArt.StyleController = this.layoutControlKursdefinition;
            this.cboIntegrationskursArt.TabIndex = 132;

            // btnHeaderImage
            this.btnHeaderImage.Location = new System.Drawing.Point(104, 638);
            this.btnHeaderImage.Name = "btnHeaderImage";
            this.btnHeaderImage.Size = new System.Drawing.Size(240, 22);
            this.btnHeaderImage.StyleController = this.layoutControlKursdefinition;
            this.btnHeaderImage.TabIndex = 131;
            this.btnHeaderImage.Text = "Header Bild hinterlegen";
            this.btnHeaderImage.Click += new System.EventHandler(this.btnHeaderImage_Click);

            // picHeaderIcon
            this.picHeaderIcon.Cursor = System.Windows.Forms.Cursors.Default;
            this.picHeaderIcon.Location = new System.Drawing.Point(104, 558);
            this.picHeaderIcon.MenuManager = this.barManager1;
            this.picHeaderIcon.Name = "picHeaderIcon";
            this.picHeaderIcon.Size = new System.Drawing.Size(240, 76);
            this.picHeaderIcon.StyleController = this.layoutControlKursdefinition;
            this.picHeaderIcon.TabIndex = 130;

            // spinEditAnmeldeschluss
            this.spinEditAnmeldeschluss.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditAnmeldeschluss.Location = new System.Drawing.Point(643, 263);
            this.spinEditAnmeldeschluss.MenuManager = this.barManager1;
            this.spinEditAnmeldeschluss.Name = "spinEditAnmeldeschluss";
            this.spinEditAnmeldeschluss.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditAnmeldeschluss.Properties.Mask.EditMask = "n0";
            this.spinEditAnmeldeschluss.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditAnmeldeschluss.Size = new System.Drawing.Size(318, 20);
            this.spinEditAnmeldeschluss.StyleController = this.layoutControlKursdefinition;
            this.spinEditAnmeldeschluss.TabIndex = 129;

            // txtTextbaustein4
            this.txtTextbaustein4.Location = new System.Drawing.Point(14, 533);
            this.txtTextbaustein4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein4.Name = "txtTextbaustein4";
            this.txtTextbaustein4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein4.Size = new System.Drawing.Size(400, 20);
            this.txtTextbaustein4.StyleController = this.layoutControlKursdefinition;
            this.txtTextbaustein4.TabIndex = 128;

            // txtTextbaustein3
            this.txtTextbaustein3.Location = new System.Drawing.Point(14, 493);
            this.txtTextbaustein3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein3.Name = "txtTextbaustein3";
            this.txtTextbaustein3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein3.Size = new System.Drawing.Size(400, 20);
            this.txtTextbaustein3.StyleController = this.layoutControlKursdefinition;
            this.txtTextbaustein3.TabIndex = 128;

            // txtTextbaustein2
            this.txtTextbaustein2.Location = new System.Drawing.Point(14, 453);
            this.txtTextbaustein2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein2.Name = "txtTextbaustein2";
            this.txtTextbaustein2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein2.Size = new System.Drawing.Size(400, 20);
            this.txtTextbaustein2.StyleController = this.layoutControlKursdefinition;
            this.txtTextbaustein2.TabIndex = 127;

            // txtTextbaustein1
            this.txtTextbaustein1.Location = new System.Drawing.Point(14, 413);
            this.txtTextbaustein1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTextbaustein1.Name = "txtTextbaustein1";
            this.txtTextbaustein1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTextbaustein1.Size = new System.Drawing.Size(400, 20);
            this.txtTextbaustein1.StyleController = this.layoutControlKursdefinition;
            this.txtTextbaustein1.TabIndex = 126;

            // txtCreditPoints
            this.txtCreditPoints.Location = new System.Drawing.Point(631, 346);
            this.txtCreditPoints.Name = "txtCreditPoints";
            this.txtCreditPoints.Size = new System.Drawing.Size(369, 20);
            this.txtCreditPoints.StyleController = this.layoutControlKursdefinition;
            this.txtCreditPoints.TabIndex = 125;

            // spinAddPersons
            this.spinAddPersons.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAddPersons.Location = new System.Drawing.Point(631, 386);
            this.spinAddPersons.Name = "spinAddPersons";
            this.spinAddPersons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinAddPersons.Size = new System.Drawing.Size(433, 20);
            this.spinAddPersons.StyleController = this.layoutControlKursdefinition;
            this.spinAddPersons.TabIndex = 123;

            // chkIsGroupable
            this.chkIsGroupable.Location = new System.Drawing.Point(670, 177);
            this.chkIsGroupable.Name = "chkIsGroupable";
            this.chkIsGroupable.Properties.Caption = "ist Gruppierbar";
            this.chkIsGroupable.Size = new System.Drawing.Size(101, 19);
            this.chkIsGroupable.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem3.Text = "Kursgruppenbildung | Module";
            superToolTip3.Items.Add(toolTipTitleItem3);
            toolTipItem7.LeftIndent = 6;
            superToolTip3.Items.Add(toolTipItem7);
            this.chkIsGroupable.SuperTip = superToolTip3;
            this.chkIsGroupable.TabIndex = 122;

            // chkIsVerlaengerbar
            this.chkIsVerlaengerbar.Location = new System.Drawing.Point(432, 177);
            this.chkIsVerlaengerbar.Name = "chkIsVerlaengerbar";
            this.chkIsVerlaengerbar.Properties.Caption = "Kursverlängerung möglich";
            this.chkIsVerlaengerbar.Size = new System.Drawing.Size(234, 19);
            this.chkIsVerlaengerbar.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem4.Text = "Kursverlängerung";
            superToolTip4.Items.Add(toolTipTitleItem4);
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipItem8);
            this.chkIsVerlaengerbar.SuperTip = superToolTip4;
            this.chkIsVerlaengerbar.TabIndex = 120;
            this.chkIsVerlaengerbar.ToolTipController = this.toolTipController1;

            // chkSpontanBu
            this.chkSpontanBu.Location = new System.Drawing.Point(432, 153);
            this.chkSpontanBu.Name = "chkSpontanBu";
            this.chkSpontanBu.Properties.Caption = "Fähigkeit zur Buchung von Einzelterminen";
            this.chkSpontanBu.Size = new System.Drawing.Size(240, 19);
            this.chkSpontanBu.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem10.Text = "Spontanbuchung";
            toolTipItem10.LeftIndent = 6;
            superToolTip5.Items.Add(toolTipTitleItem10);
            superToolTip5.Items.Add(toolTipItem10);
            this.chkSpontanBu.SuperTip = superToolTip5;
            this.chkSpontanBu.TabIndex = 119;
            this.chkSpontanBu.ToolTipController = this.toolTipController1;

            // memoTextReportBaustein
            this.memoTextReportBaustein.Location = new System.Drawing.Point(14, 373);
            this.memoTextReportBaustein.Name = "memoTextReportBaustein";
            this.memoTextReportBaustein.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoTextReportBaustein.Size = new System.Drawing.Size(400, 20);
            this.memoTextReportBaustein.StyleController = this.layoutControlKursdefinition;
            this.memoTextReportBaustein.TabIndex = 117;

            // btnVeranstalterEintragen
            this.btnVeranstalterEintragen.Location = new System.Drawing.Point(872, 328);
            this.btnVeranstalterEintragen.Name = "btnVeranstalterEintragen";
            this.btnVeranstalterEintragen.Size = new System.Drawing.Size(76, 22);
            this.btnVeranstalterEintragen.StyleController = this.layoutControlKursdefinition;
            this.btnVeranstalterEintragen.TabIndex = 116;
            this.btnVeranstalterEintragen.Text = "LÖSCHEN";
            this.btnVeranstalterEintragen.Click += new System.EventHandler(this.btnVeranstalterEintragen_Click);

            // btnSelectPic
            this.btnSelectPic.Location = new System.Drawing.Point(13, 638);
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Size = new System.Drawing.Size(87, 22);
            this.btnSelectPic.StyleController = this.layoutControlKursdefinition;
            this.btnSelectPic.TabIndex = 41;
            this.btnSelectPic.Text = "Bild auswählen";
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);

            // pictureKursICon
            this.pictureKursICon.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureKursICon.Location = new System.Drawing.Point(13, 558);
            this.pictureKursICon.Name = "pictureKursICon";
            this.pictureKursICon.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureKursICon.Size = new System.Drawing.Size(86, 76);
            this.pictureKursICon.StyleController = this.layoutControlKursdefinition;
            this.pictureKursICon.TabIndex = 40;

            // txtKursWiederholung
            this.txtKursWiederholung.EditValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.txtKursWiederholung.Location = new System.Drawing.Point(13, 49);
            this.txtKursWiederholung.Name = "txtKursWiederholung";
            this.txtKursWiederholung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKursWiederholung.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtKursWiederholung.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtKursWiederholung.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.txtKursWiederholung.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtKursWiederholung.Size = new System.Drawing.Size(402, 20);
            this.txtKursWiederholung.StyleController = this.layoutControlKursdefinition;
            this.txtKursWiederholung.TabIndex = 3;
            this.txtKursWiederholung.EditValueChanged += new System.EventHandler(this.txtKursWiederholung_EditValueChanged);

            // spinZertifikatAnzahl
            this.spinZertifikatAnzahl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinZertifikatAnzahl.Location = new System.Drawing.Point(631, 322);
            this.spinZertifikatAnzahl.Name = "spinZertifikatAnzahl";
            this.spinZertifikatAnzahl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinZertifikatAnzahl.Size = new System.Drawing.Size(369, 20);
            this.spinZertifikatAnzahl.StyleController = this.layoutControlKursdefinition;
            this.spinZertifikatAnzahl.TabIndex = 39;

            // txtKursDuration
            this.txtKursDuration.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.txtKursDuration.Location = new System.Drawing.Point(13, 89);
            this.txtKursDuration.Name = "txtKursDuration";
            this.txtKursDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKursDuration.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtKursDuration.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.txtKursDuration.Properties.MaxValue = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.txtKursDuration.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtKursDuration.Size = new System.Drawing.Size(372, 20);
            this.txtKursDuration.StyleController = this.layoutControlKursdefinition;
            this.txtKursDuration.TabIndex = 4;

            // chkMonitorForCertificate
            this.chkMonitorForCertificate.Location = new System.Drawing.Point(420, 299);
            this.chkMonitorForCertificate.Name = "chkMonitorForCertificate";
            this.chkMonitorForCertificate.Properties.Caption = "Zertifikats Überwachung";
            this.chkMonitorForCertificate.Size = new System.Drawing.Size(580, 19);
            this.chkMonitorForCertificate.StyleController = this.layoutControlKursdefinition;
            this.chkMonitorForCertificate.TabIndex = 38;
            this.chkMonitorForCertificate.CheckedChanged += new System.EventHandler(this.chkMonitorForCertificate_CheckedChanged_1);

            // chkTeilnehmerUnlimited
            this.chkTeilnehmerUnlimited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTeilnehmerUnlimited.Location = new System.Drawing.Point(432, 84);
            this.chkTeilnehmerUnlimited.Name = "chkTeilnehmerUnlimited";
            this.chkTeilnehmerUnlimited.Properties.Caption = "keine Teilnehmerbegrenzung";
            this.chkTeilnehmerUnlimited.Size = new System.Drawing.Size(240, 19);
            this.chkTeilnehmerUnlimited.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem14.Text = "keine Teilnehmerbegrenzung";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Dies umgeht die Prüfung, ob der Kurs voll ist.\r\n\r\n";
            superToolTip7.Items.Add(toolTipTitleItem14);
            superToolTip7.Items.Add(toolTipItem14);
            this.chkTeilnehmerUnlimited.SuperTip = superToolTip7;
            this.chkTeilnehmerUnlimited.TabIndex = 10;
            this.chkTeilnehmerUnlimited.ToolTipController = this.toolTipController1;
            this.chkTeilnehmerUnlimited.CheckedChanged += new System.EventHandler(this.chkTeilnehmerUnlimited_CheckedChanged);

            // txtMaxTeilnehmer
            this.txtMaxTeilnehmer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMaxTeilnehmer.Location = new System.Drawing.Point(674, 60);
            this.txtMaxTeilnehmer.Name = "txtMaxTeilnehmer";
            this.txtMaxTeilnehmer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMaxTeilnehmer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMaxTeilnehmer.Properties.Mask.EditMask = "n0";
            this.txtMaxTeilnehmer.Size = new System.Drawing.Size(287, 20);
            this.txtMaxTeilnehmer.StyleController = this.layoutControlKursdefinition;
            this.txtMaxTeilnehmer.TabIndex = 11;
            this.txtMaxTeilnehmer.ToolTipController = this.toolTipController1;

            // leVeranstalter
            this.leVeranstalter.Location = new System.Drawing.Point(631, 328);
            this.leVeranstalter.Name = "leVeranstalter";
            this.leVeranstalter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leVeranstalter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default)});
            this.leVeranstalter.Properties.DisplayMember = "DisplayName";
            this.leVeranstalter.Properties.ValueMember = "TNID";
            this.leVeranstalter.Size = new System.Drawing.Size(237, 20);
            this.leVeranstalter.StyleController = this.layoutControlKursdefinition;
            this.leVeranstalter.TabIndex = 115;

            // txtMinTeilnehmer
            this.txtMinTeilnehmer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMinTeilnehmer.Location = new System.Drawing.Point(432, 60);
            this.txtMinTeilnehmer.MinimumSize = new System.Drawing.Size(50, 0);
            this.txtMinTeilnehmer.Name = "txtMinTeilnehmer";
            this.txtMinTeilnehmer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtMinTeilnehmer.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMinTeilnehmer.Properties.Mask.EditMask = "n0";
            this.txtMinTeilnehmer.Size = new System.Drawing.Size(238, 20);
            this.txtMinTeilnehmer.StyleController = this.layoutControlKursdefinition;
            this.txtMinTeilnehmer.TabIndex = 9;
            this.txtMinTeilnehmer.ToolTipController = this.toolTipController1;

            // chkPatialBooking
            this.chkPatialBooking.Location = new System.Drawing.Point(432, 130);
            this.chkPatialBooking.Name = "chkPatialBooking";
            this.chkPatialBooking.Properties.Caption = "Teilbuchung möglich";
            this.chkPatialBooking.Size = new System.Drawing.Size(240, 19);
            this.chkPatialBooking.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem17.Text = "Teilbuchung möglich";
            superToolTip8.Items.Add(toolTipTitleItem17);
            toolTipItem17.LeftIndent = 6;
            superToolTip8.Items.Add(toolTipItem17);
            this.chkPatialBooking.SuperTip = superToolTip8;
            this.chkPatialBooking.TabIndex = 13;

            // chkAuthorisationNeeded
            this.chkAuthorisationNeeded.Location = new System.Drawing.Point(432, 107);
            this.chkAuthorisationNeeded.Name = "chkAuthorisationNeeded";
            this.chkAuthorisationNeeded.Properties.Caption = "Anmeldung erforderlich";
            this.chkAuthorisationNeeded.Size = new System.Drawing.Size(240, 19);
            this.chkAuthorisationNeeded.StyleController = this.layoutControlKursdefinition;
            toolTipTitleItem6.Text = "Anmeldung erforderlich";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Derzeit ohne Funktion\r\n\r\n";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.chkAuthorisationNeeded.SuperTip = superToolTip6;
            this.chkAuthorisationNeeded.TabIndex = 1;

            // cboOnFilledRule
            this.cboOnFilledRule.Location = new System.Drawing.Point(432, 239);
            this.cboOnFilledRule.Name = "cboOnFilledRule";
            this.cboOnFilledRule.EditValue = "keine Überbuchung";
        }
        #endregion
    }
}
