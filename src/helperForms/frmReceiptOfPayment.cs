/*
 * Lets a user close out the open cash-schedule entries of one invoice number. The constructor
 * loads that number's unprocessed entries into a checked list and fills a combo box with payment
 * routes. Confirming marks each checked entry as paid, saves it and syncs its wrapper in the
 * shared CashLoaders list. Where partial payments exist, it first adds a remainder payment line.
 * Two delete buttons remove dunning entries from the database and from that shared list, then
 * rebuild the checklist. When replication is enabled, a replication entry is written before each
 * save or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using MITETOR.classes;
using K3Daten;
using K3Daten.Data;


namespace MITETOR.helperForms {
    
    /// <summary>
    /// Behandlung des Zahlungseinganges aus einer Rechnung
    /// </summary>
    public class frmReceiptOfPayment : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// This constructor only builds and localizes the controls, leaving invoices null and the
        /// list empty; the filled dialog comes from the constructor that takes an invoice number.
        /// </summary>
        public frmReceiptOfPayment() {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Konstruktor für den ReceiptOfPayment
        /// </summary>
        public frmReceiptOfPayment(int invoiceNumberIN) {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
            // The number is kept because both delete handlers re-run the same query with it to
            // rebuild the list.
            this.invoiceNumber = invoiceNumberIN;

            //Terminliste holen
            this.invoices = CashLoaders.Instance().cashWrapperList.Where(c=>c.GroupForSummaryInt == invoiceNumber && !c.isProcessedCashTermine).OrderBy(c=>c.AutoIDCashTermin);

            this.Text = "Statusbearbeitung für RE Nr.: " + invoiceNumber.ToString();

            string invoiceText;
            // Each open entry becomes a pre-checked item whose value is the wrapper itself, which
            // btnOK_Click casts back. Entries with a dunning level get an "M<level>-" prefix, so
            // level 2 on invoice 1045 shows as "M2-1045 (customer) angezahlt: <paid>".
            foreach(var i in this.invoices) {
                invoiceText = string.Empty;                
                if(i.Mahnstufe > 0) invoiceText = "M" + i.Mahnstufe.ToString() + "-";
                var display = invoiceText + i.GroupForSummaryInt.ToString() + " (" + i.DislplayNameKunde + ") angezahlt: " + i.payedAmount.ToString();

                chkAllInvoices.Items.Add(i, display, CheckState.Checked, true);
            }

            //Zahlverfahren
            var d = KursOrganizer.globalPaymentMethods.Instance().PaymentClient;
            // Payment methods from the client configuration come first, then the company account
            // number, then cash. The last two are always added, so index 0 always exists when it
            // is preselected.
            foreach(var p in d.ClientConfiguration) {
                cbAccountListing.Properties.Items.Add(p.NameDesZahlverfahrens);
            }
            cbAccountListing.Properties.Items.Add(publicProperties.Instance().PropertiesClass.KontonummerDesUnternehmens);
            cbAccountListing.Properties.Items.Add("Bargeld");
            cbAccountListing.SelectedIndex = 0;

        }


        private void btnOK_Click(object sender, EventArgs e) {
            // Only checked items are processed; unchecked entries stay open and unchanged.
            IEnumerable<CheckedListBoxItem> checkedItems = from CheckedListBoxItem item in this.chkAllInvoices.Items
                                                           where item.CheckState == CheckState.Checked
                                                           select item;
            foreach(var item in checkedItems) {
                cashTermineWrapper d = (cashTermineWrapper)item.Value;
                tblCashTermine tmp = d.Datensatz;

                CPaymentAmountStatusList tmppa = tmp.getPaymentAmountStatusList(tmp.paymentAmountStatus);
                //ggfs. noch Restzahlung als paymentamountstatus-eintrag dazu, falls bereits Teilzahlungen gebucht wurden
                if(tmppa.Data.Count > 0) {
                    // This runs only when partial payments are already recorded, and it appends a
                    // remainder line for the outstanding amount. For example, CashBetrag 100 with
                    // 40 already paid yields a "Restzahlung" of 60, booked now on the selected
                    // account. Without partial payments, the entry is just marked paid below, with
                    // no payment line.
                    var rest = tmp.CashBetrag - tmppa.totalPayedAmount;
                    paymentAmountStatus tmpPayment = new paymentAmountStatus(); ;
                    tmpPayment.additionalDescription = "Restzahlung";
                    tmpPayment.dateOfPayment = DateTime.Now;
                    tmpPayment.documentationByUser = Datenbank.Login.frm_login.Instance().User;
                    tmpPayment.isTransferedToAccounting = false;
                    tmpPayment.payedAmount = rest;
                    tmpPayment.usedAccount = cbAccountListing.SelectedItem.ToString();
                    tmppa.Data.Add(tmpPayment);
                    // The extended list reaches the record only through this setter.
                    tmp.setPaymentAmountStatusList(tmppa);
                    tmp.bezahltAm = DateTime.Now;
                    tmp.paymentManuallyDocumented = true;
                    tmp.isProcessedCashTermine = true;
                    tmp.ProcessIDCashTermine = "ROP - Entry";
                }

                // These flags are set for every checked entry whether or not a remainder line was
                // added. The selected combo text is stored as the bank-matching account.
                tmp.isProcessedCashTermine = true;
                tmp.paymentManuallyDocumented = true;
                tmp.bezahltAm = DateTime.Now;
                tmp.ProcessIDCashTermine = "ROP - Entry";
                tmp.KontonummerBankabgleich = cbAccountListing.SelectedItem.ToString();
                // With replication on, an update entry keyed by the record's repGuid is written
                // before the save.
                if(globaleWerte.Instance().nutzeReplikation) {
                    streamHelper.setReplikationsEintraege(
                        replikationsStatus.propClass.cashTermine, 
                        replikationsStatus.repStatus.update, 
                        tmp.repGuid,
                        null);                    
                }

                tmp.Save();
                // Copies the saved record's state into its wrapper so the shared list shows the
                // entry as processed.
                CashLoaders.updateCashTerminToWrapper(d, tmp);
                
            }
            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClearAllOverdueNoticesExceptTheLast_Click(object sender, EventArgs e) {
            // The highest dunning level among the listed entries marks the notice that is kept.
            var overdueNoticesLevelMax = invoices.Max(x => x.Mahnstufe);

            // The filter selects levels strictly between zero and the maximum. With levels 0, 1, 2
            // and 3, it deletes 1 and 2 and keeps the level-0 entry and the level-3 notice. It
            // acts on every listed entry, regardless of its check state.
            IEnumerable<cashTermineWrapper> overdueNotices = invoices.Where(c => c.Mahnstufe > 0 && c.Mahnstufe < overdueNoticesLevelMax);

            List<tblCashTermine> listData = new List<tblCashTermine>();
            // Records are collected for a single session delete after the loop, and each wrapper
            // leaves the shared list immediately.
            foreach(var i in overdueNotices) {
                listData.Add(i.Datensatz);
                if(globaleWerte.Instance().nutzeReplikation) {
                    streamHelper.setReplikationsEintraege(
                        replikationsStatus.propClass.cashTermine, 
                        replikationsStatus.repStatus.delete, 
                        i.Datensatz.repGuid,
                        null);                 
                }
                CashLoaders.Instance().cashWrapperList.Remove(i);
            }

            DevExpress.Xpo.XpoDefault.Session.Delete(listData.ToList());

            // The checklist is rebuilt with the same query and display as in the constructor, so
            // every remaining item is checked again.
            this.chkAllInvoices.Items.Clear();
            //Terminliste holen
            this.invoices = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == invoiceNumber && !c.isProcessedCashTermine).OrderBy(c => c.AutoIDCashTermin);
            this.Text = "Statusbearbeitung für RE Nr.: " + invoiceNumber.ToString();

            string invoiceText;
            foreach(var i in this.invoices) {
                invoiceText = string.Empty;
                if(i.Mahnstufe > 0) invoiceText = "M" + i.Mahnstufe.ToString() + "-";
                var display = invoiceText + i.GroupForSummaryInt.ToString() + " (" + i.DislplayNameKunde + ") angezahlt: " + i.payedAmount.ToString();

                chkAllInvoices.Items.Add(i, display, CheckState.Checked, true);
            }
            
        }

        private void btnClearAllOverdueNotices_Click(object sender, EventArgs e) {

            // Every listed entry above level zero is deleted, including the highest notice; only
            // level-0 entries remain.
            IEnumerable<cashTermineWrapper> overdueNotices = invoices.Where(c => c.Mahnstufe > 0);

            List<tblCashTermine> listData = new List<tblCashTermine>();
            foreach(var i in overdueNotices) {
                listData.Add(i.Datensatz);
                if(globaleWerte.Instance().nutzeReplikation) {
                    streamHelper.setReplikationsEintraege(
                        replikationsStatus.propClass.cashTermine,
                        replikationsStatus.repStatus.delete,
                        i.Datensatz.repGuid,
                        null);                    
                }
                CashLoaders.Instance().cashWrapperList.Remove(i);
            }

            DevExpress.Xpo.XpoDefault.Session.Delete(listData.ToList());

            this.chkAllInvoices.Items.Clear();
            //Terminliste holen
            this.invoices = CashLoaders.Instance().cashWrapperList.Where(c => c.GroupForSummaryInt == invoiceNumber && !c.isProcessedCashTermine).OrderBy(c => c.AutoIDCashTermin);
            this.Text = "Statusbearbeitung für RE Nr.: " + invoiceNumber.ToString();

            string invoiceText;
            foreach(var i in this.invoices) {
                invoiceText = string.Empty;
                if(i.Mahnstufe > 0) invoiceText = "M" + i.Mahnstufe.ToString() + "-";
                var display = invoiceText + i.GroupForSummaryInt.ToString() + " (" + i.DislplayNameKunde + ") angezahlt: " + i.payedAmount.ToString();

                chkAllInvoices.Items.Add(i, display, CheckState.Checked, true);
            }
            
        }

        /// <summary>
        /// Cancel only sets the result; nothing is saved or deleted.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
        }




        /// <summary>
        /// A deferred query over the shared list, so each enumeration reads the current
        /// cashWrapperList rather than a snapshot.
        /// </summary>
        IEnumerable<cashTermineWrapper> invoices = null;
        int invoiceNumber = 0;

        private System.ComponentModel.IContainer components = null;



        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the account combo at the top, then the checklist and the two delete buttons,
        /// with Cancel and OK on the bottom row. It also wires each button's click handler.
        /// </summary>
        private void InitializeComponent() {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            btnClearAllOverdueNoticesExceptTheLast = new DevExpress.XtraEditors.SimpleButton();
            btnClearAllOverdueNotices = new DevExpress.XtraEditors.SimpleButton();
            chkAllInvoices = new DevExpress.XtraEditors.CheckedListBoxControl();
            cbAccountListing = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            lcicbAccountListing = new DevExpress.XtraLayout.LayoutControlItem();
            lcichkAllInvoices = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnClearAllOverdueNotices = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnClearAllOverdueNoticesExceptTheLast = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnOK = new DevExpress.XtraLayout.LayoutControlItem();
            lcibtnCancel = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAllInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbAccountListing.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcicbAccountListing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcichkAllInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnClearAllOverdueNotices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnClearAllOverdueNoticesExceptTheLast).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(btnCancel);
            layoutControl1.Controls.Add(btnOK);
            layoutControl1.Controls.Add(btnClearAllOverdueNoticesExceptTheLast);
            layoutControl1.Controls.Add(btnClearAllOverdueNotices);
            layoutControl1.Controls.Add(chkAllInvoices);
            layoutControl1.Controls.Add(cbAccountListing);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(535, 262);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(12, 228);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(65, 22);
            btnCancel.StyleController = layoutControl1;
            btnCancel.TabIndex = 9;
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(81, 228);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(442, 22);
            btnOK.StyleController = layoutControl1;
            btnOK.TabIndex = 8;
            btnOK.Text = "Ausführen";
            btnOK.Click += btnOK_Click;
            // 
            // btnClearAllOverdueNoticesExceptTheLast
            // 
            btnClearAllOverdueNoticesExceptTheLast.Location = new System.Drawing.Point(12, 202);
            btnClearAllOverdueNoticesExceptTheLast.Name = "btnClearAllOverdueNoticesExceptTheLast";
            btnClearAllOverdueNoticesExceptTheLast.Size = new System.Drawing.Size(511, 22);
            btnClearAllOverdueNoticesExceptTheLast.StyleController = layoutControl1;
            btnClearAllOverdueNoticesExceptTheLast.TabIndex = 7;
            btnClearAllOverdueNoticesExceptTheLast.Text = "Alle \"kleineren\" Mahnungen löschen - Belasse höchste Mahnstufe zur Erinnerung";
            btnClearAllOverdueNoticesExceptTheLast.Click += btnClearAllOverdueNoticesExceptTheLast_Click;
            // 
            // btnClearAllOverdueNotices
            // 
            btnClearAllOverdueNotices.Location = new System.Drawing.Point(12, 176);
            btnClearAllOverdueNotices.Name = "btnClearAllOverdueNotices";
            btnClearAllOverdueNotices.Size = new System.Drawing.Size(511, 22);
            btnClearAllOverdueNotices.StyleController = layoutControl1;
            btnClearAllOverdueNotices.TabIndex = 6;
            btnClearAllOverdueNotices.Text = "Alle hier gelisteten Mahnungen löschen";
            btnClearAllOverdueNotices.Click += btnClearAllOverdueNotices_Click;
            // 
            // chkAllInvoices
            // 
            chkAllInvoices.Location = new System.Drawing.Point(12, 36);
            chkAllInvoices.Name = "chkAllInvoices";
            chkAllInvoices.Size = new System.Drawing.Size(511, 136);
            chkAllInvoices.StyleController = layoutControl1;
            chkAllInvoices.TabIndex = 5;
            // 
            // cbAccountListing
            // 
            cbAccountListing.Location = new System.Drawing.Point(140, 12);
            cbAccountListing.Name = "cbAccountListing";
            cbAccountListing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbAccountListing.Size = new System.Drawing.Size(383, 20);
            cbAccountListing.StyleController = layoutControl1;
            cbAccountListing.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { lcicbAccountListing, lcichkAllInvoices, lcibtnClearAllOverdueNotices, lcibtnClearAllOverdueNoticesExceptTheLast, lcibtnOK, lcibtnCancel });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(535, 262);
            layoutControlGroup1.TextVisible = false;
            // 
            // lcicbAccountListing
            // 
            lcicbAccountListing.Control = cbAccountListing;
            lcicbAccountListing.CustomizationFormText = "Eingangskonto";
            lcicbAccountListing.Location = new System.Drawing.Point(0, 0);
            lcicbAccountListing.Name = "lcicbAccountListing";
            lcicbAccountListing.Size = new System.Drawing.Size(515, 24);
            lcicbAccountListing.Text = "Eingangskonto | Zahlart";
            lcicbAccountListing.TextSize = new System.Drawing.Size(124, 13);
            // 
            // lcichkAllInvoices
            // 
            lcichkAllInvoices.Control = chkAllInvoices;
            lcichkAllInvoices.CustomizationFormText = "layoutControlItem2";
            lcichkAllInvoices.Location = new System.Drawing.Point(0, 24);
            lcichkAllInvoices.Name = "lcichkAllInvoices";
            lcichkAllInvoices.Size = new System.Drawing.Size(515, 140);
            lcichkAllInvoices.TextSize = new System.Drawing.Size(0, 0);
            lcichkAllInvoices.TextVisible = false;
            // 
            // lcibtnClearAllOverdueNotices
            // 
            lcibtnClearAllOverdueNotices.Control = btnClearAllOverdueNotices;
            lcibtnClearAllOverdueNotices.CustomizationFormText = "layoutControlItem3";
            lcibtnClearAllOverdueNotices.Location = new System.Drawing.Point(0, 164);
            lcibtnClearAllOverdueNotices.Name = "lcibtnClearAllOverdueNotices";
            lcibtnClearAllOverdueNotices.Size = new System.Drawing.Size(515, 26);
            lcibtnClearAllOverdueNotices.TextSize = new System.Drawing.Size(0, 0);
            lcibtnClearAllOverdueNotices.TextVisible = false;
            // 
            // lcibtnClearAllOverdueNoticesExceptTheLast
            // 
            lcibtnClearAllOverdueNoticesExceptTheLast.Control = btnClearAllOverdueNoticesExceptTheLast;
            lcibtnClearAllOverdueNoticesExceptTheLast.CustomizationFormText = "layoutControlItem4";
            lcibtnClearAllOverdueNoticesExceptTheLast.Location = new System.Drawing.Point(0, 190);
            lcibtnClearAllOverdueNoticesExceptTheLast.Name = "lcibtnClearAllOverdueNoticesExceptTheLast";
            lcibtnClearAllOverdueNoticesExceptTheLast.Size = new System.Drawing.Size(515, 26);
            lcibtnClearAllOverdueNoticesExceptTheLast.TextSize = new System.Drawing.Size(0, 0);
            lcibtnClearAllOverdueNoticesExceptTheLast.TextVisible = false;
            // 
            // lcibtnOK
            // 
            lcibtnOK.Control = btnOK;
            lcibtnOK.CustomizationFormText = "layoutControlItem5";
            lcibtnOK.Location = new System.Drawing.Point(69, 216);
            lcibtnOK.Name = "lcibtnOK";
            lcibtnOK.Size = new System.Drawing.Size(446, 26);
            lcibtnOK.TextSize = new System.Drawing.Size(0, 0);
            lcibtnOK.TextVisible = false;
            // 
            // lcibtnCancel
            // 
            lcibtnCancel.Control = btnCancel;
            lcibtnCancel.CustomizationFormText = "layoutControlItem6";
            lcibtnCancel.Location = new System.Drawing.Point(0, 216);
            lcibtnCancel.Name = "lcibtnCancel";
            lcibtnCancel.Size = new System.Drawing.Size(69, 26);
            lcibtnCancel.TextSize = new System.Drawing.Size(0, 0);
            lcibtnCancel.TextVisible = false;
            // 
            // frmReceiptOfPayment
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(535, 262);
            Controls.Add(layoutControl1);
            Name = "frmReceiptOfPayment";
            Text = "frmReceiptOfPayment";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAllInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbAccountListing.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcicbAccountListing).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcichkAllInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnClearAllOverdueNotices).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnClearAllOverdueNoticesExceptTheLast).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnOK).EndInit();
            ((System.ComponentModel.ISupportInitialize)lcibtnCancel).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// chkAllInvoices holds the wrappers being processed, and cbAccountListing supplies the
        /// account text stored on each record.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private SimpleButton btnClearAllOverdueNoticesExceptTheLast;
        private SimpleButton btnClearAllOverdueNotices;
        private CheckedListBoxControl chkAllInvoices;
        private ComboBoxEdit cbAccountListing;
        private LayoutControlItem lcicbAccountListing;
        private LayoutControlItem lcichkAllInvoices;
        private LayoutControlItem lcibtnClearAllOverdueNotices;
        private LayoutControlItem lcibtnClearAllOverdueNoticesExceptTheLast;
        private LayoutControlItem lcibtnOK;
        private LayoutControlItem lcibtnCancel;
    }
}
