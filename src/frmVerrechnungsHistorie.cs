/*
 * Lists, in a disabled memo, the billing links of one participant tariff record. Each loader looks
 * the record up by ID through the given XPO session, then queries records of the same participant
 * (matched on TNID). It appends one text block per match, holding a course or tariff description
 * and the validity dates, and writes the joined text into the memo. The constructor builds and
 * localizes the controls, so a loader is called after construction.
 */
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using K3Daten;

namespace MITETOR
{
    
    public class frmVerrechnungsHistorie : XtraForm
    {

        private MemoEdit memoEdit1;

        
        private IContainer components = null;

        public frmVerrechnungsHistorie()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, once the memo and caption it works on exist.
            global::K3Daten.LocalizeExtension.LocalizeNow(this);
        }


        /// <summary>
        /// Finds records billed against the looked-up one: same participant, a course entry set,
        /// and VerrechnungsID pointing at it. UnitOfWork derives from Session, so a UnitOfWork
        /// argument resolves to this overload rather than the Session one.
        /// </summary>
        public void loadForm(int autoID,UnitOfWork uow)
        {
            global::K3Daten.tblTarifeTeilnehmer toLook = global::K3Daten.dbLookUp.getTarifByID(autoID, uow);
            XPQuery<global::K3Daten.tblTarifeTeilnehmer> tmpHistory = new XPQuery<global::K3Daten.tblTarifeTeilnehmer>(uow);
            var erg = from c in tmpHistory
                      where c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null &&
                            c.VerrechnungsID == toLook
                      select c;

            String toShow = string.Empty;
            foreach (var t in erg)
            {
                global::K3Daten.tblKursTimelineMainEntry guid = t.GuidIDFromCourse;
                // The query already excludes rows without a course entry; this check repeats that
                // per row.
                if (guid != null)
                    toShow = string.Concat(
                        toShow, "Verrechnung mit:\t", guid.Kursnummer,
                        " - ", guid.Kursname, "\r\nGültig:\t", t.FromDate.Date.ToShortDateString(), " - ",
                        t.ToDate.Date.ToShortDateString(), "\r\n\r\n");
            }
            this.memoEdit1.Text = toShow;
            // Appends to the current caption with no separator, so "weitere Infos" becomes
            // "weitere InfosTarif: …", and each further call appends again.
            this.Text = Text + "Tarif: " + toLook.RefIDToTarif.Description+ " von: " +
                        toLook.RefToTeilnehmer.DisplayName;
        }

        /// <summary>
        /// Same query as the UnitOfWork overload, but each block also shows
        /// AutoIDNMTeilnehmerTarife, and the caption is left unchanged.
        /// </summary>
        public void loadForm(int autoID, Session uow)
        {
            // Here the lookup receives the ID as a string.
            global::K3Daten.tblTarifeTeilnehmer toLook = global::K3Daten.dbLookUp.getTarifByID(autoID.ToString(), uow);
            XPQuery<global::K3Daten.tblTarifeTeilnehmer> tmpHistory = new XPQuery<global::K3Daten.tblTarifeTeilnehmer>(uow);
            var erg = from c in tmpHistory
                      where c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID && c.GuidIDFromCourse != null &&
                            c.VerrechnungsID == toLook
                      select c;

            String toShow = string.Empty;
            foreach (var t in erg)
            {
                global::K3Daten.tblKursTimelineMainEntry guid = t.GuidIDFromCourse;
                if (guid != null)
                    toShow = string.Concat(
                        toShow, "Verrechnung mit: VNR:\t",t.AutoIDNMTeilnehmerTarife.ToString(),"\t", guid.Kursnummer,
                        " - ", guid.Kursname, "\r\nGültig:\t", t.FromDate.Date.ToShortDateString(), " - ",
                        t.ToDate.Date.ToShortDateString(), "\r\n\r\n");
            }
            this.memoEdit1.Text = toShow;
        }


        /// <summary>
        /// Runs the other direction: matches the record the looked-up one is billed against. There
        /// is no course filter, and each block shows the tariff description instead of a course.
        /// </summary>
        public void loadFormForKurs(int autoID,Session uow)
        {
            global::K3Daten.tblTarifeTeilnehmer toLook = global::K3Daten.dbLookUp.getTarifByID(autoID.ToString(), uow);
            XPQuery<global::K3Daten.tblTarifeTeilnehmer> tmpHistory = new XPQuery<global::K3Daten.tblTarifeTeilnehmer>(uow);
            var erg = from c in tmpHistory
                      where c.RefToTeilnehmer.TNID == toLook.RefToTeilnehmer.TNID &&
                            c == toLook.VerrechnungsID
                      select c;

            String toShow = string.Empty;
            foreach (var t in erg)
            {
                toShow = string.Concat(
                    toShow, "Verrechnung mit: V:", t.AutoIDNMTeilnehmerTarife.ToString(),"\t" +t.RefIDToTarif.Description, "\r\nGültig:\t",
                    t.FromDate.Date.ToShortDateString(), " - ",
                    t.ToDate.Date.ToShortDateString(), "\r\n\r\n");
            }
            this.memoEdit1.Text = toShow;
            this.Text = Text + "Tarif: " + toLook.RefIDToTarif.Description + " von: " +
                        toLook.RefToTeilnehmer.DisplayName;
        }

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// The memo docks to fill the 284×262 client area and is disabled, so the listed text
        /// cannot be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEdit1 = new MemoEdit();
            ((ISupportInitialize)this.memoEdit1.Properties).BeginInit();
            base.SuspendLayout();
            this.memoEdit1.Dock = DockStyle.Fill;
            this.memoEdit1.Enabled = false;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(284, 262);
            this.memoEdit1.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new System.Drawing.Size(284, 262);
            base.Controls.Add(this.memoEdit1);
            base.Name = "frmVerrechnungsHistorie";
            this.Text = "weitere Infos";
            ((ISupportInitialize)this.memoEdit1.Properties).EndInit();
            base.ResumeLayout(false);
        }
    }
}
