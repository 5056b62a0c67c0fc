/*
 * Shows the participants' answers read only, ordered by course and then orderID. Course and person
 * are turned into display names through dbLookUp.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>The answers a customer gave to a web order's extra questions, per course and person (read only).</summary>
    public class CustomDataFromCustomerWebData : XtraForm
    {
        public CustomDataFromCustomerWebData(List<CustomDataExtensionsForParticipants> antworten)
        {
            Text = "Angaben aus der Webbestellung";
            Size = new System.Drawing.Size(560, 360);
            TopMost = true;
            // Convert.ToString turns a null answer into an empty string. The course falls back to
            // the raw KursID when no timeline entry is found, while the person stays empty when
            // none is found.
            Controls.Add(Tabellen.Neu(antworten.OrderBy(a => a.KursID).ThenBy(a => a.orderID).Select(a => new
            {
                Frage = a.Description,
                Antwort = System.Convert.ToString(a.value),
                Kurs = dbLookUp.getMaintimelineByGuid(a.KursID)?.DisplayedKursName ?? a.KursID,
                Person = dbLookUp.getTeilnehmerByRepID(a.TeilnehmerRepGuid)?.DisplayName
            }).ToList()));
        }
    }
}
