/*
 * Resolves single records by key, replication guid, number or code. A few private helpers apply
 * the same rules throughout: a null session means the default session, text ids are parsed
 * leniently, and non-positive keys, empty guids or empty search texts return null without a query.
 * Single-field lookups use FindObject with an equality criterion on a named field. The other
 * lookups use LINQ queries, and some of them finish matching in memory. Two methods work on the
 * web shop database through a session passed for it, and have no fallback to the default session.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace K3Daten
{
    /// <summary>
    /// Finds single records by their key, replication guid or number. Without a session the
    /// default session is used; a record that does not exist gives null.
    /// </summary>
    public static class dbLookUp
    {
        /// <summary>
        /// Every public lookup routes through here, so passing no session is always allowed.
        /// </summary>
        private static Session sitzung(Session session)
        {
            return session ?? XpoDefault.Session;
        }

        /// <summary>
        /// Null, blank or non-numeric text gives 0, which the key lookup treats as absent. Example:
        /// " 42 " is trimmed and parsed as 42, while "4a" gives 0.
        /// </summary>
        private static int nummer(string text)
        {
            int wert;
            return int.TryParse((text ?? string.Empty).Trim(), out wert) ? wert : 0;
        }

        /// <summary>
        /// Keys of 0 or below never reach the database and give null for reference types.
        /// </summary>
        private static T nachSchluessel<T>(int id, Session session)
        {
            return id <= 0 ? default(T) : sitzung(session).GetObjectByKey<T>(id);
        }

        /// <summary>
        /// Null or empty strings return the default value without a query, but text made only of
        /// spaces is still searched. The field name must match the persisted property exactly, and
        /// the criterion compares for equality.
        /// </summary>
        private static T nachFeld<T>(string feld, object wert, Session session)
        {
            if (wert == null || (wert is string && string.IsNullOrEmpty((string)wert))) return default(T);
            return sitzung(session).FindObject<T>(new BinaryOperator(feld, wert));
        }

        public static tblTeilnehmer getTeilnehmerByID(int tnid, Session session = null)
        {
            return nachSchluessel<tblTeilnehmer>(tnid, session);
        }

        /// <summary>
        /// Text goes through nummer, so unparsable input gives null.
        /// </summary>
        public static tblTeilnehmer getTeilnehmerByID(string tnid, Session session = null)
        {
            return getTeilnehmerByID(nummer(tnid), session);
        }

        public static tblTeilnehmer getTeilnehmerByRepID(string repGuid, Session session = null)
        {
            return nachFeld<tblTeilnehmer>("repGuid", repGuid, session);
        }

        /// <summary>The person with the customer number (kept in ZusatzID).</summary>
        public static tblTeilnehmer getTeilnehmerByKundenNummer(string kundenNummer, Session session = null)
        {
            return nachFeld<tblTeilnehmer>("ZusatzID", kundenNummer, session);
        }

        /// <summary>The person vouchers sold in the shop are booked to (customer number "-1").</summary>
        public static tblTeilnehmer getTeilnehmerByKundenNummerForGutschein(string kundenNummer, Session session = null)
        {
            // Forwards unchanged to the customer-number lookup through ZusatzID.
            return getTeilnehmerByKundenNummer(kundenNummer, session);
        }

        public static tblTarifeTeilnehmer getTarifByID(int id, Session session = null)
        {
            return nachSchluessel<tblTarifeTeilnehmer>(id, session);
        }

        public static tblTarifeTeilnehmer getTarifByID(string id, Session session = null)
        {
            return getTarifByID(nummer(id), session);
        }

        /// <summary>The booking of the participant (TNID as text) in the course.</summary>
        public static tblTarifeTeilnehmer getTarifByIDAndTNID(Guid kursGuid, string tnid, Session session = null)
        {
            // Unparsable text is searched as TNID 0.
            int teilnehmer = nummer(tnid);
            // The same person can have several bookings in a course; the one with the highest
            // AutoIDNMTeilnehmerTarife is returned.
            return new XPQuery<tblTarifeTeilnehmer>(sitzung(session))
                .Where(t => t.GuidIDFromCourse != null && t.GuidIDFromCourse.GuidKursID == kursGuid && t.RefToTeilnehmer != null && t.RefToTeilnehmer.TNID == teilnehmer)
                .OrderByDescending(t => t.AutoIDNMTeilnehmerTarife)
                .FirstOrDefault();
        }

        /// <summary>The discount card whose voucher code is given.</summary>
        public static tblTarifeTeilnehmer getRabattKarteByGutscheincode(string gutscheinCode, Session session = null)
        {
            if (string.IsNullOrEmpty(gutscheinCode)) return null;
            // Only records flagged RabattCard match, and the code is compared exactly as given,
            // without trimming.
            return new XPQuery<tblTarifeTeilnehmer>(sitzung(session)).FirstOrDefault(t => t.RabattCard && t.GutscheinCode == gutscheinCode);
        }

        /// <summary>The course booking that is billed through the contract.</summary>
        public static tblTarifeTeilnehmer getCourseContract(tblTarifeTeilnehmer vertrag, Session session = null)
        {
            if (vertrag == null) return null;
            // A contract that is itself bound to a course is returned as it is.
            if (vertrag.GuidIDFromCourse != null) return vertrag;
            // Otherwise the course booking that names this contract as VerrechnungsID and has the
            // latest FromDate is returned; if there is none, the result is null.
            return new XPQuery<tblTarifeTeilnehmer>(sitzung(session))
                .Where(t => t.VerrechnungsID == vertrag && t.GuidIDFromCourse != null)
                .OrderByDescending(t => t.FromDate)
                .FirstOrDefault();
        }

        public static tblCashTermine getCashTerminByID(int id, Session session = null)
        {
            return nachSchluessel<tblCashTermine>(id, session);
        }

        public static tblMitgliedschaft getMitgliedschaftByID(int id, Session session = null)
        {
            return nachSchluessel<tblMitgliedschaft>(id, session);
        }

        public static tblMitgliedschaft getMitgliedschaftByRepID(string repGuid, Session session = null)
        {
            return nachFeld<tblMitgliedschaft>("repGuid", repGuid, session);
        }

        /// <summary>The tariff offers are booked with when no other is chosen: the first active plain tariff.</summary>
        public static tblMitgliedschaft getMitgliedschaftDefault(Session session = null)
        {
            // Only active tariffs are considered, ordered by id, so "first" below means the lowest
            // id.
            var tarife = new XPQuery<tblMitgliedschaft>(sitzung(session)).Where(m => m.aktiv).OrderBy(m => m.AutoIDMitgliedschaft).ToList();
            // Prefers the first tariff of kind normal or Tarif, and falls back to the first active
            // tariff of any kind; the result is null when none is active. Example: active ids 3
            // (another kind) and 5 (normal) give 5.
            return tarife.FirstOrDefault(m => m.tarifDefinition == tblMitgliedschaft.tarifArt.normal || m.tarifDefinition == tblMitgliedschaft.tarifArt.Tarif)
                ?? tarife.FirstOrDefault();
        }

        /// <summary>The voucher tariff the code belongs to (VoucherCode), if it is valid today.</summary>
        public static tblMitgliedschaft getVoucherMitgliedschaft(string code, Session session = null)
        {
            if (string.IsNullOrEmpty(code)) return null;
            DateTime heute = DateTime.Today;
            // All tariffs are read and matched in memory, ignoring case, against the trimmed code.
            // A bound of MinValue means no limit on that side. Both bounds include today, so a
            // voucher whose last day is today is still found.
            return new XPQuery<tblMitgliedschaft>(sitzung(session)).ToList()
                .Where(m => string.Equals(m.VoucherCode, code.Trim(), StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault(m => (m.VoucherValidFrom == DateTime.MinValue || m.VoucherValidFrom <= heute) && (m.VoucherValidTill == DateTime.MinValue || m.VoucherValidTill >= heute));
        }

        public static tblKursTimelineMainEntry getMaintimelineByGuid(Guid guid, Session session = null)
        {
            // An empty Guid returns null without a query.
            return guid == Guid.Empty ? null : sitzung(session).GetObjectByKey<tblKursTimelineMainEntry>(guid);
        }

        public static tblKursTimelineMainEntry getMaintimelineByGuid(string guid, Session session = null)
        {
            Guid wert;
            // Text that is not a Guid returns null.
            return Guid.TryParse(guid, out wert) ? getMaintimelineByGuid(wert, session) : null;
        }

        public static tblKursTimeline getTimelineByID(int id, Session session = null)
        {
            return nachSchluessel<tblKursTimeline>(id, session);
        }

        public static tblNMKurseTeilnehmer getNMDateTeilnehmer(string id, Session session = null)
        {
            // Text is parsed like the other ids, so 0 or unparsable input gives null.
            return nachSchluessel<tblNMKurseTeilnehmer>(nummer(id), session);
        }

        public static tblKursPool getKursPoolByID(int id, Session session = null)
        {
            return nachSchluessel<tblKursPool>(id, session);
        }

        public static tblKursPool getKursPoolByRepID(string repGuid, Session session = null)
        {
            return nachFeld<tblKursPool>("repGuid", repGuid, session);
        }

        public static tblKursstandorte getKursOrtByID(int id, Session session = null)
        {
            return nachSchluessel<tblKursstandorte>(id, session);
        }

        public static tblKursortDetails getKursOrtDetailsByID(int id, Session session = null)
        {
            return nachSchluessel<tblKursortDetails>(id, session);
        }

        public static tblKursortDetails getKursOrtDetailsByID(string id, Session session = null)
        {
            return getKursOrtDetailsByID(nummer(id), session);
        }

        public static tblNMStandortTeilnehmer getAnsprechpartnerKursOrtByID(string id, Session session = null)
        {
            // Parsed like the other text ids; 0 gives null.
            return nachSchluessel<tblNMStandortTeilnehmer>(nummer(id), session);
        }

        /// <summary>A stored document by its centralStorageID.</summary>
        public static centralGeneratedDocuments getDocumentByID(int id, Session session = null)
        {
            return nachSchluessel<centralGeneratedDocuments>(id, session);
        }

        public static centralGeneratedDocuments getCentralGeneratedDocsByID(int id, Session session = null)
        {
            // Same result as getDocumentByID.
            return getDocumentByID(id, session);
        }

        public static centralGeneratedDocuments getCentralGeneratedDocsByRepID(string repGuid, Session session = null)
        {
            return nachFeld<centralGeneratedDocuments>("repGuid", repGuid, session);
        }

        /// <summary>The stored item with the extension (or name) given, the newest first.</summary>
        public static centralStorageEngine getcentralStorageItemBydocExt(string docExt, Session session = null)
        {
            if (string.IsNullOrEmpty(docExt)) return null;
            // Matches either the extension or the document name. When several match, the record
            // with the highest Oid wins.
            return new XPQuery<centralStorageEngine>(sitzung(session)).Where(c => c.docExt == docExt || c.DocName == docExt).OrderByDescending(c => c.Oid).FirstOrDefault();
        }

        /// <summary>The item with the extension that is marked as the standard one (isStartAnsicht).</summary>
        public static centralStorageEngine getcentralStorageItemBydocExtAndStandard(string docExt, Session session = null)
        {
            if (string.IsNullOrEmpty(docExt)) return null;
            // Only the extension is compared here, not the name, and only records marked
            // isStartAnsicht count; the highest Oid wins.
            return new XPQuery<centralStorageEngine>(sitzung(session)).Where(c => c.docExt == docExt && c.isStartAnsicht).OrderByDescending(c => c.Oid).FirstOrDefault();
        }

        /// <summary>The login record of the user name.</summary>
        public static tbl_login getLoginDS(string user, Session session = null)
        {
            // An exact match on Loginname, where null or empty input gives null.
            return nachFeld<tbl_login>("Loginname", user, session);
        }

        public static tblDebitorenKreditorenManagement getDebitorenNummer(string nummer, Session session = null)
        {
            // An exact match on the first debtor number field.
            return nachFeld<tblDebitorenKreditorenManagement>("Debitorennummer1", nummer, session);
        }

        public static tblDebitorenKreditorenManagement getKreditorenNummer(string nummer, Session session = null)
        {
            // An exact match on the first creditor number field.
            return nachFeld<tblDebitorenKreditorenManagement>("Kreditorennummer1", nummer, session);
        }
    
        public static tblProducts getProductByID(Guid id, Session session = null)
        {
            // An empty Guid returns null without a query.
            return id == Guid.Empty ? null : sitzung(session).GetObjectByKey<tblProducts>(id);
        }

        /// <summary>The course's entry in the web shop database (the session of that database); null when it is not published.</summary>
        public static tblKursDetailsProc getWebKursByGuid(string kursGuid, Session webSession)
        {
            if (webSession == null || string.IsNullOrEmpty(kursGuid)) return null;
            // Several language rows can share one course guid; the one with the lowest Oid is
            // returned.
            return new XPQuery<tblKursDetailsProc>(webSession).Where(k => k.GuidKursID == kursGuid).OrderBy(k => k.Oid).FirstOrDefault();
        }

        /// <summary>
        /// Counts a participant on (a booking) or, with negativeDirection false, off (a
        /// cancellation) in every language entry of the course in the web shop database.
        /// authPkw is passed by the web registrations and changes nothing here.
        /// </summary>
        public static void updateMultiLingualWebKursGuids(string kursGuid, Session webSession, bool negativeDirection = true, bool authPkw = true)
        {
            if (webSession == null || string.IsNullOrEmpty(kursGuid)) return;
            // Every row with the course guid is updated, which is one for each language entry.
            foreach (tblKursDetailsProc webKurs in new XPQuery<tblKursDetailsProc>(webSession).Where(k => k.GuidKursID == kursGuid).ToList())
            {
                // Rereads the stored count first, so a stale cached value is not incremented and
                // written back.
                webSession.Reload(webKurs);
                // A booking adds one. A cancellation subtracts one but never goes below 0.
                // Example: a count of 0 with negativeDirection false stays 0.
                webKurs.TeilnehmerAnzahl = negativeDirection ? webKurs.TeilnehmerAnzahl + 1 : Math.Max(0, webKurs.TeilnehmerAnzahl - 1);
                // Each row is saved on its own, right after its change.
                webKurs.Save();
            }
        }
    }
}
