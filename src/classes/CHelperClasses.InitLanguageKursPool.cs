/*
 * Gives course pool entries and course main timeline entries a set of per-language text items for
 * German, English, Spanish and original. Both methods follow the same pattern. They raise the
 * static languageChoise.loadOriginalValues flag and walk the matching rows. A row whose language
 * container is null gets a complete four-item set. A row whose set has fewer than four items gets
 * the missing languages added and its original item refreshed. The set goes back through
 * setINITLanguage, the row is saved and the passed UnitOfWork is committed once per row, and
 * finally the flag is lowered. Every new item copies the row's own fields, so all languages start
 * with identical text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using K3Daten;
using DevExpress.Xpo;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
        /// <summary>
        /// Visits every tblKursPool row the UnitOfWork can query and makes sure each has language
        /// items. A row whose additionalPriceInformation is null gets a new set. A row that already
        /// has four or more items is not changed at all, and that includes its original item, which
        /// is not refreshed. Nothing is returned; all results are written to the rows and committed
        /// inside the loop.
        /// </summary>
        public static void setInitLanguageKursPool(UnitOfWork uow)
        {
            // The flag stays true for the whole pass and is set back to false only after the last
            // row, so anything that reads it while this loop runs sees true.
            languageChoise.loadOriginalValues = true;
            // The query is not run here; it is enumerated lazily by the foreach below, against the
            // same UnitOfWork that commits each row.
            var PoolEntries = new XPQuery<tblKursPool>(uow);

            foreach (var poolEntry in PoolEntries)
            {
                // Marks a row that was just given a full set in this pass, so the top-up branch
                // below does not run for it in the same iteration.
                bool createPrimary = false;

                // A null container is the sign that the row has never had language data, so the
                // four-item set is built from scratch and nothing existing is merged.
                if (poolEntry.additionalPriceInformation == null)
                {
                    createPrimary = true;

                    // Although the container type is named AdditionalPrices, it only serves here
                    // as the holder of LanguageData items passed to setINITLanguage.
                    AdditionalPrices languageEntries = new AdditionalPrices();
                    K3Daten.kursPoolLanguageItems temp = new K3Daten.kursPoolLanguageItems();

                    // The four blocks that follow differ only in the language they set: German,
                    // English, Spanish, then original. Each block copies the same course-text,
                    // category, credit, text-module and multi-select fields from the pool row, so
                    // a new row ends up with four items of equal content.
                    temp.language = K3Daten.languageChoise.languages.German;
                    temp.Kursbezeichung = poolEntry.KursBezeichung;
                    temp.Bemerkung = poolEntry.Bemerkung;
                    temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                    temp.Kursgruppe = poolEntry.Kursgruppe;
                    temp.CourseCategory = poolEntry.CourseCategory;
                    temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                    temp.Keywords = poolEntry.Keywords;
                    temp.MetaDescription = poolEntry.MetaDescription;
                    temp.creditPoints = poolEntry.creditPoints;
                    temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                    temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                    temp.Textbaustein1 = poolEntry.TextBaustein1;
                    temp.Textbaustein2 = poolEntry.TextBaustein2;
                    temp.Textbaustein3 = poolEntry.TextBaustein3;
                    temp.Textbaustein4 = poolEntry.TextBaustein4;
                    temp.underTitel = poolEntry.underTitel;

                    temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                    temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                    temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                    temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                    languageEntries.LanguageData.Add(temp);

                    // temp is replaced by a new instance before each further language. Reusing the
                    // old object would change the item that was already added to LanguageData
                    // instead of creating a second one.
                    temp = new K3Daten.kursPoolLanguageItems();
                    temp.language = K3Daten.languageChoise.languages.English;
                    temp.Kursbezeichung = poolEntry.KursBezeichung;
                    temp.Bemerkung = poolEntry.Bemerkung;
                    temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                    temp.Kursgruppe = poolEntry.Kursgruppe;
                    temp.CourseCategory = poolEntry.CourseCategory;
                    temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                    temp.Keywords = poolEntry.Keywords;
                    temp.MetaDescription = poolEntry.MetaDescription;
                    temp.creditPoints = poolEntry.creditPoints;
                    temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                    temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                    temp.Textbaustein1 = poolEntry.TextBaustein1;
                    temp.Textbaustein2 = poolEntry.TextBaustein2;
                    temp.Textbaustein3 = poolEntry.TextBaustein3;
                    temp.Textbaustein4 = poolEntry.TextBaustein4;
                    temp.underTitel = poolEntry.underTitel;

                    temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                    temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                    temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                    temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                    languageEntries.LanguageData.Add(temp);

                    temp = new K3Daten.kursPoolLanguageItems();
                    temp.language = K3Daten.languageChoise.languages.Spanish;
                    temp.Kursbezeichung = poolEntry.KursBezeichung;
                    temp.Bemerkung = poolEntry.Bemerkung;
                    temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                    temp.Kursgruppe = poolEntry.Kursgruppe;
                    temp.CourseCategory = poolEntry.CourseCategory;
                    temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                    temp.Keywords = poolEntry.Keywords;
                    temp.MetaDescription = poolEntry.MetaDescription;
                    temp.creditPoints = poolEntry.creditPoints;
                    temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                    temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                    temp.Textbaustein1 = poolEntry.TextBaustein1;
                    temp.Textbaustein2 = poolEntry.TextBaustein2;
                    temp.Textbaustein3 = poolEntry.TextBaustein3;
                    temp.Textbaustein4 = poolEntry.TextBaustein4;
                    temp.underTitel = poolEntry.underTitel;

                    temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                    temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                    temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                    temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                    languageEntries.LanguageData.Add(temp);

                    temp = new K3Daten.kursPoolLanguageItems();
                    // The original item copies the same fields as the others. Later runs keep it
                    // in step with the row's current values (see the refresh below), while the
                    // other languages are not overwritten.
                    temp.language = K3Daten.languageChoise.languages.original;
                    temp.Kursbezeichung = poolEntry.KursBezeichung;
                    temp.Bemerkung = poolEntry.Bemerkung;
                    temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                    temp.Kursgruppe = poolEntry.Kursgruppe;
                    temp.CourseCategory = poolEntry.CourseCategory;
                    temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                    temp.Keywords = poolEntry.Keywords;
                    temp.MetaDescription = poolEntry.MetaDescription;
                    temp.creditPoints = poolEntry.creditPoints;
                    temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                    temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                    temp.Textbaustein1 = poolEntry.TextBaustein1;
                    temp.Textbaustein2 = poolEntry.TextBaustein2;
                    temp.Textbaustein3 = poolEntry.TextBaustein3;
                    temp.Textbaustein4 = poolEntry.TextBaustein4;
                    temp.underTitel = poolEntry.underTitel;

                    temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                    temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                    temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                    temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                    languageEntries.LanguageData.Add(temp);

                    // The set is handed back to the row, and the row is saved and committed right
                    // away. Each row is therefore persisted on its own, and if a later row fails,
                    // the rows already committed stay committed.
                    poolEntry.setINITLanguage(languageEntries);
                    poolEntry.Save();
                    uow.CommitChanges();
                }

                // && evaluates its left side first, so getLanguages is read for every row,
                // including one that was just initialised, before createPrimary is checked. With a
                // set of four or more items this branch is skipped. For example, a row holding
                // only German and original (count 2) gets English and Spanish added and its
                // original refreshed.
                if (poolEntry.getLanguages.LanguageData.Count < 4 && !createPrimary)
                {
                    // Items are added to this local container, and that container is what is
                    // passed to setINITLanguage at the end of the branch.
                    AdditionalPrices languageEntries = poolEntry.getLanguages;

                    // Each of the four checks adds a language only when no item with that language
                    // exists, so a language that is already present is neither duplicated nor
                    // overwritten. The checks use the same field copy as the initial set.
                    if (poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.German).Count() == 0)
                    {
                        K3Daten.kursPoolLanguageItems  temp = new K3Daten.kursPoolLanguageItems ();

                        temp.language = K3Daten.languageChoise.languages.German;
                        temp.Kursbezeichung = poolEntry.KursBezeichung;
                        temp.Bemerkung = poolEntry.Bemerkung;
                        temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                        temp.Kursgruppe = poolEntry.Kursgruppe;
                        temp.CourseCategory = poolEntry.CourseCategory;
                        temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                        temp.Keywords = poolEntry.Keywords;
                        temp.MetaDescription = poolEntry.MetaDescription;
                        temp.creditPoints = poolEntry.creditPoints;
                        temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                        temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                        temp.Textbaustein1 = poolEntry.TextBaustein1;
                        temp.Textbaustein2 = poolEntry.TextBaustein2;
                        temp.Textbaustein3 = poolEntry.TextBaustein3;
                        temp.Textbaustein4 = poolEntry.TextBaustein4;
                        temp.underTitel = poolEntry.underTitel;

                        temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                        temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                        temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                        temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                        languageEntries.LanguageData.Add(temp);
                    }

                    if (poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.English).Count() == 0)
                    {
                        K3Daten.kursPoolLanguageItems  temp = new K3Daten.kursPoolLanguageItems ();

                        temp.language = K3Daten.languageChoise.languages.English;
                        temp.Kursbezeichung = poolEntry.KursBezeichung;
                        temp.Bemerkung = poolEntry.Bemerkung;
                        temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                        temp.Kursgruppe = poolEntry.Kursgruppe;
                        temp.CourseCategory = poolEntry.CourseCategory;
                        temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                        temp.Keywords = poolEntry.Keywords;
                        temp.MetaDescription = poolEntry.MetaDescription;
                        temp.creditPoints = poolEntry.creditPoints;
                        temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                        temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                        temp.Textbaustein1 = poolEntry.TextBaustein1;
                        temp.Textbaustein2 = poolEntry.TextBaustein2;
                        temp.Textbaustein3 = poolEntry.TextBaustein3;
                        temp.Textbaustein4 = poolEntry.TextBaustein4;
                        temp.underTitel = poolEntry.underTitel;

                        temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                        temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                        temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                        temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                        languageEntries.LanguageData.Add(temp);
                    }

                    if (poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.Spanish).Count() == 0)
                    {
                        K3Daten.kursPoolLanguageItems  temp = new K3Daten.kursPoolLanguageItems ();

                        temp.language = K3Daten.languageChoise.languages.Spanish;
                        temp.Kursbezeichung = poolEntry.KursBezeichung;
                        temp.Bemerkung = poolEntry.Bemerkung;
                        temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                        temp.Kursgruppe = poolEntry.Kursgruppe;
                        temp.CourseCategory = poolEntry.CourseCategory;
                        temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                        temp.Keywords = poolEntry.Keywords;
                        temp.MetaDescription = poolEntry.MetaDescription;
                        temp.creditPoints = poolEntry.creditPoints;
                        temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                        temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                        temp.Textbaustein1 = poolEntry.TextBaustein1;
                        temp.Textbaustein2 = poolEntry.TextBaustein2;
                        temp.Textbaustein3 = poolEntry.TextBaustein3;
                        temp.Textbaustein4 = poolEntry.TextBaustein4;
                        temp.underTitel = poolEntry.underTitel;

                        temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                        temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                        temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                        temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                        languageEntries.LanguageData.Add(temp);
                    }

                    // An original item is added only if none is present. Together with the check
                    // after it, this block ensures the original item holds the row's current field
                    // values.
                    if (poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.original).Count() == 0)
                    {
                        K3Daten.kursPoolLanguageItems temp = new K3Daten.kursPoolLanguageItems();

                        temp.language = K3Daten.languageChoise.languages.original;
                        temp.Kursbezeichung = poolEntry.KursBezeichung;
                        temp.Bemerkung = poolEntry.Bemerkung;
                        temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                        temp.Kursgruppe = poolEntry.Kursgruppe;
                        temp.CourseCategory = poolEntry.CourseCategory;
                        temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                        temp.Keywords = poolEntry.Keywords;
                        temp.MetaDescription = poolEntry.MetaDescription;
                        temp.creditPoints = poolEntry.creditPoints;
                        temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                        temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                        temp.Textbaustein1 = poolEntry.TextBaustein1;
                        temp.Textbaustein2 = poolEntry.TextBaustein2;
                        temp.Textbaustein3 = poolEntry.TextBaustein3;
                        temp.Textbaustein4 = poolEntry.TextBaustein4;
                        temp.underTitel = poolEntry.underTitel;

                        temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                        temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                        temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                        temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;
                        languageEntries.LanguageData.Add(temp);
                    }

                    // The refresh runs only when exactly one original item exists. If two or more
                    // exist, none of them is updated.
                    if (poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.original).Count() == 1)
                    {
                        // The existing original item is overwritten field by field with the pool
                        // row's current values. This differs from the three translations above,
                        // which are only added when missing and never refreshed.
                        K3Daten.kursPoolLanguageItems temp = poolEntry.getLanguages.LanguageData.Where(x => x.language == K3Daten.languageChoise.languages.original).FirstOrDefault();

                        temp.language = K3Daten.languageChoise.languages.original;
                        temp.Kursbezeichung = poolEntry.KursBezeichung;
                        temp.Bemerkung = poolEntry.Bemerkung;
                        temp.ReportTextBaustein = poolEntry.ReportTextBaustein;
                        temp.Kursgruppe = poolEntry.Kursgruppe;
                        temp.CourseCategory = poolEntry.CourseCategory;
                        temp.CourseGroupingDetail = poolEntry.CourseGroupingDetail;
                        temp.Keywords = poolEntry.Keywords;
                        temp.MetaDescription = poolEntry.MetaDescription;
                        temp.creditPoints = poolEntry.creditPoints;
                        temp.DifferentCourseUnits = poolEntry.DifferentCourseUnits;
                        temp.Zulassungsvoraussetzung = poolEntry.Zulassungsvoraussetzung;

                        temp.Textbaustein1 = poolEntry.TextBaustein1;
                        temp.Textbaustein2 = poolEntry.TextBaustein2;
                        temp.Textbaustein3 = poolEntry.TextBaustein3;
                        temp.Textbaustein4 = poolEntry.TextBaustein4;
                        temp.underTitel = poolEntry.underTitel;

                        temp.multiSelectableItemsPrimary = poolEntry.multiSelectableItemsPrimary;
                        temp.multiSelectableItemsSecondary = poolEntry.multiSelectableItemsSecondary;
                        temp.multiSelectableItemsTertiary = poolEntry.multiSelectableItemsTertiary;
                        temp.multiSelectableItemsQuaternary = poolEntry.multiSelectableItemsQuaternary;

                    }

                    // The row is written back, saved and committed the same way as in the null
                    // branch, once per row that needed topping up.
                    poolEntry.setINITLanguage(languageEntries);
                    poolEntry.Save();
                    uow.CommitChanges();
                }
            }
            // The flag is reset only after every row has been processed, so it is back to false
            // when the method returns normally.
            languageChoise.loadOriginalValues = false;
        }

        /// <summary>
        /// Does the same for main course entries that are not cancelled (storniert). Entries with that
        /// status are left out and get no language data.
        /// </summary>
        public static void setInitLanguageMainTimeline(UnitOfWork uow)
        {
            // The same flag handling applies here as in the pool method: it is true for the whole
            // pass and reset after the loop.
            languageChoise.loadOriginalValues = true;
            // The rows are read through XpoDefault.Session, not through the passed UnitOfWork.
            // Save and CommitChanges below are still called with uow.
            var MainEntries = new XPQuery<tblKursTimelineMainEntry>(XpoDefault.Session);
            // ToList runs the filtered query once before the loop starts, so the saves and commits
            // inside the loop do not change the set of rows being walked.
            List<tblKursTimelineMainEntry> CourseItems = MainEntries.Where(c => c.Status != buchungsStatus.storniert).ToList();


            foreach ( var MainItem in CourseItems)
            {
                // This has the same role as in the pool method: it stops a row that was just given
                // a full set from also entering the top-up branch.
                bool createPrimary = false;

                // A timeline entry whose languagesInformation is null has no language data yet and
                // gets a complete set of four items.
                if (MainItem.languagesInformation == null)
                {
                    createPrimary = true;
                    // Timeline items carry only four text fields: DisplayedKursName,
                    // ExtraKostenTabelle, Kursname and spezielleWebBemerkung. Each of the four
                    // languages copies all of them.
                    tblKurstimeLineMainEntryLanguages languageEntries = new tblKurstimeLineMainEntryLanguages();
                    tblKurstimeLineMainEntryLanguageItems temp = new tblKurstimeLineMainEntryLanguageItems();

                    temp.language = K3Daten.languageChoise.languages.German;
                    temp.DisplayedKursName = MainItem.DisplayedKursName;
                    temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                    temp.Kursname = MainItem.Kursname;
                    temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                    languageEntries.data.Add(temp);

                    // A new instance is created before each language so that each LanguageItems
                    // entry in data is a separate object.
                    temp = new tblKurstimeLineMainEntryLanguageItems();
                    temp.language = K3Daten.languageChoise.languages.English;
                    temp.DisplayedKursName = MainItem.DisplayedKursName;
                    temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                    temp.Kursname = MainItem.Kursname;
                    temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                    languageEntries.data.Add(temp);

                    temp = new tblKurstimeLineMainEntryLanguageItems();
                    temp.language = K3Daten.languageChoise.languages.Spanish;
                    temp.DisplayedKursName = MainItem.DisplayedKursName;
                    temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                    temp.Kursname = MainItem.Kursname;
                    temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                    languageEntries.data.Add(temp);

                    temp = new tblKurstimeLineMainEntryLanguageItems();
                    // The original item holds the entry's values at the time the set is created.
                    // Later runs refresh it through the count == 1 branch below.
                    temp.language = K3Daten.languageChoise.languages.original;
                    temp.DisplayedKursName = MainItem.DisplayedKursName;
                    temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                    temp.Kursname = MainItem.Kursname;
                    temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                    languageEntries.data.Add(temp);

                    // Each entry is handed back, saved and committed on its own, just like the
                    // pool rows.
                    MainItem.setINITLanguage(languageEntries);
                    MainItem.Save();
                    uow.CommitChanges();
                }

                // As in the pool method, the count is read before createPrimary is checked. An
                // entry with four or more items is left unchanged, and its original item is not
                // refreshed.
                if (MainItem.getLanguages.data.Count < 4 && !createPrimary)
                {
                    // Missing languages are added to this container, which is then passed back
                    // through setINITLanguage at the end of the branch.
                    tblKurstimeLineMainEntryLanguages languageEntries = MainItem.getLanguages;

                    // Each language check adds an item only if none with that language exists yet,
                    // copying the four timeline fields from the entry.
                    if (MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.German).Count() == 0)
                    {
                        tblKurstimeLineMainEntryLanguageItems temp = new tblKurstimeLineMainEntryLanguageItems();

                        temp.language = K3Daten.languageChoise.languages.German;
                        temp.DisplayedKursName = MainItem.DisplayedKursName;
                        temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                        temp.Kursname = MainItem.Kursname;
                        temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                        languageEntries.data.Add(temp);
                    }

                    if (MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.English).Count() == 0)
                    {
                        tblKurstimeLineMainEntryLanguageItems temp = new tblKurstimeLineMainEntryLanguageItems();

                        temp.language = K3Daten.languageChoise.languages.English;
                        temp.DisplayedKursName = MainItem.DisplayedKursName;
                        temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                        temp.Kursname = MainItem.Kursname;
                        temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                        languageEntries.data.Add(temp);
                    }

                    if (MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.Spanish).Count() == 0)
                    {
                        tblKurstimeLineMainEntryLanguageItems temp = new tblKurstimeLineMainEntryLanguageItems();

                        temp.language = K3Daten.languageChoise.languages.Spanish;
                        temp.DisplayedKursName = MainItem.DisplayedKursName;
                        temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                        temp.Kursname = MainItem.Kursname;
                        temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                        languageEntries.data.Add(temp);
                    }

                    // An original item is created only if none exists. A newly added one already
                    // holds current values, so the refresh after this block leaves its content
                    // unchanged.
                    if (MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.original).Count() == 0)
                    {
                        tblKurstimeLineMainEntryLanguageItems temp = new tblKurstimeLineMainEntryLanguageItems();

                        temp.language = K3Daten.languageChoise.languages.original;
                        temp.DisplayedKursName = MainItem.DisplayedKursName;
                        temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                        temp.Kursname = MainItem.Kursname;
                        temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                        languageEntries.data.Add(temp);
                    }

                    // The refresh runs only when exactly one original item is present. With
                    // duplicates nothing is refreshed.
                    if (MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.original).Count() == 1)
                    {
                        // The existing original item is overwritten with the entry's current four
                        // fields. Its language is not set here because the filter already
                        // guarantees that it is original.
                        tblKurstimeLineMainEntryLanguageItems temp = MainItem.getLanguages.data.Where(x => x.language == K3Daten.languageChoise.languages.original).FirstOrDefault();

                        temp.DisplayedKursName = MainItem.DisplayedKursName;
                        temp.ExtraKostenTabelle = MainItem.ExtraKostenTabelle;
                        temp.Kursname = MainItem.Kursname;
                        temp.spezielleWebBemerkung = MainItem.spezielleWebBemerkung;
                    }

                    // The updated set is handed back to the entry, which is then saved, and the
                    // passed UnitOfWork is committed for this entry alone.
                    MainItem.setINITLanguage(languageEntries);
                    MainItem.Save();
                    uow.CommitChanges();
                }
            }
            // The flag goes back to false after the last timeline entry, which matches the reset
            // at the end of the pool method.
            languageChoise.loadOriginalValues = false;
        }
    }
}
