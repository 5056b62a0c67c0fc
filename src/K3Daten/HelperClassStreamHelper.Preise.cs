using System;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using Newtonsoft.Json;

namespace K3Daten
{
    public partial class HelperClassStreamHelper
    {
        /// <summary>The single prices of products kept as XML text; empty when none.</summary>
        public static AdditionalPricesPerProducts GetAdditionalPricesPerProduct(string text)
        {
            return string.IsNullOrEmpty(text) ? new AdditionalPricesPerProducts() : Deserialize<AdditionalPricesPerProducts>(text);
        }

        /// <summary>
        /// Adds the reminder fee of the level (gross, at the fee's VAT rate) to the prices of the
        /// entry and its VAT to the VAT table.
        /// </summary>
        public static AdditionalPricesPerProducts extendExtrakostenTarife(AdditionalPricesPerProducts preise, decimal gebuehrBrutto, int mahnstufe, decimal ust, DataTable umsatzsteuer)
        {
            return gebuehrAnfuegen(preise, "Mahngebühr Stufe " + mahnstufe, gebuehrBrutto, ust, umsatzsteuer);
        }

        /// <summary>Adds the fee for a returned direct debit (gross) to the prices of the entry and its VAT to the VAT table.</summary>
        public static AdditionalPricesPerProducts extendExtrakostenTarifeRuecklastschriftsgebuehr(AdditionalPricesPerProducts preise, decimal gebuehrBrutto, decimal ust, DataTable umsatzsteuer)
        {
            return gebuehrAnfuegen(preise, "Rücklastschriftgebühr", gebuehrBrutto, ust, umsatzsteuer);
        }

        private static AdditionalPricesPerProducts gebuehrAnfuegen(AdditionalPricesPerProducts preise, string text, decimal brutto, decimal ust, DataTable umsatzsteuer)
        {
            if (preise == null) preise = new AdditionalPricesPerProducts();
            if (brutto == 0) return preise;
            decimal netto = Math.Round(brutto / (1 + getValidUST(ust) / 100M), 2, MidpointRounding.AwayFromZero);
            preise.PricesList.Add(new PreisDetailsOnTarifsAndProducts { Description = text, Selected = true, PreisNetto = netto, VAT = ust, PreisBrutto = brutto });
            if (umsatzsteuer != null) addRowdtUmsatzsteuer(umsatzsteuer, netto, getValidUST(ust));
            return preise;
        }

        /// <summary>
        /// The extra costs of a course with the units of the costs charged per course unit set to
        /// the units booked (a late start books fewer units); the net totals are worked out again.
        /// </summary>
        public static DataTable getExtraKostenMitAktuellerAnzahlKurseinheiten(DataTable extraKosten, decimal kurseinheiten)
        {
            DataTable tabelle = extraKosten == null ? createExtraKostenTabelle(true) : extraKosten.Copy();
            foreach (DataRow zeile in tabelle.Rows)
            {
                if (zeile.RowState == DataRowState.Deleted) continue;
                if (toDecimal(zeile["AnzahlEinheiten"]) > 1) zeile["AnzahlEinheiten"] = kurseinheiten;
                if (tabelle.Columns.Contains("NettoGesamtPreis")) zeile["NettoGesamtPreis"] = toDecimal(zeile["AnzahlEinheiten"]) * toDecimal(zeile["KostenJeEinheit"]);
            }
            return tabelle;
        }

        /// <summary>Whether the voucher code belongs to a voucher tariff that may be used for the course type (no courses named, or this one).</summary>
        public static bool ValidateVoucherCodeAgainstProducts(string code, tblKursPool kursart)
        {
            tblMitgliedschaft gutschein = dbLookUp.getVoucherMitgliedschaft(code, kursart?.Session);
            if (gutschein == null) return false;
            if (string.IsNullOrEmpty(gutschein.PredefinedCourses) || kursart == null) return true;
            var kurse = convertToList(gutschein.PredefinedCourses);
            return kurse.Contains(kursart.IDKursPool.ToString()) || kurse.Contains(kursart.repGuid) || kurse.Contains(kursart.KursShort);
        }

        public static bool ValidateVoucherCodeAgainstProducts(string code, tblKursTimelineMainEntry kurs)
        {
            return ValidateVoucherCodeAgainstProducts(code, kurs?.KursIDReftblKursPool);
        }

        /// <summary>The discount cards that are in use (not expired): holder, tariff, value, period and the location and room of the course they are used with.</summary>
        public static DataTable dtMapAktivierteRabattkarten(Session session = null)
        {
            DataTable tabelle = new DataTable("AktivierteRabattkarten");
            tabelle.Columns.Add("AutoIDNMTeilnehmerTarife", typeof(int));
            tabelle.Columns.Add("TNID", typeof(int));
            tabelle.Columns.Add("Nachname", typeof(string));
            tabelle.Columns.Add("Vorname", typeof(string));
            tabelle.Columns.Add("Rabattkarte", typeof(string));
            tabelle.Columns.Add("Wert", typeof(decimal));
            tabelle.Columns.Add("FromDate", typeof(DateTime));
            tabelle.Columns.Add("ToDate", typeof(DateTime));
            tabelle.Columns.Add("KursOrtID", typeof(string));
            tabelle.Columns.Add("KursORtDetailsID", typeof(string));
            tabelle.Columns.Add("Kursort", typeof(string));
            tabelle.Columns.Add("Kursraum", typeof(string));
            Session s = sitzung(session);
            foreach (tblTarifeTeilnehmer karte in new XPQuery<tblTarifeTeilnehmer>(s).Where(t => t.RabattCard && !t.Expired && t.RefToTeilnehmer != null))
            {
                tblKursortDetails raum = null;
                if (karte.RabattCardUsedWithCourseTarif > 0)
                    raum = s.GetObjectByKey<tblTarifeTeilnehmer>(karte.RabattCardUsedWithCourseTarif)?.GuidIDFromCourse?.KursRaumID;
                decimal wert = karte.abweichenderRabattkartenwert > 0 ? karte.abweichenderRabattkartenwert : (karte.RefIDToTarif?.RabattInWaehrung ?? 0);
                tabelle.Rows.Add(karte.AutoIDNMTeilnehmerTarife, karte.RefToTeilnehmer.TNID, karte.RefToTeilnehmer.Nachname, karte.RefToTeilnehmer.Vorname,
                    karte.RefIDToTarif?.Description ?? karte.Description, wert, karte.FromDate, karte.ToDate,
                    raum?.KursOrtID.ToString() ?? string.Empty, raum?.IDtblStandortDetails.ToString() ?? string.Empty, string.Empty, string.Empty);
            }
            return tabelle;
        }

        /// <summary>Reads an object written by WriteToJsonFile; the default value when the file is missing.</summary>
        public static T ReadFromJsonFile<T>(string dateiName) where T : new()
        {
            if (!File.Exists(dateiName)) return new T();
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(dateiName)) ?? new T();
        }

        /// <summary>Writes the object as JSON; anhaengen adds it to the file instead of replacing it.</summary>
        public static void WriteToJsonFile<T>(string dateiName, T objekt, bool anhaengen)
        {
            string json = JsonConvert.SerializeObject(objekt, Formatting.Indented);
            if (anhaengen) File.AppendAllText(dateiName, json);
            else File.WriteAllText(dateiName, json);
        }
    }
}
