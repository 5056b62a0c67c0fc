/*
 * Builds the billing form from bookings. Start and end dates are picked in two date editors, the
 * Daten laden button loads data, and a grid shows tblTarifeTeilnehmer rows with checkbox
 * multi-selection. Two more buttons bill the selected rows or book revenue. Grid columns read
 * through references such as Besteller, RefToTeilnehmer, Applicant and GuidIDFromCourse. The class
 * also holds the message texts, and preisFinderLanmetor carries prefix, product guid, booking
 * count, receiver and period values.
 */
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MITETOR.Modules
{
    public partial class CreateInvoicesFormBookings : XtraForm
    {
        /// <summary>
        /// Shown when no bookings are available for billing; the text tells staff that billing is
        /// possible only after the course has ended.
        /// </summary>
        static string TLS_KeineDatengefunden = "Es wurden keine Daten zur Abrechnung gefunden. Die Abrechnung kann erst nach Kursende stattfinden.";
        /// <summary>
        /// Warning with no placeholder, shown as it stands.
        /// </summary>
        static string TLS_Zahlungsterminepruefen = "Bitte überprüfen Sie die Anzahl Zahlungstermine mit der Anzahl möglicher Abbuchungstermine";
        /// <summary>
        /// Holds one placeholder, so string.Format needs exactly one argument.
        /// </summary>
        static string TLS_Kontodatenpruefen = "Bitte überprüfen sie nochmal die Kontodaten des Rechungsempfängers: {0}";
        /// <summary>
        /// Yes/no question about issuing a discount card for the remaining credit.
        /// </summary>
        static string TLS_Rabattkarteerstellen = "Möchten Sie eine Rabattkarte über das Restguthaben erstellen lassen?";
        /// <summary>
        /// Yes/no question asked before billing is created.
        /// </summary>
        static string TLS_Durchführen = "Möchten Sie die Abrechnung nun erstellen lassen?";

        /// <summary>
        /// Disposing components also releases xpCollection1, which was created with this.components
        /// as its container. The base form cleans up afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The collection filter "[GuidIDFromCourse] Is Not Null" keeps out bookings without a
        /// course, so the course number, name and date columns always have a course to read from.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.layoutControl1 = new LayoutControl();
            this.btnInvoiceSelectedData = new SimpleButton();
            this.btnProcessInvoices = new SimpleButton();
            this.btnCreateData = new SimpleButton();
            this.dateEdit2 = new DateEdit();
            this.dateEdit1 = new DateEdit();
            this.gridControl1 = new GridControl();
            this.xpCollection1 = new XPCollection(this.components);
            this.gridView1 = new GridView();
            this.colInvoiceReceiverName = new GridColumn();
            this.colParticipantName = new GridColumn();
            this.colApplicantName = new GridColumn();
            this.colCoursnumber = new GridColumn();
            this.colCoursname = new GridColumn();
            this.colStartDate = new GridColumn();
            this.repositoryItemDateEdit1 = new RepositoryItemDateEdit();
            this.colBuchungsvermerk = new GridColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.lcigridControl1 = new LayoutControlItem();
            this.lcidateEdit1 = new LayoutControlItem();
            this.lcidateEdit2 = new LayoutControlItem();
            this.lcibtnCreateData = new LayoutControlItem();
            this.lcibtnProcessInvoices = new LayoutControlItem();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcigridControl1)).BeginInit();
            ((ISupportInitialize)(this.lcidateEdit1)).BeginInit();
            ((ISupportInitialize)(this.lcidateEdit2)).BeginInit();
            ((ISupportInitialize)(this.lcibtnCreateData)).BeginInit();
            ((ISupportInitialize)(this.lcibtnProcessInvoices)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnInvoiceSelectedData);
            this.layoutControl1.Controls.Add(this.btnProcessInvoices);
            this.layoutControl1.Controls.Add(this.btnCreateData);
            this.layoutControl1.Controls.Add(this.dateEdit2);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(1194, 643);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnInvoiceSelectedData
            // 
            this.btnInvoiceSelectedData.Location = new Point(12, 609);
            this.btnInvoiceSelectedData.Name = "btnInvoiceSelectedData";
            this.btnInvoiceSelectedData.Size = new Size(154, 22);
            this.btnInvoiceSelectedData.StyleController = this.layoutControl1;
            this.btnInvoiceSelectedData.TabIndex = 9;
            this.btnInvoiceSelectedData.Text = "selektierte Daten abrechnen";
            this.btnInvoiceSelectedData.Click += new EventHandler(this.btnInvoiceSelectedData_Click);
            // 
            // btnProcessInvoices
            // 
            this.btnProcessInvoices.Location = new Point(170, 609);
            this.btnProcessInvoices.Name = "btnProcessInvoices";
            this.btnProcessInvoices.Size = new Size(1012, 22);
            this.btnProcessInvoices.StyleController = this.layoutControl1;
            this.btnProcessInvoices.TabIndex = 8;
            this.btnProcessInvoices.Text = "Umsatz buchen";
            this.btnProcessInvoices.Click += new EventHandler(this.btnProcessInvoices_Click);
            // 
            // btnCreateData
            // 
            this.btnCreateData.Location = new Point(1098, 12);
            this.btnCreateData.Name = "btnCreateData";
            this.btnCreateData.Size = new Size(84, 22);
            this.btnCreateData.StyleController = this.layoutControl1;
            this.btnCreateData.TabIndex = 7;
            this.btnCreateData.Text = "Daten laden";
            this.btnCreateData.Click += new EventHandler(this.btnCreateData_Click);
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.Location = new Point(609, 12);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit2.Size = new Size(485, 20);
            this.dateEdit2.StyleController = this.layoutControl1;
            this.dateEdit2.TabIndex = 6;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.Location = new Point(92, 12);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit1.Size = new Size(433, 20);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 5;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Location = new Point(12, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new Size(1170, 567);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // xpCollection1
            // 
            this.xpCollection1.CriteriaString = "[GuidIDFromCourse] Is Not Null";
            this.xpCollection1.ObjectType = typeof(K3Daten.tblTarifeTeilnehmer);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colInvoiceReceiverName,
            this.colParticipantName,
            this.colApplicantName,
            this.colCoursnumber,
            this.colCoursname,
            this.colStartDate,
            this.colBuchungsvermerk});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.True;
            this.gridView1.OptionsView.RowAutoHeight = true;
            // 
            // colInvoiceReceiverName
            // 
            this.colInvoiceReceiverName.Caption = "Rechnungsempfänger";
            this.colInvoiceReceiverName.FieldName = "Besteller.DisplayName";
            this.colInvoiceReceiverName.Name = "colInvoiceReceiverName";
            this.colInvoiceReceiverName.Visible = true;
            this.colInvoiceReceiverName.VisibleIndex = 1;
            // 
            // colParticipantName
            // 
            this.colParticipantName.Caption = "Teilnehmer";
            this.colParticipantName.FieldName = "RefToTeilnehmer.DisplayName";
            this.colParticipantName.Name = "colParticipantName";
            this.colParticipantName.Visible = true;
            this.colParticipantName.VisibleIndex = 2;
            // 
            // colApplicantName
            // 
            this.colApplicantName.Caption = "Ansprechpartner Buchung";
            this.colApplicantName.FieldName = "Applicant.DisplayName";
            this.colApplicantName.Name = "colApplicantName";
            this.colApplicantName.Visible = true;
            this.colApplicantName.VisibleIndex = 3;
            // 
            // colCoursnumber
            // 
            this.colCoursnumber.Caption = "Kursnummer";
            this.colCoursnumber.FieldName = "GuidIDFromCourse.Kursnummer";
            this.colCoursnumber.Name = "colCoursnumber";
            this.colCoursnumber.Visible = true;
            this.colCoursnumber.VisibleIndex = 5;
            // 
            // colCoursname
            // 
            this.colCoursname.Caption = "Kursname";
            this.colCoursname.FieldName = "GuidIDFromCourse.DisplayedKursName";
            this.colCoursname.Name = "colCoursname";
            this.colCoursname.Visible = true;
            this.colCoursname.VisibleIndex = 6;
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Datum";
            this.colStartDate.ColumnEdit = this.repositoryItemDateEdit1;
            this.colStartDate.FieldName = "GuidIDFromCourse.StartTime";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 7;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // colBuchungsvermerk
            // 
            this.colBuchungsvermerk.FieldName = "Buchungsvermerk";
            this.colBuchungsvermerk.Name = "colBuchungsvermerk";
            this.colBuchungsvermerk.OptionsColumn.AllowEdit = false;
            this.colBuchungsvermerk.Visible = true;
            this.colBuchungsvermerk.VisibleIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.lcigridControl1,
            this.lcidateEdit1,
            this.lcidateEdit2,
            this.lcibtnCreateData,
            this.lcibtnProcessInvoices,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(1194, 643);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcigridControl1
            // 
            this.lcigridControl1.Control = this.gridControl1;
            this.lcigridControl1.Location = new Point(0, 26);
            this.lcigridControl1.Name = "lcigridControl1";
            this.lcigridControl1.Size = new Size(1174, 571);
            this.lcigridControl1.TextSize = new Size(0, 0);
            this.lcigridControl1.TextVisible = false;
            // 
            // lcidateEdit1
            // 
            this.lcidateEdit1.Control = this.dateEdit1;
            this.lcidateEdit1.Location = new Point(0, 0);
            this.lcidateEdit1.Name = "lcidateEdit1";
            this.lcidateEdit1.Size = new Size(517, 26);
            this.lcidateEdit1.Text = "Anfangsdatum";
            this.lcidateEdit1.TextSize = new Size(76, 13);
            // 
            // lcidateEdit2
            // 
            this.lcidateEdit2.Control = this.dateEdit2;
            this.lcidateEdit2.Location = new Point(517, 0);
            this.lcidateEdit2.Name = "lcidateEdit2";
            this.lcidateEdit2.Size = new Size(569, 26);
            this.lcidateEdit2.Text = "Enddatum";
            this.lcidateEdit2.TextSize = new Size(76, 13);
            // 
            // lcibtnCreateData
            // 
            this.lcibtnCreateData.Control = this.btnCreateData;
            this.lcibtnCreateData.Location = new Point(1086, 0);
            this.lcibtnCreateData.Name = "lcibtnCreateData";
            this.lcibtnCreateData.Size = new Size(88, 26);
            this.lcibtnCreateData.TextSize = new Size(0, 0);
            this.lcibtnCreateData.TextVisible = false;
            // 
            // lcibtnProcessInvoices
            // 
            this.lcibtnProcessInvoices.Control = this.btnProcessInvoices;
            this.lcibtnProcessInvoices.Location = new Point(158, 597);
            this.lcibtnProcessInvoices.Name = "lcibtnProcessInvoices";
            this.lcibtnProcessInvoices.Size = new Size(1016, 26);
            this.lcibtnProcessInvoices.TextSize = new Size(0, 0);
            this.lcibtnProcessInvoices.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnInvoiceSelectedData;
            this.layoutControlItem1.Location = new Point(0, 597);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(158, 26);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // CreateInvoicesFormBookings
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1194, 643);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CreateInvoicesFormBookings";
            this.Text = "CreateInvoicesFormBookings";
            this.Load += new EventHandler(this.CreateInvoicesFormBookings_Load);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.xpCollection1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcigridControl1)).EndInit();
            ((ISupportInitialize)(this.lcidateEdit1)).EndInit();
            ((ISupportInitialize)(this.lcidateEdit2)).EndInit();
            ((ISupportInitialize)(this.lcibtnCreateData)).EndInit();
            ((ISupportInitialize)(this.lcibtnProcessInvoices)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Plain holder with no checks: any Start, End or count is stored as given.
    /// </summary>
    public class preisFinderLanmetor
    {
        /// <summary>
        /// Like every property of this class, a plain pass-through to its backing field.
        /// </summary>
        public string PreFixCourseNumber { get => preFixCourseNumber; set => preFixCourseNumber = value; }
        /// <summary>
        /// The value is kept in the field kursprodukt.
        /// </summary>
        public string KursproduktRepGuid
        {
            get
            {
                return kursprodukt;
            }

            set
            {
                kursprodukt = value;
            }
        }
        /// <summary>
        /// Holds any int, zero and negative included.
        /// </summary>
        public int AnzahlBuchungen
        {
            get
            {
                return anzahlBuchungen;
            }

            set
            {
                anzahlBuchungen = value;
            }
        }
        public K3Daten.tblTeilnehmer InvoiceReceiver
        {
            get
            {
                return invoiceReceiver;
            }

            set
            {
                invoiceReceiver = value;
            }
        }

        /// <summary>
        /// Stays DateTime.MinValue until it is set.
        /// </summary>
        public DateTime Start
        {
            get
            {
                return start;
            }

            set
            {
                start = value;
            }
        }

        public DateTime End
        {
            get
            {
                return end;
            }

            set
            {
                end = value;
            }
        }

        private string preFixCourseNumber;
        private K3Daten.tblTeilnehmer invoiceReceiver;

        private DateTime end;
        private DateTime start;
        private int anzahlBuchungen;
        private string kursprodukt;
    }
}
