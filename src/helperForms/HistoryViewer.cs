/*
 * Fills two read-only views for one participant when the form is constructed: the booked tariff
 * history goes into the left grid, and the participant's notes go into the right grid, shown as
 * carousel cards. The notes are loaded into a shared store and then copied out as plain records.
 */
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using K3Daten;
using K3Daten.Data;

namespace MITETOR.helperForms
{
    public partial class HistoryViewer : XtraForm
    {
        public HistoryViewer(int TNID)
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);

            tblTeilnehmer teilnehmer = XpoDefault.Session.GetObjectByKey<tblTeilnehmer>(TNID);

            List<BookingHistory> history = null;
            // The two branches differ only in the flag that is passed, which comes from the
            // last-price setting.
            if (MITETOR.classes.publicProperties.Instance().PropertiesClass.TarifBuchungBuchungsmaskeAnzeigeLetzterPreis == KursOrganizer.CProperties.boolVal.True)
                history = procHelper.dtMapTarifHistory(teilnehmer.TNID, true, this.ToString());
            else
                history = procHelper.dtMapTarifHistory(teilnehmer.TNID, false, this.ToString());
            dGVBookedMembership.DataSource = history;

            // This load fills the shared NotizList that the loop reads next, so it must run first.
            centralTempDataStore.Instance().loadNotizenMitAbhaenigkeiten(tblNotizen.notizGrund.Teilnehmer, teilnehmer.TNID);
            List<tblNotizen> notizen = new List<tblNotizen>();
            foreach (NotizCollector collector in centralTempDataStore.Instance().NotizList)
            {
                notizen.Add(collector.Datensatz);
            }
            gridControl1.DataSource = notizen;
        }

        /// <summary>
        /// Leaves both grids without a data source.
        /// </summary>
        public HistoryViewer()
        {
            InitializeComponent();
            LocalizeExtension.LocalizeNow(this);
        }
    }
}
