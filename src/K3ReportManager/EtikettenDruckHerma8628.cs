/*
 * Builds a report whose data source is one Etikett per contact, in the contacts' order. Every
 * Etikett carries the same sender and extra line, plus its own address. Three labels in a single
 * detail band are bound to the Etikett properties by name, so the band prints once per contact.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using K3Daten;

namespace K3ReportManager
{
    /// <summary>
    /// Address labels for the label sheet Herma 8628: one label a contact, the sender line above
    /// the address and the extra line below it.
    /// </summary>
    public class EtikettenDruckHerma8628 : XtraReport
    {
        public class Etikett
        {
            public string Absender { get; set; }
            public string Anschrift { get; set; }
            public string Zusatz { get; set; }
        }

        public EtikettenDruckHerma8628(List<tblTeilnehmer> kontakte, string adresszeile, string unterzeile)
        {
            DataSource = kontakte.Select(k => new Etikett { Absender = adresszeile, Anschrift = Anschrift(k), Zusatz = unterzeile }).ToList();
            var detail = new DetailBand();
            foreach (string feld in new[] { nameof(Etikett.Absender), nameof(Etikett.Anschrift), nameof(Etikett.Zusatz) })
            {
                var label = new XRLabel { Name = "lbl" + feld };
                // The binding uses the property name through nameof, so renaming a property of
                // Etikett keeps the binding in step.
                label.DataBindings.Add("Text", null, feld);
                detail.Controls.Add(label);
            }
            Bands.Add(detail);
        }

        private static string Anschrift(tblTeilnehmer kontakt)
        {
            // The organisation name is used in preference to the display name, with only the first
            // address. The result is three lines: name, street with house number, and postal code
            // with town. Trimming drops the stray space when a part is empty, and with no address
            // only the name is returned.
            string name = string.IsNullOrEmpty(kontakt.OrganisationName) ? kontakt.DisplayName : kontakt.OrganisationName;
            tblAdresse adresse = kontakt.TeilnehmerAdresse.FirstOrDefault();
            if (adresse == null)
                return name;
            return name + Environment.NewLine + (adresse.Strasse + " " + adresse.Hausnummer).Trim() + Environment.NewLine + (adresse.PLZ + " " + adresse.Ort).Trim();
        }
    }
}
