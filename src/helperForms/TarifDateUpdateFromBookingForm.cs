using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// Sets the period of a contract, by hand or from the course dates chosen in the booking form
    /// (first to last date, and as many dates left as lie in it). OK saves the contract.
    /// </summary>
    public class TarifDateUpdateFromBookingForm : PlainDialog
    {
        readonly tblTarifeTeilnehmer vertrag;
        readonly List<tblKursTimeline> termine;
        readonly DateEdit dateVon, dateBis;

        public TarifDateUpdateFromBookingForm(tblTarifeTeilnehmer vertrag, List<tblKursTimeline> termine)
            : base("Vertragszeitraum", 320)
        {
            this.vertrag = vertrag;
            this.termine = termine ?? new List<tblKursTimeline>();
            AddLabel("Von");
            dateVon = AddRow(new DateEdit { DateTime = vertrag.FromDate });
            AddLabel("Bis");
            dateBis = AddRow(new DateEdit { DateTime = vertrag.ToDate });
            var btnTermine = AddRow(new SimpleButton { Text = "Aus den gewählten Terminen (" + this.termine.Count + ")", Enabled = this.termine.Count > 0 }, 26);
            btnTermine.Click += (s, e) =>
            {
                dateVon.DateTime = this.termine.Min(t => t.StartTime).Date;
                dateBis.DateTime = this.termine.Max(t => t.EndTime);
            };
            AddButtons();
        }

        protected override bool Accept()
        {
            if (dateBis.DateTime < dateVon.DateTime)
            {
                XtraMessageBox.Show(this, "Das Ende liegt vor dem Beginn.");
                return false;
            }
            vertrag.FromDate = dateVon.DateTime;
            vertrag.ToDate = dateBis.DateTime;
            if (termine.Count > 0)
                vertrag.CountDatesLeft = termine.Count(t => t.StartTime >= vertrag.FromDate && t.StartTime <= vertrag.ToDate);
            vertrag.Save();
            return true;
        }
    }
}
