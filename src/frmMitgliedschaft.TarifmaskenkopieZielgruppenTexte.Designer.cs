using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace MITETOR
{
    public partial class frmMitgliedschaft
    {
        /// <summary>
        /// Every control used here must already exist, or a NullReferenceException is thrown.
        /// </summary>
        private void InitializeComponentPart25()
        {
            SuperToolTip superToolTip55 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem55 = new ToolTipTitleItem();
            ToolTipItem toolTipItem55 = new ToolTipItem();
            SuperToolTip superToolTip56 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem56 = new ToolTipTitleItem();
            ToolTipItem toolTipItem56 = new ToolTipItem();
            SuperToolTip superToolTip57 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem57 = new ToolTipTitleItem();
            ToolTipItem toolTipItem57 = new ToolTipItem();
            SuperToolTip superToolTip58 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem58 = new ToolTipTitleItem();
            ToolTipItem toolTipItem58 = new ToolTipItem();
            this.checkEdit60.Properties.Caption = "freien Rabattbetrag bei der Buchung zulassen";
            this.checkEdit60.Size = new System.Drawing.Size(857, 19);
            this.checkEdit60.StyleController = this.layoutControl27;
            this.checkEdit60.TabIndex = 91;
            this.checkEdit60.Visible = false;
            // 
            // calcEdit38
            // 
            this.calcEdit38.Location = new System.Drawing.Point(151, 92);
            this.calcEdit38.Name = "calcEdit38";
            this.calcEdit38.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit38.Properties.Mask.EditMask = "c";
            this.calcEdit38.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit38.Size = new System.Drawing.Size(296, 20);
            this.calcEdit38.StyleController = this.layoutControl27;
            this.calcEdit38.TabIndex = 90;
            this.calcEdit38.Visible = false;
            // 
            // Root
            // 
            this.layoutControlGroup98.CustomizationFormText = "Root";
            this.layoutControlGroup98.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup98.GroupBordersVisible = false;
            this.layoutControlGroup98.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup8});
            this.layoutControlGroup98.Name = "Root";
            this.layoutControlGroup98.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup98.TextVisible = false;
            // 
            // tabbedControlGroup8
            // 
            this.tabbedControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup8.Name = "tabbedControlGroup6";
            this.tabbedControlGroup8.SelectedTabPage = this.layoutControlGroup99;
            this.tabbedControlGroup8.Size = new System.Drawing.Size(885, 216);
            this.tabbedControlGroup8.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup100,
            this.layoutControlGroup99});
            // 
            // layoutControlGroup99
            // 
            this.layoutControlGroup99.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup99.Name = "layoutControlGroupRecurringCredits";
            this.layoutControlGroup99.Size = new System.Drawing.Size(861, 171);
            this.layoutControlGroup99.Text = "regelmäßige Gutschriften | Rabatte";
            // 
            // layoutControlGroup100
            // 
            this.layoutControlGroup100.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem391,
            this.layoutControlItem392,
            this.layoutControlItem393,
            this.layoutControlItem394,
            this.layoutControlItem395,
            this.layoutControlItem396,
            this.emptySpaceItem55,
            this.emptySpaceItem56});
            this.layoutControlGroup100.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup100.Name = "layoutControlGroupRabattkartenDetails";
            this.layoutControlGroup100.Size = new System.Drawing.Size(861, 171);
            this.layoutControlGroup100.Text = "Details";
            // 
            // layoutControlItem391
            // 
            this.layoutControlItem391.Control = this.checkEdit57;
            this.layoutControlItem391.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem391.Name = "layoutControlItemGutscheinBoundToSpecificProduct";
            this.layoutControlItem391.Size = new System.Drawing.Size(861, 54);
            this.layoutControlItem391.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem391.TextVisible = false;
            // 
            // layoutControlItem392
            // 
            this.layoutControlItem392.Control = this.checkEdit58;
            this.layoutControlItem392.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem392.Name = "layoutControlItem20";
            this.layoutControlItem392.Size = new System.Drawing.Size(861, 23);
            this.layoutControlItem392.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem392.TextVisible = false;
            // 
            // layoutControlItem393
            // 
            this.layoutControlItem393.Control = this.checkEdit60;
            this.layoutControlItem393.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem393.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem393.Name = "layoutControlItem15";
            this.layoutControlItem393.Size = new System.Drawing.Size(861, 23);
            this.layoutControlItem393.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem393.TextVisible = false;
            // 
            // layoutControlItem394
            // 
            this.layoutControlItem394.Control = this.calcEdit38;
            this.layoutControlItem394.CustomizationFormText = "fester Rabattbetrag ";
            this.layoutControlItem394.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem394.Name = "layoutControlItem18";
            this.layoutControlItem394.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem394.Text = "fester Rabattbetrag ";
            this.layoutControlItem394.TextSize = new System.Drawing.Size(123, 13);
            // 
            // layoutControlItem395
            // 
            this.layoutControlItem395.Control = this.spinEdit25;
            this.layoutControlItem395.CustomizationFormText = "Rabattbetrag in Prozent";
            this.layoutControlItem395.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem395.Name = "layoutControlItem17";
            this.layoutControlItem395.Size = new System.Drawing.Size(427, 24);
            this.layoutControlItem395.Text = "Rabattbetrag in Prozent";
            this.layoutControlItem395.TextSize = new System.Drawing.Size(123, 13);
            // 
            // layoutControlItem396
            // 
            this.layoutControlItem396.Control = this.checkEdit59;
            this.layoutControlItem396.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem396.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem396.Name = "layoutControlItem12";
            this.layoutControlItem396.Size = new System.Drawing.Size(861, 23);
            this.layoutControlItem396.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem396.TextVisible = false;
            // 
            // emptySpaceItem55
            // 
            this.emptySpaceItem55.AllowHotTrack = false;
            this.emptySpaceItem55.CustomizationFormText = "emptySpaceItem10";
            this.emptySpaceItem55.Location = new System.Drawing.Point(427, 47);
            this.emptySpaceItem55.Name = "emptySpaceItem10";
            this.emptySpaceItem55.Size = new System.Drawing.Size(434, 24);
            this.emptySpaceItem55.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem56
            // 
            this.emptySpaceItem56.AllowHotTrack = false;
            this.emptySpaceItem56.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem56.Location = new System.Drawing.Point(427, 23);
            this.emptySpaceItem56.Name = "emptySpaceItem9";
            this.emptySpaceItem56.Size = new System.Drawing.Size(434, 24);
            this.emptySpaceItem56.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage26
            // 
            this.xtraTabPage26.Controls.Add(this.layoutControl28);
            this.xtraTabPage26.Name = "xtraTabPage26";
            this.xtraTabPage26.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage26.Text = "Zielgruppen";
            // 
            // layoutControl28
            // 
            this.layoutControl28.Controls.Add(this.checkedListBoxControl15);
            this.layoutControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl28.Location = new System.Drawing.Point(0, 0);
            this.layoutControl28.Name = "layoutControl28";
            this.layoutControl28.Root = this.layoutControlGroup101;
            this.layoutControl28.Size = new System.Drawing.Size(905, 236);
            this.layoutControl28.TabIndex = 0;
            this.layoutControl28.Text = "layoutControl2";
            // 
            // checkedListBoxControl15
            // 
            this.checkedListBoxControl15.CheckOnClick = true;
            this.checkedListBoxControl15.Location = new System.Drawing.Point(12, 12);
            this.checkedListBoxControl15.Name = "checkedListBoxControl15";
            this.checkedListBoxControl15.Size = new System.Drawing.Size(881, 212);
            this.checkedListBoxControl15.StyleController = this.layoutControl28;
            this.checkedListBoxControl15.TabIndex = 0;
            // 
            // layoutControlGroup101
            // 
            this.layoutControlGroup101.CustomizationFormText = "layoutControlGroup7";
            this.layoutControlGroup101.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup101.GroupBordersVisible = false;
            this.layoutControlGroup101.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem397});
            this.layoutControlGroup101.Name = "layoutControlGroup7";
            this.layoutControlGroup101.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup101.TextVisible = false;
            // 
            // layoutControlItem397
            // 
            this.layoutControlItem397.Control = this.checkedListBoxControl15;
            this.layoutControlItem397.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem397.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem397.Name = "layoutControlItem11";
            this.layoutControlItem397.Size = new System.Drawing.Size(885, 216);
            this.layoutControlItem397.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem397.TextVisible = false;
            // 
            // xtraTabPage27
            // 
            this.xtraTabPage27.Controls.Add(this.layoutControl29);
            this.xtraTabPage27.Name = "xtraTabPage27";
            this.xtraTabPage27.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage27.Text = "Teilnahmeüberwachung | Zertifikate";
            // 
            // layoutControl29
            // 
            this.layoutControl29.Controls.Add(this.checkEdit61);
            this.layoutControl29.Controls.Add(this.spinEdit26);
            this.layoutControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl29.Location = new System.Drawing.Point(0, 0);
            this.layoutControl29.Name = "layoutControl29";
            this.layoutControl29.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1154, 382, 455, 350);
            this.layoutControl29.Root = this.layoutControlGroup102;
            this.layoutControl29.Size = new System.Drawing.Size(905, 236);
            this.layoutControl29.TabIndex = 0;
            this.layoutControl29.Text = "layoutControl2";
            // 
            // checkEdit61
            // 
            this.checkEdit61.Location = new System.Drawing.Point(12, 36);
            this.checkEdit61.Name = "checkEdit61";
            this.checkEdit61.Properties.Caption = "Überwachung der Teilnahmedaten für Zertifikate";
            this.checkEdit61.Size = new System.Drawing.Size(881, 19);
            this.checkEdit61.StyleController = this.layoutControl29;
            this.checkEdit61.TabIndex = 84;
            // 
            // spinEdit26
            // 
            this.spinEdit26.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit26.Location = new System.Drawing.Point(196, 12);
            this.spinEdit26.Name = "spinEdit26";
            this.spinEdit26.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit26.Size = new System.Drawing.Size(251, 20);
            this.spinEdit26.StyleController = this.layoutControl29;
            this.spinEdit26.TabIndex = 85;
            // 
            // layoutControlGroup102
            // 
            this.layoutControlGroup102.CustomizationFormText = "Root";
            this.layoutControlGroup102.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup102.GroupBordersVisible = false;
            this.layoutControlGroup102.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem398,
            this.layoutControlItem399,
            this.emptySpaceItem57});
            this.layoutControlGroup102.Name = "Root";
            this.layoutControlGroup102.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup102.TextVisible = false;
            // 
            // layoutControlItem398
            // 
            this.layoutControlItem398.Control = this.checkEdit61;
            this.layoutControlItem398.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem398.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem398.Name = "layoutControlItem14";
            this.layoutControlItem398.Size = new System.Drawing.Size(885, 192);
            this.layoutControlItem398.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem398.TextVisible = false;
            // 
            // layoutControlItem399
            // 
            this.layoutControlItem399.Control = this.spinEdit26;
            this.layoutControlItem399.CustomizationFormText = "Benötigte Teilnahmen für Zertifikat";
            this.layoutControlItem399.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem399.Name = "layoutControlItem13";
            this.layoutControlItem399.Size = new System.Drawing.Size(439, 24);
            this.layoutControlItem399.Text = "Benötigte Teilnahmen für Zertifikat";
            this.layoutControlItem399.TextSize = new System.Drawing.Size(180, 13);
            // 
            // emptySpaceItem57
            // 
            this.emptySpaceItem57.AllowHotTrack = false;
            this.emptySpaceItem57.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem57.Location = new System.Drawing.Point(439, 0);
            this.emptySpaceItem57.Name = "emptySpaceItem11";
            this.emptySpaceItem57.Size = new System.Drawing.Size(446, 24);
            this.emptySpaceItem57.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage28
            // 
            this.xtraTabPage28.Controls.Add(this.layoutControl30);
            this.xtraTabPage28.Name = "xtraTabPage28";
            this.xtraTabPage28.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage28.Text = "Beschreibungstext";
            // 
            // layoutControl30
            // 
            this.layoutControl30.Controls.Add(this.simpleButton47);
            this.layoutControl30.Controls.Add(this.richEditControl4);
            this.layoutControl30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl30.Location = new System.Drawing.Point(0, 0);
            this.layoutControl30.Name = "layoutControl30";
            this.layoutControl30.Root = this.layoutControlGroup103;
            this.layoutControl30.Size = new System.Drawing.Size(905, 236);
            this.layoutControl30.TabIndex = 0;
            this.layoutControl30.Text = "layoutControl2";
            // 
            // simpleButton47
            // 
            this.simpleButton47.Location = new System.Drawing.Point(12, 202);
            this.simpleButton47.Name = "simpleButton47";
            this.simpleButton47.Size = new System.Drawing.Size(881, 22);
            this.simpleButton47.StyleController = this.layoutControl30;
            toolTipTitleItem55.Text = "Kursbeschreibung";
            toolTipItem55.LeftIndent = 6;
            toolTipItem55.Text = "Hier können Sie eine detaillierte Beschreibung des Kurses hinterlegen. \r\nDie form" +
    "atierten Texte stehen später für Kataloge, Prospekte o.ä. zur Verfügung.";
            superToolTip55.Items.Add(toolTipTitleItem55);
            superToolTip55.Items.Add(toolTipItem55);
            this.simpleButton47.SuperTip = superToolTip55;
            this.simpleButton47.TabIndex = 44;
            this.simpleButton47.Text = "Beschreibung bearbeiten";
            this.simpleButton47.ToolTipController = this.toolTipController4;
            // 
            // richEditControl4
            // 
            this.richEditControl4.Location = new System.Drawing.Point(12, 12);
            this.richEditControl4.MenuManager = this.barManager4;
            this.richEditControl4.Name = "richEditControl4";
            this.richEditControl4.Size = new System.Drawing.Size(881, 186);
            this.richEditControl4.TabIndex = 4;
            // 
            // layoutControlGroup103
            // 
            this.layoutControlGroup103.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup103.GroupBordersVisible = false;
            this.layoutControlGroup103.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem400,
            this.layoutControlItem401});
            this.layoutControlGroup103.Name = "layoutControlGroup9";
            this.layoutControlGroup103.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup103.TextVisible = false;
            // 
            // layoutControlItem400
            // 
            this.layoutControlItem400.Control = this.richEditControl4;
            this.layoutControlItem400.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem400.Name = "layoutControlItem23";
            this.layoutControlItem400.Size = new System.Drawing.Size(885, 190);
            this.layoutControlItem400.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem400.TextVisible = false;
            // 
            // layoutControlItem401
            // 
            this.layoutControlItem401.Control = this.simpleButton47;
            this.layoutControlItem401.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem401.Name = "layoutControlItem25";
            this.layoutControlItem401.Size = new System.Drawing.Size(885, 26);
            this.layoutControlItem401.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem401.TextVisible = false;
            // 
            // xtraTabPage29
            // 
            this.xtraTabPage29.Controls.Add(this.layoutControl31);
            this.xtraTabPage29.Name = "xtraTabPage29";
            this.xtraTabPage29.Size = new System.Drawing.Size(905, 236);
            this.xtraTabPage29.Text = "Weitere Textfelder";
            // 
            // layoutControl31
            // 
            this.layoutControl31.Controls.Add(this.memoExEdit1);
            this.layoutControl31.Controls.Add(this.memoExEdit2);
            this.layoutControl31.Controls.Add(this.memoExEdit3);
            this.layoutControl31.Controls.Add(this.memoExEdit4);
            this.layoutControl31.Controls.Add(this.memoExEdit5);
            this.layoutControl31.Controls.Add(this.textEdit34);
            this.layoutControl31.Controls.Add(this.textEdit35);
            this.layoutControl31.Controls.Add(this.textEdit36);
            this.layoutControl31.Controls.Add(this.textEdit37);
            this.layoutControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl31.Location = new System.Drawing.Point(0, 0);
            this.layoutControl31.Name = "layoutControl31";
            this.layoutControl31.Root = this.layoutControlGroup104;
            this.layoutControl31.Size = new System.Drawing.Size(905, 236);
            this.layoutControl31.TabIndex = 0;
            this.layoutControl31.Text = "layoutControl2";
            // 
            // memoExEdit1
            // 
            this.memoExEdit1.Location = new System.Drawing.Point(12, 28);
            this.memoExEdit1.Name = "memoExEdit1";
            this.memoExEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit1.Size = new System.Drawing.Size(937, 20);
            this.memoExEdit1.StyleController = this.layoutControl31;
            this.memoExEdit1.TabIndex = 117;
            this.memoExEdit1.Visible = false;
            // 
            // memoExEdit2
            // 
            this.memoExEdit2.Location = new System.Drawing.Point(12, 68);
            this.memoExEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit2.Name = "memoExEdit2";
            this.memoExEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit2.Size = new System.Drawing.Size(937, 20);
            this.memoExEdit2.StyleController = this.layoutControl31;
            this.memoExEdit2.TabIndex = 126;
            this.memoExEdit2.Visible = false;
            // 
            // memoExEdit3
            // 
            this.memoExEdit3.Location = new System.Drawing.Point(12, 108);
            this.memoExEdit3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit3.Name = "memoExEdit3";
            this.memoExEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit3.Size = new System.Drawing.Size(937, 20);
            this.memoExEdit3.StyleController = this.layoutControl31;
            this.memoExEdit3.TabIndex = 127;
            this.memoExEdit3.Visible = false;
            // 
            // memoExEdit4
            // 
            this.memoExEdit4.Location = new System.Drawing.Point(12, 148);
            this.memoExEdit4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit4.Name = "memoExEdit4";
            this.memoExEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit4.Size = new System.Drawing.Size(937, 20);
            this.memoExEdit4.StyleController = this.layoutControl31;
            this.memoExEdit4.TabIndex = 128;
            this.memoExEdit4.Visible = false;
            // 
            // memoExEdit5
            // 
            this.memoExEdit5.Location = new System.Drawing.Point(12, 188);
            this.memoExEdit5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEdit5.Name = "memoExEdit5";
            this.memoExEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoExEdit5.Size = new System.Drawing.Size(937, 20);
            this.memoExEdit5.StyleController = this.layoutControl31;
            this.memoExEdit5.TabIndex = 128;
            this.memoExEdit5.Visible = false;
            // 
            // textEdit34
            // 
            this.textEdit34.Location = new System.Drawing.Point(193, 73);
            this.textEdit34.Name = "textEdit34";
            this.textEdit34.Size = new System.Drawing.Size(688, 20);
            this.textEdit34.StyleController = this.layoutControl31;
            this.textEdit34.TabIndex = 44;
            // 
            // textEdit35
            // 
            this.textEdit35.Location = new System.Drawing.Point(193, 97);
            this.textEdit35.Name = "textEdit35";
            this.textEdit35.Size = new System.Drawing.Size(688, 20);
            this.textEdit35.StyleController = this.layoutControl31;
            this.textEdit35.TabIndex = 45;
            // 
            // textEdit36
            // 
            this.textEdit36.Location = new System.Drawing.Point(193, 121);
            this.textEdit36.MenuManager = this.barManager5;
            this.textEdit36.Name = "textEdit36";
            this.textEdit36.Size = new System.Drawing.Size(688, 20);
            this.textEdit36.StyleController = this.layoutControl31;
            this.textEdit36.TabIndex = 49;
            // 
            // barManager5
            // 
            this.barManager5.DockControls.Add(this.barDockControl13);
            this.barManager5.DockControls.Add(this.barDockControl14);
            this.barManager5.DockControls.Add(this.barDockControl15);
            this.barManager5.DockControls.Add(this.barDockControl16);
            this.barManager5.Form = this;
            this.barManager5.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem5,
            this.barSubItem6,
            this.barButtonItem5});
            this.barManager5.MaxItemId = 3;
            // 
            // barDockControl13
            // 
            this.barDockControl13.CausesValidation = false;
            this.barDockControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl13.Location = new System.Drawing.Point(0, 0);
            this.barDockControl13.Manager = this.barManager5;
            this.barDockControl13.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl14
            // 
            this.barDockControl14.CausesValidation = false;
            this.barDockControl14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl14.Location = new System.Drawing.Point(0, 642);
            this.barDockControl14.Manager = this.barManager5;
            this.barDockControl14.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl15
            // 
            this.barDockControl15.CausesValidation = false;
            this.barDockControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl15.Location = new System.Drawing.Point(0, 0);
            this.barDockControl15.Manager = this.barManager5;
            this.barDockControl15.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControl16
            // 
            this.barDockControl16.CausesValidation = false;
            this.barDockControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl16.Location = new System.Drawing.Point(1403, 0);
            this.barDockControl16.Manager = this.barManager5;
            this.barDockControl16.Size = new System.Drawing.Size(0, 642);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Kursgruppen editieren";
            this.barSubItem5.Id = 0;
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Kurskategorien editieren";
            this.barSubItem6.Id = 1;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Kursgruppen Details";
            this.barButtonItem5.Id = 2;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // textEdit37
            // 
            this.textEdit37.Location = new System.Drawing.Point(193, 145);
            this.textEdit37.MenuManager = this.barManager5;
            this.textEdit37.Name = "textEdit37";
            this.textEdit37.Size = new System.Drawing.Size(688, 20);
            this.textEdit37.StyleController = this.layoutControl31;
            this.textEdit37.TabIndex = 50;
            // 
            // layoutControlGroup104
            // 
            this.layoutControlGroup104.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup104.GroupBordersVisible = false;
            this.layoutControlGroup104.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup105,
            this.layoutControlGroup106});
            this.layoutControlGroup104.Name = "layoutControlGroup13";
            this.layoutControlGroup104.Size = new System.Drawing.Size(905, 236);
            this.layoutControlGroup104.TextVisible = false;
            // 
            // layoutControlGroup105
            // 
            this.layoutControlGroup105.CustomizationFormText = "Textfelder";
            this.layoutControlGroup105.ExpandButtonVisible = true;
            this.layoutControlGroup105.Expanded = false;
            this.layoutControlGroup105.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem402,
            this.layoutControlItem403,
            this.layoutControlItem404,
            this.layoutControlItem405,
            this.layoutControlItem406});
            this.layoutControlGroup105.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup105.Name = "layoutControlGroupTextFelder";
            this.layoutControlGroup105.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.layoutControlGroup105.Size = new System.Drawing.Size(885, 29);
            this.layoutControlGroup105.Text = "Textfelder";
            // 
            // layoutControlItem402
            // 
            this.layoutControlItem402.Control = this.memoExEdit1;
            this.layoutControlItem402.CustomizationFormText = "Textbaustein Kurs (Report)";
            this.layoutControlItem402.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem402.Name = "layoutControlItemTextReport";
            this.layoutControlItem402.Size = new System.Drawing.Size(941, 40);
            this.layoutControlItem402.Text = "Textbaustein Kurs (Report)";
            this.layoutControlItem402.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem402.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem403
            // 
            this.layoutControlItem403.Control = this.memoExEdit2;
            this.layoutControlItem403.CustomizationFormText = "Textbaustein 2";
            this.layoutControlItem403.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem403.Name = "layoutControlItemTextbaustein1";
            this.layoutControlItem403.Size = new System.Drawing.Size(941, 40);
            this.layoutControlItem403.Text = "Textbaustein 1";
            this.layoutControlItem403.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem403.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem404
            // 
            this.layoutControlItem404.Control = this.memoExEdit3;
            this.layoutControlItem404.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItem404.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem404.Name = "layoutControlItemTextbaustein2";
            this.layoutControlItem404.Size = new System.Drawing.Size(941, 40);
            this.layoutControlItem404.Text = "Textbaustein 2";
            this.layoutControlItem404.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem404.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem405
            // 
            this.layoutControlItem405.Control = this.memoExEdit4;
            this.layoutControlItem405.CustomizationFormText = "Textbaustein 3";
            this.layoutControlItem405.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem405.Name = "layoutControlItemTextbaustein3";
            this.layoutControlItem405.Size = new System.Drawing.Size(941, 40);
            this.layoutControlItem405.Text = "Textbaustein 3";
            this.layoutControlItem405.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem405.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem406
            // 
            this.layoutControlItem406.Control = this.memoExEdit5;
            this.layoutControlItem406.CustomizationFormText = "Textbaustein 4";
            this.layoutControlItem406.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem406.Name = "layoutControlItemTextbaustein4";
            this.layoutControlItem406.Size = new System.Drawing.Size(941, 40);
            this.layoutControlItem406.Text = "Textbaustein 4";
            this.layoutControlItem406.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem406.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlGroup106
            // 
            this.layoutControlGroup106.ExpandButtonVisible = true;
            this.layoutControlGroup106.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem407,
            this.layoutControlItem408,
            this.layoutControlItem409,
            this.layoutControlItem410});
            this.layoutControlGroup106.Location = new System.Drawing.Point(0, 29);
            this.layoutControlGroup106.Name = "layoutControlGroup14";
            this.layoutControlGroup106.Size = new System.Drawing.Size(885, 187);
            this.layoutControlGroup106.Text = "Texte Web - Keywords - Video link";
            // 
            // layoutControlItem407
            // 
            this.layoutControlItem407.Control = this.textEdit34;
            this.layoutControlItem407.CustomizationFormText = "Metadescription (nur WebShop)";
            this.layoutControlItem407.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem407.Name = "layoutControlItemMetaDescription";
            this.layoutControlItem407.Size = new System.Drawing.Size(861, 24);
            this.layoutControlItem407.Text = "Metadescription (nur WebShop)";
            this.layoutControlItem407.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem408
            // 
            this.layoutControlItem408.Control = this.textEdit35;
            this.layoutControlItem408.CustomizationFormText = "Keywords (nur WebShop)";
            this.layoutControlItem408.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem408.Name = "layoutControlItemKeywords";
            this.layoutControlItem408.Size = new System.Drawing.Size(861, 24);
            this.layoutControlItem408.Text = "Keywords (nur WebShop)";
            this.layoutControlItem408.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem409
            // 
            this.layoutControlItem409.Control = this.textEdit36;
            this.layoutControlItem409.CustomizationFormText = "Video Titel";
            this.layoutControlItem409.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem409.Name = "layoutControlItemVideoTitelWeb";
            this.layoutControlItem409.Size = new System.Drawing.Size(861, 24);
            this.layoutControlItem409.Text = "Video Titel";
            this.layoutControlItem409.TextSize = new System.Drawing.Size(165, 13);
            // 
            // layoutControlItem410
            // 
            this.layoutControlItem410.Control = this.textEdit37;
            this.layoutControlItem410.CustomizationFormText = "Video Link";
            this.layoutControlItem410.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem410.Name = "layoutControlItemVideoLink";
            this.layoutControlItem410.Size = new System.Drawing.Size(861, 71);
            this.layoutControlItem410.Text = "Video Link";
            this.layoutControlItem410.TextSize = new System.Drawing.Size(165, 13);
            // 
            // spinEdit27
            // 
            this.spinEdit27.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit27.Location = new System.Drawing.Point(715, 236);
            this.spinEdit27.Name = "spinEdit27";
            this.spinEdit27.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit27.Size = new System.Drawing.Size(409, 20);
            this.spinEdit27.StyleController = this.layoutControl24;
            this.spinEdit27.TabIndex = 5;
            this.spinEdit27.ToolTipController = this.toolTipController4;
            // 
            // checkEdit62
            // 
            this.checkEdit62.Location = new System.Drawing.Point(639, 182);
            this.checkEdit62.Name = "checkEdit62";
            this.checkEdit62.Properties.Caption = "Rabattkarteneigenschaften";
            this.checkEdit62.Size = new System.Drawing.Size(222, 19);
            this.checkEdit62.StyleController = this.layoutControl24;
            this.checkEdit62.TabIndex = 87;
            this.checkEdit62.Visible = false;
            // 
            // gridControl17
            // 
            this.gridControl17.DataSource = this.xpCollection3;
            this.gridControl17.Location = new System.Drawing.Point(12, 46);
            this.gridControl17.MainView = this.gridView17;
            this.gridControl17.Name = "gridControl17";
            this.gridControl17.Size = new System.Drawing.Size(217, 555);
            this.gridControl17.TabIndex = 0;
            this.gridControl17.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView17});
            // 
            // gridView17
            // 
            this.gridView17.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumndefinierteTarifeundMitgliedschaften,
            this.gridColumnGruppen,
            this.gridColumnuniqueID,
            this.gridColumninternID});
            this.gridView17.CustomizationFormBounds = new System.Drawing.Rectangle(903, 717, 216, 185);
            this.gridView17.GridControl = this.gridControl17;
            this.gridView17.Name = "gridView17";
            this.gridView17.OptionsView.RowAutoHeight = true;
            this.gridView17.OptionsView.ShowDetailButtons = false;
            this.gridView17.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumndefinierteTarifeundMitgliedschaften
            // 
            this.gridColumndefinierteTarifeundMitgliedschaften.Caption = "definierte Tarife und Mitgliedschaften";
            this.gridColumndefinierteTarifeundMitgliedschaften.FieldName = "Description";
            this.gridColumndefinierteTarifeundMitgliedschaften.Name = "gridColumndefinierteTarifeundMitgliedschaften";
            this.gridColumndefinierteTarifeundMitgliedschaften.OptionsColumn.AllowEdit = false;
            this.gridColumndefinierteTarifeundMitgliedschaften.OptionsColumn.ReadOnly = true;
            this.gridColumndefinierteTarifeundMitgliedschaften.Visible = true;
            this.gridColumndefinierteTarifeundMitgliedschaften.VisibleIndex = 0;
            this.gridColumndefinierteTarifeundMitgliedschaften.Width = 201;
            // 
            // gridColumnGruppen
            // 
            this.gridColumnGruppen.Caption = "Gruppen";
            this.gridColumnGruppen.FieldName = "TarifGruppe";
            this.gridColumnGruppen.Name = "gridColumnGruppen";
            this.gridColumnGruppen.OptionsColumn.AllowEdit = false;
            this.gridColumnGruppen.OptionsColumn.ReadOnly = true;
            this.gridColumnGruppen.Visible = true;
            this.gridColumnGruppen.VisibleIndex = 1;
            this.gridColumnGruppen.Width = 126;
            // 
            // gridColumnuniqueID
            // 
            this.gridColumnuniqueID.Caption = "uniqueID";
            this.gridColumnuniqueID.FieldName = "repGuid";
            this.gridColumnuniqueID.Name = "gridColumnuniqueID";
            this.gridColumnuniqueID.OptionsColumn.AllowEdit = false;
            this.gridColumnuniqueID.OptionsColumn.ReadOnly = true;
            // 
            // gridColumninternID
            // 
            this.gridColumninternID.Caption = "internID";
            this.gridColumninternID.FieldName = "AutoIDMitgliedschaft";
            this.gridColumninternID.Name = "gridColumninternID";
            this.gridColumninternID.OptionsColumn.AllowEdit = false;
            this.gridColumninternID.OptionsColumn.ReadOnly = true;
            // 
            // textEdit38
            // 
            this.textEdit38.EditValue = "";
            this.textEdit38.Location = new System.Drawing.Point(252, 60);
            this.textEdit38.Name = "textEdit38";
            this.textEdit38.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.textEdit38.Size = new System.Drawing.Size(341, 20);
            this.textEdit38.StyleController = this.layoutControl24;
            this.textEdit38.TabIndex = 8;
            // 
            // checkEdit63
            // 
            this.checkEdit63.Location = new System.Drawing.Point(252, 159);
            this.checkEdit63.Name = "checkEdit63";
            this.checkEdit63.Properties.Caption = "basiert auf Kursdaten";
            this.checkEdit63.Size = new System.Drawing.Size(183, 19);
            this.checkEdit63.StyleController = this.layoutControl24;
            toolTipTitleItem56.Text = "Kursdaten";
            toolTipItem56.LeftIndent = 6;
            toolTipItem56.Text = "Aktivieren Sie diesen Haken, wenn der Tarif ausschließlich die Daten des verknüpf" +
    "ten Kurses nutzen soll.\r\nDies beeinhaltet die Anzahl der Kurseineheiten und den" +
    " Preis.\r\n";
            superToolTip56.Items.Add(toolTipTitleItem56);
            superToolTip56.Items.Add(toolTipItem56);
            this.checkEdit63.SuperTip = superToolTip56;
            this.checkEdit63.TabIndex = 12;
            this.checkEdit63.Visible = false;
            // 
            // checkEdit64
            // 
            this.checkEdit64.Location = new System.Drawing.Point(264, 317);
            this.checkEdit64.Name = "checkEdit64";
            this.checkEdit64.Properties.Caption = "automatische Vertragsverlängerung";
            this.checkEdit64.Size = new System.Drawing.Size(447, 19);
            this.checkEdit64.StyleController = this.layoutControl24;
            toolTipTitleItem57.Text = "Verlängerung";
            toolTipItem57.LeftIndent = 6;
            toolTipItem57.Text = "Durch diese Option kann dieser Tarif verlängert werden. Wenn diese Option nicht g" +
    "ewählt ist, dann kann auch der Tarif nur neu gebucht, aber nicht verlängert wer" +
    "den.";
            superToolTip57.Items.Add(toolTipTitleItem57);
            superToolTip57.Items.Add(toolTipItem57);
            this.checkEdit64.SuperTip = superToolTip57;
            this.checkEdit64.TabIndex = 3;
            this.checkEdit64.ToolTipController = this.toolTipController4;
            // 
            // spinEdit28
            // 
            this.spinEdit28.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit28.Location = new System.Drawing.Point(715, 316);
            this.spinEdit28.Name = "spinEdit28";
            this.spinEdit28.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit28.Size = new System.Drawing.Size(409, 20);
            this.spinEdit28.StyleController = this.layoutControl24;
            toolTipTitleItem58.Text = "Gültigkeit";
            toolTipItem58.LeftIndent = 6;
            toolTipItem58.Text = "Wenn Sie diese Option wählen, werden die hinterlegten Rabattstaffeln automatisch" +
    " beim Buchen angezeigt. (z.B. Familienrabatt oder Firmenkontingent)";
            superToolTip58.Items.Add(toolTipTitleItem58);
            superToolTip58.Items.Add(toolTipItem58);
            this.spinEdit28.SuperTip = superToolTip58;
            this.spinEdit28.TabIndex = 16;
            this.spinEdit28.ToolTipController = this.toolTipController4;
            // 
            // comboBoxEdit36
            // 
            this.comboBoxEdit36.Location = new System.Drawing.Point(947, 60);
            this.comboBoxEdit36.MenuManager = this.barManager6;
            this.comboBoxEdit36.Name = "comboBoxEdit36";
            this.comboBoxEdit36.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit36.Size = new System.Drawing.Size(96, 20);
            this.comboBoxEdit36.StyleController = this.layoutControl24;
            this.comboBoxEdit36.TabIndex = 120;
            // 
            // barManager6
            // 
            this.barManager6.DockControls.Add(this.barDockControl17);
            this.barManager6.DockControls.Add(this.barDockControl18);
            this.barManager6.DockControls.Add(this.barDockControl19);
            this.barManager6.DockControls.Add(this.barDockControl20);
            this.barManager6.Form = this;
            this.barManager6.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem7,
            this.barSubItem8,
            this.barButtonItem6});
            this.barManager6.MaxItemId = 3;
            // 
            // barDockControl17
            // 
            this.barDockControl17.CausesValidation = false;
            this.barDockControl17.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl17.Location = new System.Drawing.Point(0, 0);
            this.barDockControl17.Manager = this.barManager6;
            this.barDockControl17.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl18
            // 
            this.barDockControl18.CausesValidation = false;
            this.barDockControl18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl18.Location = new System.Drawing.Point(0, 642);
            this.barDockControl18.Manager = this.barManager6;
            this.barDockControl18.Size = new System.Drawing.Size(1403, 0);
            // 
            // barDockControl19
            // 
            this.barDockControl19.CausesValidation = false;
            this.barDockControl19.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl19.Location = new System.Drawing.Point(0, 0);
            this.barDockControl19.Manager = this.barManager6;
            this.barDockControl19.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControl20
            // 
            this.barDockControl20.CausesValidation = false;
            this.barDockControl20.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl20.Location = new System.Drawing.Point(1403, 0);
            this.barDockControl20.Manager = this.barManager6;
            this.barDockControl20.Size = new System.Drawing.Size(0, 642);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Kursgruppen editieren";
            this.barSubItem7.Id = 0;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Kurskategorien editieren";
            this.barSubItem8.Id = 1;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Kursgruppen Details";
            this.barButtonItem6.Id = 2;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // layoutControlGroup108
            // 
            this.layoutControlGroup108.CustomizationFormText = "Root";
            this.layoutControlGroup108.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup108.GroupBordersVisible = false;
            this.layoutControlGroup108.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem413,
            this.splitterItem3,
            this.layoutControlGroup109,
            this.layoutControlItem431,
            this.layoutControlGroup113,
            this.layoutControlItem438,
            this.layoutControlItem439,
            this.layoutControlItem440,
            this.emptySpaceItem58,
            this.layoutControlItem441});
        }
    }
}
