using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.helperForms
{
    /// <summary>
    /// A list of persons read from an Excel file (first sheet; a header row naming the columns
    /// Vorname, Nachname, E-Mail and, where given, Straße, Hausnummer, PLZ, Ort, Telefon). Each
    /// row's person is looked up in the address book by first and last name (and e-mail, where
    /// given) and can be added when it is not there.
    /// </summary>
    public static class PersonenListe
    {
        public static List<PersonenZeile> Lesen(string datei)
        {
            using (var stream = File.OpenRead(datei))
            using (var mappe = new XLWorkbook(stream))
            {
                IXLWorksheet blatt = mappe.Worksheets.First();
                IXLRow kopf = blatt.FirstRowUsed();
                if (kopf == null) return new List<PersonenZeile>();
                var spalten = kopf.CellsUsed().ToDictionary(c => c.GetString().Replace("-", string.Empty).Replace("ß", "ss").Trim().ToLowerInvariant(), c => c.Address.ColumnNumber);
                var personen = new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList();
                return blatt.RowsUsed().Where(r => r.RowNumber() > kopf.RowNumber()).Select(r =>
                {
                    string Feld(string name) => spalten.TryGetValue(name, out int spalte) ? r.Cell(spalte).GetString().Trim() : string.Empty;
                    var zeile = new PersonenZeile
                    {
                        Vorname = Feld("vorname"),
                        Nachname = Feld("nachname"),
                        EMail = Feld("email"),
                        Strasse = Feld("strasse"),
                        Hausnummer = Feld("hausnummer"),
                        PLZ = Feld("plz"),
                        Ort = Feld("ort"),
                        Telefon = Feld("telefon")
                    };
                    zeile.Person = personen.FirstOrDefault(p => string.Equals(p.Vorname, zeile.Vorname, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(p.Nachname, zeile.Nachname, StringComparison.OrdinalIgnoreCase)
                        && (zeile.EMail.Length == 0 || string.Equals(p.getEMail, zeile.EMail, StringComparison.OrdinalIgnoreCase)));
                    zeile.Status = zeile.Person == null ? "neu" : "vorhanden";
                    return zeile;
                }).Where(z => z.Nachname.Length > 0).ToList();
            }
        }

        /// <summary>The row's person; one not in the address book yet is added (with address, e-mail and phone).</summary>
        public static tblTeilnehmer PersonOderNeu(PersonenZeile zeile, bool kursleitung)
        {
            if (zeile.Person != null) return zeile.Person;
            Session session = XpoDefault.Session;
            var person = new tblTeilnehmer(session)
            {
                Vorname = zeile.Vorname,
                Nachname = zeile.Nachname,
                Participant = !kursleitung,
                CourseLeader = kursleitung,
                repGuid = streamHelper.getGuid()
            };
            person.Save();
            if (zeile.Strasse.Length + zeile.PLZ.Length + zeile.Ort.Length > 0)
                new tblAdresse(session) { Strasse = zeile.Strasse, Hausnummer = zeile.Hausnummer, PLZ = zeile.PLZ, Ort = zeile.Ort, RefToTblTeilnehmerAd = person, repGuid = streamHelper.getGuid() }.Save();
            int stelle = 0;
            foreach (var kontakt in new[] { new { Art = "eMail", Inhalt = zeile.EMail }, new { Art = "Telefon", Inhalt = zeile.Telefon } }.Where(k => k.Inhalt.Length > 0))
                new tblContactDetails(session) { methodName = kontakt.Art, itemContent = kontakt.Inhalt, Order = stelle++, RefTotblTeilnehmerCD = person, repGuid = streamHelper.getGuid() }.Save();
            zeile.Person = person;
            zeile.Status = "angelegt";
            return person;
        }
    }

    /// <summary>A row of a person list as the import tables show it.</summary>
    public class PersonenZeile
    {
        internal tblTeilnehmer Person;

        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string EMail { get; set; }
        public string Strasse { get; set; }
        public string Hausnummer { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Telefon { get; set; }
        public string Status { get; set; }
    }
}
