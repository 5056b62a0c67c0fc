using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Xpo;
using K3Daten;

namespace MITETOR.Word
{
    /// <summary>
    /// The placeholders of the templates: a field name in square brackets, e.g. [Vorname], stands
    /// for the value of the person, invoice entry or course the document is made for. A
    /// placeholder whose record is missing becomes empty.
    /// </summary>
    internal static class Platzhalter
    {
        static readonly CultureInfo Deutsch = CultureInfo.GetCultureInfo("de-DE");

        internal static Dictionary<string, string> Werte(globaleWerteTextEditor globText, Teilnahme teilnahme)
        {
            Session session = XpoDefault.Session;
            var werte = new Dictionary<string, string> { { "Datum", DateTime.Today.ToString("dd.MM.yyyy") } };

            // The records the caller set in the editor state come first, then the listed ids.
            tblCashTermine cash = globText.nutzeCashRecord && globText.CashRecord != null ? globText.CashRecord
                : globText.CashTermineIDListe.Count == 0 ? null
                : new XPQuery<tblCashTermine>(session).FirstOrDefault(c => c.AutoIDCashTermin == globText.CashTermineIDListe[0]);
            tblTeilnehmer person = globText.TeilnehmerRecord
                ?? (globText.teilnehmerIDListe.Count == 0 ? null : new XPQuery<tblTeilnehmer>(session).FirstOrDefault(t => t.TNID == globText.teilnehmerIDListe[0]))
                ?? globText.TarifRecord?.RefToTeilnehmer ?? cash?.Besteller;
            tblKursTimelineMainEntry kurs = globText.MainTimelineRecord
                ?? (globText.guidKurs == Guid.Empty ? null : new XPQuery<tblKursTimelineMainEntry>(session).FirstOrDefault(k => k.GuidKursID == globText.guidKurs))
                ?? globText.TarifRecord?.GuidIDFromCourse;

            tblAdresse adresse = person?.TeilnehmerAdresse.FirstOrDefault();
            werte["Anrede"] = person?.Anrede;
            werte["Vorname"] = person?.Vorname;
            werte["Nachname"] = person?.Nachname;
            werte["Name"] = person?.DisplayName;
            werte["Strasse"] = adresse?.Strasse;
            werte["Hausnummer"] = adresse?.Hausnummer;
            werte["PLZ"] = adresse?.PLZ;
            werte["Ort"] = adresse?.Ort;

            werte["Rechnungsnummer"] = cash?.GroupForSummaryInt.ToString();
            werte["Gutschriftsnummer"] = cash?.GroupForGutschrift.ToString();
            // The amount of the whole document: the entries of its invoice number at its reminder level.
            werte["Betrag"] = (cash == null || cash.GroupForSummaryInt <= 0 ? cash?.CashBetrag
                : new XPQuery<tblCashTermine>(session).Where(c => c.GroupForSummaryInt == cash.GroupForSummaryInt && c.Mahnstufe == cash.Mahnstufe && !c.entwertet).Sum(c => c.CashBetrag))?.ToString("N2", Deutsch);
            werte["Faelligkeit"] = cash?.Ausfuehrungstermin.ToString("dd.MM.yyyy");
            werte["ESRCodierZeileKurz"] = cash?.ESRCodierZeileKurz;
            werte["ESRCodierZeileLang"] = cash?.ESRCodierZeileLang;

            werte["Kursname"] = kurs?.Kursname;
            werte["Kursnummer"] = kurs?.Kursnummer;
            werte["Kursbeginn"] = kurs?.StartTime.ToString("dd.MM.yyyy HH:mm");
            werte["Kursende"] = kurs?.EndTime.ToString("dd.MM.yyyy HH:mm");

            werte["Anwesend"] = teilnahme?.Anwesend.ToString();
            werte["Abwesend"] = teilnahme?.Abwesend.ToString();
            werte["Gesamtstunden"] = teilnahme?.Gesamtstunden.ToString();
            werte["Quote"] = teilnahme?.Quote.ToString("N2", Deutsch);
            return werte;
        }

        /// <summary>Replaces every [Name] of <paramref name="werte"/> in an RTF text.</summary>
        internal static string Ersetzen(string rtf, Dictionary<string, string> werte)
        {
            if (string.IsNullOrEmpty(rtf))
                return rtf;
            var text = new StringBuilder(rtf);
            foreach (var wert in werte)
                text.Replace("[" + wert.Key + "]", RtfWert(wert.Value));
            return text.ToString();
        }

        /// <summary>A plain value written as RTF text: control characters escaped, others as \uN.</summary>
        static string RtfWert(string value)
        {
            var rtf = new StringBuilder();
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\' || c == '{' || c == '}')
                    rtf.Append('\\').Append(c);
                else if (c == '\n')
                    rtf.Append("\\par ");
                else if (c == '\r')
                    continue;
                else if (c > 127)
                    rtf.Append("\\u").Append((int)(short)c).Append('?');
                else
                    rtf.Append(c);
            }
            return rtf.ToString();
        }
    }
}
