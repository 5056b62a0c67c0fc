/*
 * Shows the dates (tblKursTimeline rows) of the course whose guid sits in the shared
 * centralTempDataStore as cards in a grid, and lets the user act on the focused card. The grid's
 * data comes from XPO queries on the default session, run again whenever the form's visibility
 * changes or the from-today checkbox toggles. Each nav bar action reads the focused row, changes
 * it through helper classes or dialogs, then refreshes the grid. The communication action must
 * fill the text editor's singleton globals before navigating to the editor wrapper, because that
 * editor reads its course and participants from them.
 */
using MITETOR.classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using K3Daten;
using K3Daten.Data;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using MITETOR.userControls;
using System.ComponentModel;

namespace MITETOR.helperForms {
    public partial class KursTerminProvider : DevExpress.XtraEditors.XtraForm {
        private Benutzerrechte Rechte = Benutzerrechte.Instance();
        centralTempDataStore data = centralTempDataStore.Instance();
        public KursTerminProvider() {
            InitializeComponent();
            K3Daten.LocalizeExtension.LocalizeNow(this);
        }

        /// <summary>
        /// Runs on every visibility change, hiding included, and always applies the from-today
        /// filter, which matches the checkbox's designer default of true. StartTime &gt;
        /// DateTime.Today means after midnight today, so a date at 09:00 today is listed but one at
        /// exactly 00:00 today is not.
        /// </summary>
        private void Auslastungsvorschau_VisibleChanged(object sender, EventArgs e) {
            XPQuery<tblKursTimeline> myTermine = new XPQuery<tblKursTimeline>(XpoDefault.Session);
            IQueryable<tblKursTimeline> myTermine2 = myTermine.Where(x => x.GuidKursID.GuidKursID == data.guidVonBookingForm && x.StartTime > DateTime.Today);

            // ToList turns the result into a list before binding, so the grid shows that list
            // until the next query replaces it.
            this.dGVTerminliste.DataSource = myTermine2.ToList();
            this.dGVTerminliste.RefreshDataSource();

        }

        static string TLS_Funktionnichtverfuegbar = "Diese Funktion steht in Ihrer Konfiguration nicht zur Verfügung";
        /// <summary>
        /// Replaces the card caption with the long date of StartTime and paints the caption area
        /// itself. Booked (gebucht) dates get a red-to-WhiteSmoke vertical gradient and all others
        /// get PowderBlue-to-WhiteSmoke.
        /// </summary>
        private void cardViewTerminliste_CustomDrawCardCaption(object sender, DevExpress.XtraGrid.Views.Card.CardCaptionCustomDrawEventArgs e) {
            var vw = sender as DevExpress.XtraGrid.Views.Card.CardView;
            tblKursTimeline myEvent = (tblKursTimeline)vw.GetRow(e.RowHandle);
            // Row handles without a data object get no custom caption and keep the grid's default
            // drawing.
            if (myEvent == null) return;
            e.CardCaption = myEvent.StartTime.ToLongDateString();
            e.Appearance.ForeColor = Color.Black;
            if (myEvent.Status == buchungsStatus.gebucht) {
                e.Appearance.ForeColor = Color.Red;
            }
            Brush gradientBrush;

            if (myEvent.Status == buchungsStatus.gebucht) {
                gradientBrush = e.Cache.GetGradientBrush(e.Bounds, Color.Red, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            } else
                gradientBrush = e.Cache.GetGradientBrush(e.Bounds, Color.PowderBlue, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            // The caption text is drawn with this black brush.
            Brush textBrush = Brushes.Black;

            Rectangle bounds = e.Bounds;
            // Shrinking by one pixel on each side leaves a one-pixel frame around the fill. The
            // second inflate indents the text two more pixels horizontally, so a caption 400
            // pixels wide gets a 398-pixel fill and 394 pixels of text.
            bounds.Inflate(-1, -1);
            e.Cache.FillRectangle(gradientBrush, bounds);
            bounds.Inflate(-2, 0);
            e.Appearance.DrawString(e.Cache, e.CardCaption, bounds, textBrush);
            // Without Handled the grid would draw its own caption over this painting.
            e.Handled = true;
        }

        /// <summary>
        /// Cancels the focused date through the shared helper, then refreshes the grid so the
        /// Gestrichen and Grund fields show the new values.
        /// </summary>
        private void navBarItemTerminStreichen_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            tblKursTimeline myKurs = (tblKursTimeline)this.cardViewTerminliste.GetFocusedRow();
            if (myKurs == null) return;
            CHelperClasses.setTerminAsCanceled(myKurs, this);
            this.dGVTerminliste.RefreshDataSource();
        }

        private void navBarItemLocation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            tblKursTimeline myKurs = (tblKursTimeline)this.cardViewTerminliste.GetFocusedRow();
            if (myKurs == null) return;
            HelperClassStreamHelper.changeTerminKursOrt(myKurs);
            this.dGVTerminliste.RefreshDataSource();
        }

