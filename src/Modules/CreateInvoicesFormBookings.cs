/*
 * A window that loads course bookings flagged for later invoicing and bills either all of them or
 * the ticked ones. Choosing a date range, or opening it for one course, and pressing the load
 * button fills the grid from two XPO queries. The loaded list is kept in teilnehmerToShow. Billing
 * asks for consent, hands the chosen bookings to DoInvoicing through that same field, then runs
 * the load again so the list reflects the current data. Load also reads the payment-method mapping
 * from the contact mapper and prepares the discount-card table, in that order.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using MITETOR.classes;
using K3Daten;
using KursOrganizer;
using KursOrganizer.classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MITETOR.Modules
{
    public sealed partial class CreateInvoicesFormBookings : XtraForm
    {
        #region private variables
        List<detailsToFunction> detailsToFunctions;
        AdditionalPrices additionalPrices;

        private decimal _PreisBrutto = 0;
        private decimal _PreisNetto = 0;
        private decimal _UmsatzSteuerSatz = 0;
        private string? _PreisSockelBetragBeschreibung = null;
        private decimal _PreisSockelBetragBrutto = 0;
        private decimal _PreisSockelBetrag = 0;
        private decimal _PreisSockelBetragBruttoNachAuswahl = 0;
        private decimal _UmsatzSteuerSatzSonderBeitrag = 0;
        private decimal _PreisSockelBetragNettoNachAuswahl = 0;
        private decimal _Rabatt = 0;
        private string _AddRabattText;
        private decimal _EndBetragEnthalteneUST = 0;
        private decimal _EndBetragNetto = 0;
        private decimal _EndBetragBrutto = 0;
        private string additionalValue;

        private DataTable dataTableRabatte = new DataTable();
        private PaymentMethodList pList = new PaymentMethodList();
        /// <summary>
        /// Stays empty unless Load finds a PaymentMethodFromContactData mapping with a method name.
        /// </summary>
        private string PaymentItemFromContactDetails = string.Empty;
        /// <summary>
        /// Grid data source after each load; abrechnen overwrites it with the bookings chosen for
        /// billing before DoInvoicing runs.
        /// </summary>
        private List<tblTarifeTeilnehmer> teilnehmerToShow = new List<tblTarifeTeilnehmer>();
        /// <summary>
        /// Null means bookings of every course in the date range are loaded; otherwise only this
        /// course's.
        /// </summary>
        private tblKursTimelineMainEntry selectedCourseToProcess = null;
        private List<DataTable> rabattkartenList = new List<DataTable>();
        private bool chkEinmalbetrag = false;
        private DataTable dtUmsatzsteuer = new DataTable();
        private DataTable dtRabattkartenChangeSpeicher = new DataTable();
        private DataTable dtExtraKosten = new DataTable();
        private decimal ExtraKostenGesamtBrutto = 0;
        private decimal ExtraKostenGesamtNetto = 0;
        private DataTable dtRabattkartenTabelle = new DataTable();
        #endregion private variables

        #region controls
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btnCreateData;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem lcigridControl1;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lcidateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnCreateData;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceReceiverName;
        private DevExpress.XtraGrid.Columns.GridColumn colParticipantName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicantName;
        private DevExpress.XtraGrid.Columns.GridColumn colCoursnumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCoursname;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraEditors.SimpleButton btnProcessInvoices;
        private DevExpress.XtraLayout.LayoutControlItem lcibtnProcessInvoices;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsvermerk;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceSelectedData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;
        #endregion controls

        public CreateInvoicesFormBookings()
        {
            InitializeComponent();
            this.LocalizeNow();
        }

        /// <summary>
        /// Billing of the bookings of one course: the date range starts on the course's dates and
        /// only its bookings are loaded.
        /// </summary>
        public CreateInvoicesFormBookings(tblKursTimelineMainEntry kurs) : this()
        {
            selectedCourseToProcess = kurs;
            // A null course leaves the date editors at their defaults and, via the null field, no
            // course filter.
            if (kurs != null)
            {
                dateEdit1.DateTime = kurs.StartTime.Date;
                dateEdit2.DateTime = kurs.EndTime.Date;
            }
        }
        private void CreateInvoicesFormBookings_Load(object sender, EventArgs e)
        {
            detailsToFunctions = publicProperties.Instance().contactMapper.data.Select(c => c).ToList();

            if(detailsToFunctions == null)
            {
                return;
            }

            var first = detailsToFunctions.Where(c => c.function == detailsToFunction.functionsEnum.PaymentMethodFromContactData).FirstOrDefault();
            // Without a named payment-method mapping, Load returns here, so the discount table
            // gets no columns and rabattkartenList stays empty.
            if (first == null || first?.methodName == null)
            {
                return;
            }
            PaymentItemFromContactDetails = first.methodName;



            #region Rabatte
            // The Contains checks keep a second Load from adding duplicate columns, which
            // DataTable would reject with an exception.
            if (!dataTableRabatte.Columns.Contains("RabattkartenText"))
            {
                dataTableRabatte.Columns.Add("RabattkartenText", typeof(string));
            }

            if (!dataTableRabatte.Columns.Contains("RabattBetrag"))
            {
                dataTableRabatte.Columns.Add("RabattBetrag", typeof(decimal));
            }
            dataTableRabatte.TableName = "RabattkartenTabelle";
            // The table joins the list only after its columns and name are set, so any reader of
            // rabattkartenList sees it complete.
            rabattkartenList.Add(dataTableRabatte);
            #endregion Rabatte
        }

        /// <summary>
        /// Loads the bookings still waiting for their invoice (later invoicing set on the
        /// participant's course entry) of the courses that start in the date range and have ended.
        /// </summary>
        private void btnCreateData_Click(object sender, EventArgs e)
        {
            DateTime von = dateEdit1.DateTime.Date;
            // The upper bound is the end date at 23:59. A range ending on day D includes courses
            // starting up to D 23:59:00.
            DateTime bis = dateEdit2.DateTime.Date.AddHours(23).AddMinutes(59);

            // Filters on the flag and non-null references in the query, then materialises. The
            // course-GUID check and the projection run in memory, giving (course, participant
            // GUID) pairs still awaiting their invoice.
            var offen = new XPQuery<tblNMKurseTeilnehmer>(XpoDefault.Session)
                .Where(c => c.NachtraeglicheRechnungslegung && c.RefIDtblKursTimeline != null && c.RefIDtblTeilnehmer != null)
                .ToList()
                .Where(c => c.RefIDtblKursTimeline.GuidKursID != null)
                .Select(c => new { kurs = c.RefIDtblKursTimeline.GuidKursID, tn = c.RefIDtblTeilnehmer.repGuid })
                .ToList();

            // Tariff entries are also filtered in memory. An entry is kept only if its course
            // starts inside the range, has already ended by now, matches the selected course when
            // one is set, and has a pending pair with the same course and participant GUID.
            teilnehmerToShow = new XPQuery<tblTarifeTeilnehmer>(XpoDefault.Session)
                .Where(c => c.GuidIDFromCourse != null && c.RefToTeilnehmer != null)
                .ToList()
                .Where(c => c.GuidIDFromCourse.StartTime >= von && c.GuidIDFromCourse.StartTime <= bis && c.GuidIDFromCourse.EndTime <= DateTime.Now
                    && (selectedCourseToProcess == null || c.GuidIDFromCourse == selectedCourseToProcess)
                    && offen.Any(o => o.kurs == c.GuidIDFromCourse && o.tn == c.RefToTeilnehmer.repGuid))
                .ToList();

            gridControl1.DataSource = teilnehmerToShow;
            gridView1.RefreshData();
        }

        /// <summary>Bills the bookings ticked in the list.</summary>
        private void btnInvoiceSelectedData_Click(object sender, EventArgs e)
        {
            // GetSelectedRows returns row handles. Any handle whose row is not a
            // tblTarifeTeilnehmer gives null from the cast and is dropped, so only real bookings
            // are billed.
            List<tblTarifeTeilnehmer> auswahl = gridView1.GetSelectedRows().Select(h => gridView1.GetRow(h) as tblTarifeTeilnehmer).Where(t => t != null).ToList();
            abrechnen(auswahl);
        }

        /// <summary>Bills all loaded bookings.</summary>
        private void btnProcessInvoices_Click(object sender, EventArgs e)
        {
            // A copy is passed, so the list handed to abrechnen is separate from the field the
            // later reload replaces.
            abrechnen(teilnehmerToShow.ToList());
        }

        /// <summary>
        /// After the user's consent the bookings are billed (payment entries booked) and the list
        /// is loaded again, so the billed ones drop out of it.
        /// </summary>
        private void abrechnen(List<tblTarifeTeilnehmer> buchungen)
        {
            // Answering anything but Yes returns before the field is touched, so the grid and
            // teilnehmerToShow stay unchanged.
            if (XtraMessageBox.Show(this, TLS_Durchführen, TranslationStrings.TLS_MessageBoxTitleQ, MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            teilnehmerToShow = buchungen;
            DoInvoicing();
            // Reloading with the current dates and course filter rebuilds teilnehmerToShow, which
            // replaces the selection stored above.
            btnCreateData_Click(this, EventArgs.Empty);
        }
    }
}
