namespace MITETOR.helperForms
{
	public partial class Auslastungsvorschau : global::DevExpress.XtraEditors.XtraForm
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
			this.pivotGridControl1 = new global::DevExpress.XtraPivotGrid.PivotGridControl();
			this.fieldID = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldTN = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldDate = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.repositoryItemDateEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.fieldFreeSpace = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.repositoryItemCheckEdit1 = new global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.fieldStadt = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldLocation = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.fieldKurs = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.pivotGridField1 = new global::DevExpress.XtraPivotGrid.PivotGridField();
			this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.lcipivotGridControl1 = new global::DevExpress.XtraLayout.LayoutControlItem();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
			this.layoutControl1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.pivotGridControl1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcipivotGridControl1).BeginInit();
			base.SuspendLayout();
			this.layoutControl1.Controls.Add(this.pivotGridControl1);
			this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new global::System.Drawing.Size(848, 595);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			this.pivotGridControl1.Fields.AddRange(new global::DevExpress.XtraPivotGrid.PivotGridField[] { this.fieldID, this.fieldTN, this.fieldDate, this.fieldFreeSpace, this.fieldStadt, this.fieldLocation, this.fieldKurs, this.pivotGridField1 });
			this.pivotGridControl1.Location = new global::System.Drawing.Point(120, 12);
			this.pivotGridControl1.Name = "pivotGridControl1";
			this.pivotGridControl1.RepositoryItems.AddRange(new global::DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemCheckEdit1, this.repositoryItemDateEdit1 });
			this.pivotGridControl1.Size = new global::System.Drawing.Size(716, 571);
			this.pivotGridControl1.TabIndex = 4;
			this.fieldID.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldID.AreaIndex = 0;
			this.fieldID.FieldName = "AutoIDKursdates";
			this.fieldID.Name = "fieldID";
			this.fieldID.Visible = false;
			this.fieldTN.Area = global::DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldTN.AreaIndex = 0;
			this.fieldTN.FieldName = "Teilnehmer";
			this.fieldTN.Name = "fieldTN";
			this.fieldDate.Area = global::DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldDate.AreaIndex = 0;
			this.fieldDate.FieldEdit = this.repositoryItemDateEdit1;
			this.fieldDate.FieldName = "DatumOhneZeit";
			this.fieldDate.Name = "fieldDate";
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemDateEdit1.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] { new global::DevExpress.XtraEditors.Controls.EditorButton() });
			this.repositoryItemDateEdit1.DisplayFormat.FormatString = "";
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.fieldFreeSpace.Area = global::DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldFreeSpace.AreaIndex = 1;
			this.fieldFreeSpace.Caption = "Freie Plätze";
			this.fieldFreeSpace.FieldEdit = this.repositoryItemCheckEdit1;
			this.fieldFreeSpace.FieldName = "freiPlaetzeVorhanden";
			this.fieldFreeSpace.Name = "fieldFreeSpace";
			this.fieldFreeSpace.Width = 69;
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.fieldStadt.AreaIndex = 1;
			this.fieldStadt.FieldName = "Stadt";
			this.fieldStadt.Name = "fieldStadt";
			this.fieldLocation.AreaIndex = 0;
			this.fieldLocation.FieldName = "Standort";
			this.fieldLocation.Name = "fieldLocation";
			this.fieldKurs.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldKurs.AreaIndex = 0;
			this.fieldKurs.FieldName = "KursnameLang";
			this.fieldKurs.Name = "fieldKurs";
			this.pivotGridField1.Area = global::DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.pivotGridField1.AreaIndex = 7;
			this.pivotGridField1.FieldName = "guid";
			this.pivotGridField1.Name = "pivotGridField1";
			this.pivotGridField1.Visible = false;
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] { this.lcipivotGridControl1 });
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(848, 595);
			this.layoutControlGroup1.TextVisible = false;
			this.lcipivotGridControl1.Control = this.pivotGridControl1;
			this.lcipivotGridControl1.CustomizationFormText = "layoutControlItem1";
			this.lcipivotGridControl1.Location = new global::System.Drawing.Point(0, 0);
			this.lcipivotGridControl1.Name = "lcipivotGridControl1";
			this.lcipivotGridControl1.Size = new global::System.Drawing.Size(828, 575);
			this.lcipivotGridControl1.TextSize = new global::System.Drawing.Size(104, 13);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new global::System.Drawing.Size(848, 595);
			base.Controls.Add(this.layoutControl1);
			base.Name = "Auslastungsvorschau";
			this.Text = "Auslastungsvorschau";
			base.VisibleChanged += new global::System.EventHandler(this.Auslastungsvorschau_VisibleChanged);
			((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.pivotGridControl1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1.CalendarTimeProperties).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemDateEdit1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.lcipivotGridControl1).EndInit();
			base.ResumeLayout(false);
		}

		private global::DevExpress.XtraLayout.LayoutControl layoutControl1;

		private global::DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldID;

		private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

		private global::DevExpress.XtraLayout.LayoutControlItem lcipivotGridControl1;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldTN;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldDate;

		private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldFreeSpace;

		private global::DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldStadt;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldLocation;

		private global::DevExpress.XtraPivotGrid.PivotGridField fieldKurs;

		private global::DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;

		private global::System.ComponentModel.IContainer components = null;
	}
}
