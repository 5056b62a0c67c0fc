using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        /// <summary>Base of the invoice numbers of a year: year 23 numbers from 2300001 on.</summary>
        private const int NummernJeJahr = 100000;

        /// <summary>The kinds of documents that are also stored with the superior of the person (invoices, credit notes, reminders).</summary>
        public static readonly List<centralGeneratedDocuments.documentType> DocTypesToCopy = new List<centralGeneratedDocuments.documentType>
        {
            centralGeneratedDocuments.documentType.RECHNUNG,
            centralGeneratedDocuments.documentType.Rechnung,
            centralGeneratedDocuments.documentType.GUTSCHRIFT,
            centralGeneratedDocuments.documentType.MAHNUNG,
            centralGeneratedDocuments.documentType.E_RECHNUNGSVERSAND
        };

        private static Session sitzung(Session session)
        {
            return session ?? XpoDefault.Session;
        }

        /// <summary>The next free invoice number (one above the highest).</summary>
        public static int CashNummernCheck()
        {
            return CashNummernCheck(0, 0, null);
        }

        public static int CashNummernCheck(Session session, int jahr, int veranstalterID = 0)
        {
            return CashNummernCheck(jahr, veranstalterID, session);
        }

        /// <summary>
        /// The next free invoice number; with a year (two digits) the numbers of that year
        /// (e.g. 2300001, 2300002, ...), with an organiser only its own invoices count (each
        /// organiser has its own number circle).
        /// </summary>
        public static int CashNummernCheck(int jahr, int veranstalterID, Session session = null)
        {
            IEnumerable<tblCashTermine> termine = new XPQuery<tblCashTermine>(sitzung(session)).Where(c => !c.IsGutschrift).ToList();
            if (veranstalterID > 0) termine = termine.Where(c => c.VeranstalterAdresseID == veranstalterID || (c.VeranstalterAdresse != null && c.VeranstalterAdresse.TNID == veranstalterID));
            if (jahr <= 0)
            {
                int hoechste = termine.Select(c => c.GroupForSummaryInt).DefaultIfEmpty(0).Max();
                return hoechste + 1;
            }
            int von = jahr * NummernJeJahr;
            int bis = von + NummernJeJahr - 1;
            int letzte = termine.Select(c => c.GroupForSummaryInt).Where(n => n > von && n <= bis).DefaultIfEmpty(von).Max();
            return letzte + 1;
        }

        /// <summary>The next free credit note number (one above the highest of all credit notes).</summary>
        public static int CashGutschriftsnummernCheck(Session session, gutschriftsChooser art)
        {
            int hoechste = new XPQuery<tblCashTermine>(sitzung(session)).Select(c => c.GroupForGutschrift).ToList().DefaultIfEmpty(0).Max();
            return hoechste + 1;
        }

        /// <summary>The next number of a batch handed to the accounting.</summary>
        public static int getBuchhaltungsstapelNummer(Session session)
        {
            return new XPQuery<tblCashTermine>(sitzung(session)).Select(c => c.BuchhaltungsstapelNummer).ToList().DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Reads the booking again from the database.</summary>
        public static void reloadTarif(tblTarifeTeilnehmer tarif)
        {
            if (tarif != null) tarif.Session.Reload(tarif);
        }

        /// <summary>Reads the booking of the person on the date again from the database.</summary>
        public static void reloadTeilnehmerTermin(tblNMKurseTeilnehmer buchung)
        {
            if (buchung != null) buchung.Session.Reload(buchung);
        }

        /// <summary>The layout of the grid view (to store it).</summary>
        public static byte[] GetBuffer(DevExpress.XtraGrid.Views.Base.ColumnView view)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                view.SaveLayoutToStream(ms);
                return ms.ToArray();
            }
        }

        /// <summary>The number of entries in the database (for the change watch).</summary>
        public static int getCashTermineInt(Session session)
        {
            return new XPQuery<tblCashTermine>(sitzung(session)).Count();
        }

        /// <summary>The number of persons, as a one-cell result (for the change watch).</summary>
        public static SelectedData getTNListenEinheiten(Session session)
        {
            return anzahl(new XPQuery<tblTeilnehmer>(sitzung(session)).Count());
        }

        /// <summary>The number of course dates, as a one-cell result.</summary>
        public static SelectedData getKursTermine(Session session)
        {
            return anzahl(new XPQuery<tblKursTimeline>(sitzung(session)).Count());
        }

        /// <summary>The number of notes, as a one-cell result.</summary>
        public static SelectedData getAnzahlNotizen(Session session)
        {
            return anzahl(new XPQuery<tblNotizen>(sitzung(session)).Count());
        }

        private static SelectedData anzahl(int wert)
        {
            return new SelectedData(new SelectStatementResult(new SelectStatementResultRow(new object[] { wert })));
        }

        /// <summary>The base price of an entry, read from its price text (the "Grundpreis" line); 0 when it has none.</summary>
        public static decimal getGrundbetragVomAnzeigeString(tblCashTermine termin)
        {
            if (termin == null || string.IsNullOrEmpty(termin.AnzeigeString)) return 0;
            string zeile = termin.AnzeigeString.Split('\n').FirstOrDefault(z => z.Contains("Grundpreis"));
            if (zeile == null || zeile.IndexOf(':') < 0) return 0;
            string wert = new string(zeile.Substring(zeile.IndexOf(':') + 1).Where(c => char.IsDigit(c) || c == ',' || c == '.' || c == '-').ToArray());
            decimal betrag;
            return decimal.TryParse(wert, NumberStyles.Number, CultureInfo.CurrentCulture, out betrag) ? betrag : 0;
        }

        /// <summary>The participant list of the course; schonAbgelaufen takes each person's booking again from the stored bookings.</summary>
        public static List<DataRepresentationParticipantslist> loadDistinctTeilnehmer(Guid kursGuid, bool schonAbgelaufen)
        {
            List<DataRepresentationParticipantslist> liste = procHelper.dtMapDistinctTeilnehmer(kursGuid);
            if (!schonAbgelaufen) return liste;
            foreach (DataRepresentationParticipantslist zeile in liste)
            {
                tblTarifeTeilnehmer vertrag = dbLookUp.getTarifByIDAndTNID(kursGuid, zeile.TNID.ToString());
                if (vertrag == null) continue;
                zeile.Buchungsvermerk = vertrag.Buchungsvermerk;
                zeile.AutoIDNMTeilnehmerTarife = vertrag.AutoIDNMTeilnehmerTarife;
                zeile.Contract = vertrag;
            }
            return liste;
        }

        /// <summary>Records a change of a replicated record (see streamHelper.setReplikationsEintraege).</summary>
        public static void setReplikationsEintraege(replikationsStatus.propClass tabelle, replikationsStatus.repStatus status, string repGuid, Session session = null)
        {
            streamHelper.setReplikationsEintraege(tabelle, status, repGuid, session);
        }

        /// <summary>A new SEPA mandate reference for the person: customer number (or TNID) and the time of creation, at most 35 characters.</summary>
        public static string CreateSEPAMandatsReferenz(tblTeilnehmer teilnehmer)
        {
            string kunde = teilnehmer == null ? "0" : (string.IsNullOrEmpty(teilnehmer.ZusatzID) ? teilnehmer.TNID.ToString() : teilnehmer.ZusatzID);
            string referenz = StringAndMiscExtensions.replaceUnSupportedSignsForSEPA(kunde + "-" + DateTime.Now.ToString("yyyyMMddHHmmss")).Replace(" ", string.Empty);
            return referenz.Length > 35 ? referenz.Substring(referenz.Length - 35) : referenz;
        }

        /// <summary>
        /// Groups persons by their e-mail address: GroupIndexRepGuid becomes the address (in
        /// lower case) for every person with one, or only for the person given.
        /// </summary>
        public static void SetEmailAdressesAsRepGuid(int tnid = 0)
        {
            IEnumerable<tblTeilnehmer> personen = tnid > 0
                ? new[] { dbLookUp.getTeilnehmerByID(tnid) }.Where(t => t != null)
                : new XPQuery<tblTeilnehmer>(XpoDefault.Session).ToList();
            foreach (tblTeilnehmer person in personen)
            {
                string mail = person.getEMail?.Trim().ToLowerInvariant();
                if (string.IsNullOrEmpty(mail) || person.GroupIndexRepGuid == mail) continue;
                person.GroupIndexRepGuid = mail;
                person.Save();
            }
        }

        /// <summary>
        /// The payment methods of the program; with a course type or tariff only those it allows
        /// (its own list of payment methods, when it has one).
        /// </summary>
        public static List<KursOrganizer.paymentItem> GetPaymentItems(tblKursPool kursart, tblMitgliedschaft tarif, tblTeilnehmer person)
        {
            List<KursOrganizer.paymentItem> alle = KursOrganizer.globalPaymentMethods.Instance().PaymentClient.ClientConfiguration.ToList();
            string eigene = kursart?.paymentMethods ?? tarif?.paymentMethods;
            if (string.IsNullOrEmpty(eigene)) return alle;
            List<string> namen;
            try
            {
                namen = Deserialize<KursOrganizer.PaymentMethodList>(eigene).ClientConfiguration.Select(p => p.NameDesZahlverfahrens).ToList();
            }
            catch (InvalidOperationException)
            {
                namen = convertToList(eigene);
            }
            return namen.Count == 0 ? alle : alle.Where(p => namen.Contains(p.NameDesZahlverfahrens)).ToList();
        }

        /// <summary>
        /// A course type's or tariff's own payment methods kept as XML text; with none of its own
        /// (or an older list of names) those of the installation (with those names).
        /// </summary>
        public static KursOrganizer.PaymentMethodList getPaymentMethodList(string text)
        {
            KursOrganizer.PaymentMethodList alle = KursOrganizer.globalPaymentMethods.Instance().PaymentClient;
            if (string.IsNullOrWhiteSpace(text)) return alle;
            try
            {
                return Deserialize<KursOrganizer.PaymentMethodList>(text);
            }
            catch (InvalidOperationException)
            {
                List<string> namen = convertToList(text);
                KursOrganizer.PaymentMethodList liste = new KursOrganizer.PaymentMethodList();
                foreach (KursOrganizer.paymentItem p in alle.ClientConfiguration.Where(p => namen.Contains(p.NameDesZahlverfahrens))) liste.ClientConfiguration.Add(p);
                return liste;
            }
        }

        /// <summary>The payment methods as a table, one row per method.</summary>
        public static DataTable getPaymentMethodsTable(KursOrganizer.PaymentMethodList liste)
        {
            DataTable tabelle = new DataTable("Zahlungsmethoden");
            tabelle.Columns.Add("NameDesZahlverfahrens", typeof(string));
            tabelle.Columns.Add("anzahlZahlungen", typeof(int));
            tabelle.Columns.Add("KontoRequired", typeof(bool));
            tabelle.Columns.Add("BearbeitungskostenZahlungsmethode", typeof(decimal));
            tabelle.Columns.Add("UmsatzsteuerBearbeitungskosten", typeof(decimal));
            tabelle.Columns.Add("isSEPABased", typeof(bool));
            foreach (KursOrganizer.paymentItem p in liste.ClientConfiguration)
                tabelle.Rows.Add(p.NameDesZahlverfahrens, p.anzahlZahlungen, p.KontoRequired, p.BearbeitungskostenZahlungsmethode, p.UmsatzsteuerBearbeitungskosten, p.isSEPABased);
            return tabelle;
        }

        /// <summary>Stores the file as a document of the person (packed as the stored documents are) and returns the new document.</summary>
        public static centralGeneratedDocuments saveText(string dateiName, DateTime datum, centralGeneratedDocuments.documentType art, tblTeilnehmer person)
        {
            Session session = person?.Session ?? XpoDefault.Session;
            centralGeneratedDocuments dokument = new centralGeneratedDocuments(session)
            {
                DocName = System.IO.Path.GetFileName(dateiName),
                docExt = System.IO.Path.GetExtension(dateiName),
                topic = System.IO.Path.GetFileNameWithoutExtension(dateiName),
                docDate = datum,
                DocumentType = art,
                Creator = globaleWerte.Instance().loggedInUser,
                RefTotblTeilnehmerGD = person,
                repGuid = streamHelper.getGuid()
            };
            using (System.IO.MemoryStream inhalt = CreateMemoryStream(dateiName))
            {
                dokument.doc = convertToCompressedByte(inhalt);
            }
            dokument.Save();
            return dokument;
        }

        /// <summary>The documents of the person and of the persons that refer to it (its employees or children).</summary>
        public static List<centralGeneratedDocuments> getAllDocsFromReferenceParticipant(tblTeilnehmer person)
        {
            List<centralGeneratedDocuments> dokumente = new List<centralGeneratedDocuments>();
            if (person == null) return dokumente;
            dokumente.AddRange(person.TeilnehmerGeneratedDocuments);
            foreach (tblTeilnehmer zugehoerig in new XPQuery<tblTeilnehmer>(person.Session).Where(t => t.Reference == person.TNID && t.TNID != person.TNID))
                dokumente.AddRange(zugehoerig.TeilnehmerGeneratedDocuments);
            return dokumente;
        }
    }
}