        /// <summary>
        /// Stops with a message when the area filter feature is switched off in the properties.
        /// </summary>
        private void navBarItemGebiet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            if (publicProperties.Instance().PropertiesClass.GebietsFilterAktiv == KursOrganizer.CProperties.gebietsFunktion.aus) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Funktionnichtverfuegbar);
                return;
            }
            tblKursTimeline myKurs = (tblKursTimeline)this.cardViewTerminliste.GetFocusedRow();
            if (myKurs == null) return;
            // Reload reads the stored area assignment from the database, so the dialog starts from
            // the saved value.
            myKurs.Reload();
            changeGebietszuordnung display = new changeGebietszuordnung();
            display.loadForm(HelperClassStreamHelper.convertToList(myKurs.GebietsZuordnung));
            if (display.ShowDialog(this) == DialogResult.OK) {
                myKurs.GebietsZuordnung = display.rueckgabeWert;
                //Replikation
                if (globaleWerte.Instance().nutzeReplikation) {
                    // The replication entry is written before Save and uses the row's repGuid.
                    // Nothing is written when replication is off.
                    streamHelper.setReplikationsEintraege(replikationsStatus.propClass.kurstimeline, replikationsStatus.repStatus.gendert, myKurs.repGuid);
                }
                //--> Replikation
                myKurs.Save();
                this.cardViewTerminliste.RefreshRow(this.cardViewTerminliste.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Prepares the central text editor for this date and opens it. Users without email and
        /// letter rights are stopped here.
        /// </summary>
        private void navBarItemKommunikation_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {
            if (Rechte.UserPropertiesFile.KommunikationsrechteEmailUndBriefe == KursOrganizer.UserProperties.Rechte.nein) {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, K3Daten.TranslationStrings.TLS_SiehabenKeineRechte);
                return;
            }
            tblKursTimeline myKurs = (tblKursTimeline)this.cardViewTerminliste.GetFocusedRow();
            if (myKurs == null) return;
            globaleWerteTextEditor globals = globaleWerteTextEditor.Instance();
            // Every editor global is reset, so values left by an earlier call cannot leak into
            // this one.
            globals.CashRecord = null;
            globals.ladeDokumentenID = false;
            globals.CashTermineIDListe.Clear();
            globals.docIDZumLaden = 0;
            globals.formCaller = globaleWerteTextEditor.FormCaller.CentralTermineWordList;
            globals.guidKurs = myKurs.GuidKursID.GuidKursID;
            globals.interneKommunikationAbbruch = false;
            globals.MainTimelineRecord = myKurs.GuidKursID;
            globals.nutzeCashRecord = false;
            globals.nutzeTarifRecord = false;
            globals.TarifRecord = null;
            globals.teilnehmerIDListe.Clear();
            // The shared participant list is cleared, then refilled with the TNID of each
            // participant after a reload. It is then copied into teilnehmerIDListe.
            K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Clear();
            myKurs.TeilnehmerDesKurses.Reload();
            globals._KursDetail = myKurs;
            foreach (tblNMKurseTeilnehmer teilnehmer in myKurs.TeilnehmerDesKurses) {
                K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic.Add(teilnehmer.RefIDtblTeilnehmer.TNID);
            }
            globals.teilnehmerIDListe.AddRange(K3Daten.Data.CashLoaders.Instance().personenDesKursesPublic);
            globals.TeilnehmerRecord = null;
            // The wait form is only shown if it is not already visible. It is closed once
            // navigation returns.
            if (!splashScreenManager1.IsSplashFormVisible) splashScreenManager1.ShowWaitForm();
            Word.K3WordEdit.Instance().loadFormForKonfigurationZentralerKalender();
            splashScreenManager1.SetWaitFormDescription("Editor laden");
            DevExpress.Metro.Navigation.Navigation.GoTo<K3WordEditorWrapperCentralKursListe>(this);
            splashScreenManager1.CloseWaitForm();

        }

        /// <summary>
        /// Unchecked lists every date of the course. Checked applies the same from-today filter
        /// used when the form becomes visible.
        /// </summary>
        private void chkTermineAbHeute_CheckedChanged(object sender, EventArgs e) {

            DevExpress.XtraEditors.CheckEdit check = (DevExpress.XtraEditors.CheckEdit)sender;
            if (!check.Checked) {
                XPQuery<tblKursTimeline> myTermine = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                IQueryable<tblKursTimeline> myTermine2 = myTermine.Where(x => x.GuidKursID.GuidKursID == data.guidVonBookingForm);

                this.dGVTerminliste.DataSource = myTermine2.ToList();
                this.dGVTerminliste.RefreshDataSource();
            } else {
                XPQuery<tblKursTimeline> myTermine = new XPQuery<tblKursTimeline>(XpoDefault.Session);
                IQueryable<tblKursTimeline> myTermine2 = myTermine.Where(x => x.GuidKursID.GuidKursID == data.guidVonBookingForm && x.StartTime > DateTime.Today);

                this.dGVTerminliste.DataSource = myTermine2.ToList();
                this.dGVTerminliste.RefreshDataSource();
            }
        }

        static string TLS_Wirdimplementiert = "Wird implementiert";
        /// <summary>
        /// This action only shows the message text and changes nothing.
        /// </summary>
        private void navBarItemTrainer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e) {

            DevExpress.XtraEditors.XtraMessageBox.Show(this, TLS_Wirdimplementiert);
        }
    }
}
