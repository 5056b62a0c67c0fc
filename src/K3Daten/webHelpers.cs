using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraSplashScreen;
using K3Daten.Data;

namespace K3Daten
{
    /// <summary>Publishes courses in the web shop database (tblKursDetailsProc there).</summary>
    public static class webHelpers
    {
        /// <summary>
        /// Writes each course into the web shop database behind webLayer: one entry per language
        /// (the main language, and with multi-language support each language the course has
        /// texts for), found by the course's Guid or made new. mitTeilnehmerzahl writes the
        /// number of participants booked, mitPreisen the gross price; fertigMelden tells the user
        /// when all is written. Without a web database nothing is written.
        /// </summary>
        public static void EintragKursListeWebEinfachCoursesOnly(IEnumerable<tblKursTimelineMainEntry> kurse, IDataLayer webLayer, SplashScreenManager splash, IWin32Window owner, bool mitTeilnehmerzahl = true, bool mitPreisen = true, bool fertigMelden = true)
        {
            if (kurse == null || webLayer == null) return;
            using (UnitOfWork web = new UnitOfWork(webLayer))
            {
                foreach (tblKursTimelineMainEntry kurs in kurse.Where(k => k != null).ToList())
                {
                    if (splash != null && splash.IsSplashFormVisible) splash.SetWaitFormDescription(kurs.Kursnummer + " " + kurs.Kursname);
                    string guid = kurs.GuidKursID.ToString();
                    Dictionary<string, string> namen = new Dictionary<string, string> { { string.Empty, kurs.DisplayedKursName ?? kurs.Kursname } };
                    if (languageChoise.useMultiLanguageSupport)
                        foreach (tblKurstimeLineMainEntryLanguageItems sprache in kurs.getLanguages.data)
                            namen[sprache.language.ToString()] = sprache.DisplayedKursName ?? sprache.Kursname;
                    List<tblKursDetailsProc> vorhandene = new XPQuery<tblKursDetailsProc>(web).Where(k => k.GuidKursID == guid).ToList();
                    foreach (KeyValuePair<string, string> name in namen)
                    {
                        tblKursDetailsProc eintrag = vorhandene.FirstOrDefault(k => (k.language ?? string.Empty) == name.Key) ?? new tblKursDetailsProc(web) { GuidKursID = guid, language = name.Key };
                        eintrag.Kursnummer = kurs.Kursnummer;
                        eintrag.Kursname = name.Value;
                        eintrag.Beginn = kurs.getRealFirstDate;
                        eintrag.Ende = kurs.getRealLastDate;
                        eintrag.MaxTeilnehmer = kurs.maxPlaetzeJeTermin == int.MaxValue ? 0 : kurs.maxPlaetzeJeTermin;
                        if (mitTeilnehmerzahl) eintrag.TeilnehmerAnzahl = kurs.maxParticipantsInCourse;
                        if (mitPreisen && kurs.KursIDReftblKursPool != null) eintrag.Preis = kurs.BruttoPreis > 0 ? kurs.BruttoPreis : kurs.KursIDReftblKursPool.getBruttoPreis(kurs.VeranstalterAdresse);
                        eintrag.Save();
                    }
                }
                web.CommitChanges();
            }
            if (fertigMelden && owner != null) MessageBox.Show(owner, "Fertig");
        }

        /// <summary>
        /// Writes the tariffs (all when none are given) into the web shop database of webConnect,
        /// found there by their replication guid or made new, with every stored value but the key
        /// and the links to other records. nurAktive leaves out inactive tariffs,
        /// nurImWebSichtbare those not offered on the web; fertigMelden tells the user when all
        /// is written. Without a web database nothing is written.
        /// </summary>
        public static void EintragKursListeOnlineProductsOnly(IEnumerable<tblMitgliedschaft> tarife, Datenbank.DBAL.CDBAL webConnect, SplashScreenManager splash, IWin32Window owner, bool nurAktive = true, bool nurImWebSichtbare = true, bool fertigMelden = true)
        {
            if (webConnect == null) return;
            List<tblMitgliedschaft> liste = (tarife ?? new XPQuery<tblMitgliedschaft>(XpoDefault.Session).ToList())
                .Where(t => t != null && (!nurAktive || t.aktiv) && (!nurImWebSichtbare || t.isVisibleOnWebSelection)).ToList();
            System.Reflection.PropertyInfo[] werte = typeof(tblMitgliedschaft).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(KeyAttribute), true) && !p.IsDefined(typeof(NonPersistentAttribute), true)
                    && !typeof(PersistentBase).IsAssignableFrom(p.PropertyType) && !typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType))
                .ToArray();
            using (UnitOfWork web = webConnect.GetNewUnitOfWork())
            {
                foreach (tblMitgliedschaft tarif in liste.Where(t => !string.IsNullOrEmpty(t.repGuid)))
                {
                    if (splash != null && splash.IsSplashFormVisible) splash.SetWaitFormDescription(tarif.Description);
                    tblMitgliedschaft eintrag = new XPQuery<tblMitgliedschaft>(web).FirstOrDefault(t => t.repGuid == tarif.repGuid) ?? new tblMitgliedschaft(web);
                    foreach (System.Reflection.PropertyInfo p in werte) p.SetValue(eintrag, p.GetValue(tarif, null), null);
                    eintrag.Save();
                }
                web.CommitChanges();
            }
            if (fertigMelden && owner != null) MessageBox.Show(owner, "Fertig");
        }

        /// <summary>
        /// Fills the web entry of a course type offered without dates from the course type (name,
        /// gross price, limit); teilnehmerZuruecksetzen starts its participant count at 0.
        /// </summary>
        public static void copyEintragWebListeForUnscheduledCourses(tblKursPool kursart, tblKursDetailsProc eintrag, bool teilnehmerZuruecksetzen)
        {
            if (kursart == null || eintrag == null) return;
            eintrag.unscheduledCourseIDFromKursPool = kursart.IDKursPool;
            eintrag.unscheduledCourseRepGuidFromKursPool = kursart.repGuid;
            eintrag.Kursname = kursart.KursBezeichung;
            eintrag.Preis = kursart.getBruttoPreis();
            eintrag.MaxTeilnehmer = kursart.TeilnehmerUnlimited ? 0 : kursart.TeilnehmerLimit;
            if (teilnehmerZuruecksetzen) eintrag.TeilnehmerAnzahl = 0;
            eintrag.Save();
        }
    }
}
