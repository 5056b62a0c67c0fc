/*
 * Makes sure that course timeline entries, memberships and participants each carry a list of
 * per-language text entries for German, Italian, French and English, seeded from the record's
 * current field values. Each of the three methods first sets the shared static flag
 * languageChoise.loadOriginalValues to true and clears it again at its end, so every read and save
 * in between runs with that flag set. A record with no language data gets all four entries built
 * from scratch. A record whose stored list has fewer than four entries gets an entry appended for
 * each language it lacks. The result is written back through setINITLanguage and saved.
 */
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using Excel = DevExpress.Spreadsheet;

namespace MITETOR.classes
{
    public partial class CHelperClasses
    {
        /// <summary>
        /// Brings one course timeline entry up to four language entries, each copying
        /// DisplayedKursName, ExtraKostenTabelle, Kursname and spezielleWebBemerkung from the
        /// course. A course with no language data is initialised. A course with one to three stored
        /// entries is topped up. A course that already has four or more entries is left unchanged.
        /// </summary>
        public static void setInitLanguageMainTimeline(tblKursTimelineMainEntry currentKurs)
        {
            // The flag stays true until the reset at the end of the method, so the getters and
            // setINITLanguage calls below all run with it set.
            K3Daten.languageChoise.loadOriginalValues = true;
            // Set only when the first branch builds the list. It keeps the top-up branch from
            // running on a list that was created in this same call.
            bool isInitLanguage = false;
            // A null languagesInformation means the course has never had language data, so all
            // four entries are created here, whatever else the course holds.
            if (currentKurs.languagesInformation == null)
            {
                // InitData
                isInitLanguage = true;
                // The container's data list receives one item per language. Every item starts with
                // the same four course texts, so before any translation all languages show the
                // original wording.
                tblKurstimeLineMainEntryLanguages languages = new tblKurstimeLineMainEntryLanguages();
                tblKurstimeLineMainEntryLanguageItems newItem = new tblKurstimeLineMainEntryLanguageItems();
                newItem.language = languageChoise.languages.german;
                newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                newItem.Kursname = currentKurs.Kursname;
                newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                // Items are added in a fixed order: German, Italian, French, then English.
                languages.data.Add(newItem);
                newItem = new tblKurstimeLineMainEntryLanguageItems();
                newItem.language = languageChoise.languages.italiano;
                newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                newItem.Kursname = currentKurs.Kursname;
                newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                languages.data.Add(newItem);
                newItem = new tblKurstimeLineMainEntryLanguageItems();
                newItem.language = languageChoise.languages.français;
                newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                newItem.Kursname = currentKurs.Kursname;
                newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                languages.data.Add(newItem);
                newItem = new tblKurstimeLineMainEntryLanguageItems();
                newItem.language = languageChoise.languages.english;
                newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                newItem.Kursname = currentKurs.Kursname;
                newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                languages.data.Add(newItem);
                // setINITLanguage stores the whole container on the course and Save follows it.
                // There is no CommitChanges call in this method, unlike the two methods below, so
                // when the change reaches the database depends on the session the course belongs
                // to.
                currentKurs.setINITLanguage(languages);
                currentKurs.Save();
            }

            // The gate is only the entry count, not which languages are present. Example: a stored
            // list with German and French has Count 2, so Italian and English are appended and the
            // course ends with four entries. A list of four that repeats one language and lacks
            // another fails the count test and is left as it is.
            if (currentKurs.getLanguages.data.Count < 4 && isInitLanguage == false)
            {
                // getLanguages reads a new copy each time, so the Where checks below look at the
                // stored entries while each Add goes to this copy.
                tblKurstimeLineMainEntryLanguages languages = currentKurs.getLanguages;
                // Each language is tested on its own. Example: with German, Italian and English
                // stored, the first two tests and the fourth find a match and only the French test
                // adds an item.
                if (currentKurs.getLanguages.data.Where(x => x.language == languageChoise.languages.german).Count() == 0)
                {
                    tblKurstimeLineMainEntryLanguageItems newItem = new tblKurstimeLineMainEntryLanguageItems();
                    newItem.language = languageChoise.languages.german;
                    newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                    newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                    newItem.Kursname = currentKurs.Kursname;
                    newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                    // The new item joins the local languages copy, which is what setINITLanguage
                    // stores below.
                    languages.data.Add(newItem);
                }
                if (currentKurs.getLanguages.data.Where(x => x.language == languageChoise.languages.italiano).Count() == 0)
                {
                    tblKurstimeLineMainEntryLanguageItems newItem = new tblKurstimeLineMainEntryLanguageItems();
                    newItem.language = languageChoise.languages.italiano;
                    newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                    newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                    newItem.Kursname = currentKurs.Kursname;
                    newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                    languages.data.Add(newItem);
                }
                if (currentKurs.getLanguages.data.Where(x => x.language == languageChoise.languages.français).Count() == 0)
                {
                    tblKurstimeLineMainEntryLanguageItems newItem = new tblKurstimeLineMainEntryLanguageItems();
                    // This new entry has its language set to French, like the German and Italian
                    // ones above.
                    newItem.language = languageChoise.languages.français;
                    newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                    newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                    newItem.Kursname = currentKurs.Kursname;
                    newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                    languages.data.Add(newItem);
                }
                if (currentKurs.getLanguages.data.Where(x => x.language == languageChoise.languages.english).Count() == 0)
                {
                    tblKurstimeLineMainEntryLanguageItems newItem = new tblKurstimeLineMainEntryLanguageItems();
                    // As with the French entry, the language is set here, so this item becomes
                    // the English entry.
                    newItem.language = languageChoise.languages.english;
                    newItem.DisplayedKursName = currentKurs.DisplayedKursName;
                    newItem.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                    newItem.Kursname = currentKurs.Kursname;
                    newItem.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                    languages.data.Add(newItem);
                }

                if (languages.data.Where(x => x.language == languageChoise.languages.english).Count() < 1)
                {
                    var item = languages.data.Where(x => x.language == languageChoise.languages.english).FirstOrDefault();
                    item.DisplayedKursName = currentKurs.DisplayedKursName;
                    item.ExtraKostenTabelle = currentKurs.ExtraKostenTabelle;
                    item.Kursname = currentKurs.Kursname;
                    item.spezielleWebBemerkung = currentKurs.spezielleWebBemerkung;
                    languages.data.Add(item);
                }
                // Writes the local copy, with any appended items, back to the course and saves it.
                // Entries that were already stored stay in their original order, and new ones
                // follow them.
                currentKurs.setINITLanguage(languages);
                currentKurs.Save();
            }

            // Cleared only here, at the end of the method, on both the initialising path and the
            // top-up path.
            K3Daten.languageChoise.loadOriginalValues = false;
        }
        /// <summary>
        /// Runs the same initialise-or-top-up logic over every membership that the given unit of
        /// work can query. It copies fifteen text and selection fields into each language entry,
        /// and it commits after each membership it changes.
        /// </summary>
        public static void setInitLanguageMitgliedschaft(UnitOfWork uow)
        {
            K3Daten.languageChoise.loadOriginalValues = true;
            // The query has no filter, so every membership is visited. Each one is then sorted
            // into one of three cases: initialised, topped up, or left unchanged.
            XPQuery<K3Daten.tblMitgliedschaft> results = new XPQuery<K3Daten.tblMitgliedschaft>(uow);
            foreach (K3Daten.tblMitgliedschaft currentWork in results)
            {
                // Plays the same role as isInitLanguage above. It is reset to false for each
                // membership.
                bool isInit = false;
                // Memberships keep their language entries inside additionalPriceInformation. A
                // null value there marks a membership that has never been initialised.
                if (currentWork.additionalPriceInformation == null)
                {
                    isInit = true;
                    // InitData
                    K3Daten.AdditionalPrices prices = new K3Daten.AdditionalPrices();
                    // The fifteen copied fields are Description, Bemerkung, ReportTextBaustein,
                    // TarifGruppe, TarifCategory, Keywords, MetaDescription, the four text blocks
                    // and the four multiSelectableItems lists. The source properties are spelled
                    // TextBaustein1 to 4 and the targets Textbaustein1 to 4.
                    K3Daten.tblMitgliedschaftLanguageItems newItem = new K3Daten.tblMitgliedschaftLanguageItems();
                    newItem.language = languageChoise.languages.german;
                    newItem.Description = currentWork.Description;
                    newItem.Bemerkung = currentWork.Bemerkung;
                    newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                    newItem.TarifGruppe = currentWork.TarifGruppe;
                    newItem.TarifCategory = currentWork.TarifCategory;
                    newItem.Keywords = currentWork.Keywords;
                    newItem.MetaDescription = currentWork.MetaDescription;
                    newItem.Textbaustein1 = currentWork.TextBaustein1;
                    newItem.Textbaustein2 = currentWork.TextBaustein2;
                    newItem.Textbaustein3 = currentWork.TextBaustein3;
                    newItem.Textbaustein4 = currentWork.TextBaustein4;
                    newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                    newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                    newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                    newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                    // The German item is added first, followed by Italian, French and English, the
                    // same order as for courses.
                    prices.LanguageDataMitgliedschaften.Add(newItem);

                    newItem = new tblMitgliedschaftLanguageItems();
                    newItem.language = languageChoise.languages.italiano;
                    newItem.Description = currentWork.Description;
                    newItem.Bemerkung = currentWork.Bemerkung;
                    newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                    newItem.TarifGruppe = currentWork.TarifGruppe;
                    newItem.TarifCategory = currentWork.TarifCategory;
                    newItem.Keywords = currentWork.Keywords;
                    newItem.MetaDescription = currentWork.MetaDescription;
                    newItem.Textbaustein1 = currentWork.TextBaustein1;
                    newItem.Textbaustein2 = currentWork.TextBaustein2;
                    newItem.Textbaustein3 = currentWork.TextBaustein3;
                    newItem.Textbaustein4 = currentWork.TextBaustein4;
                    newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                    newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                    newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                    newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                    prices.LanguageDataMitgliedschaften.Add(newItem);

                    newItem = new tblMitgliedschaftLanguageItems();
                    newItem.language = languageChoise.languages.français;
                    newItem.Description = currentWork.Description;
                    newItem.Bemerkung = currentWork.Bemerkung;
                    newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                    newItem.TarifGruppe = currentWork.TarifGruppe;
                    newItem.TarifCategory = currentWork.TarifCategory;
                    newItem.Keywords = currentWork.Keywords;
                    newItem.MetaDescription = currentWork.MetaDescription;
                    newItem.Textbaustein1 = currentWork.TextBaustein1;
                    newItem.Textbaustein2 = currentWork.TextBaustein2;
                    newItem.Textbaustein3 = currentWork.TextBaustein3;
                    newItem.Textbaustein4 = currentWork.TextBaustein4;
                    newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                    newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                    newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                    newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                    prices.LanguageDataMitgliedschaften.Add(newItem);

                    // English is assigned to this fourth item, so in this branch it becomes the
                    // English entry by explicit assignment.
                    newItem = new tblMitgliedschaftLanguageItems();
                    newItem.language = languageChoise.languages.english;
                    newItem.Description = currentWork.Description;
                    newItem.Bemerkung = currentWork.Bemerkung;
                    newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                    newItem.TarifGruppe = currentWork.TarifGruppe;
                    newItem.TarifCategory = currentWork.TarifCategory;
                    newItem.Keywords = currentWork.Keywords;
                    newItem.MetaDescription = currentWork.MetaDescription;
                    newItem.Textbaustein1 = currentWork.TextBaustein1;
                    newItem.Textbaustein2 = currentWork.TextBaustein2;
                    newItem.Textbaustein3 = currentWork.TextBaustein3;
                    newItem.Textbaustein4 = currentWork.TextBaustein4;
                    newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                    newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                    newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                    newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                    prices.LanguageDataMitgliedschaften.Add(newItem);
                    // CommitChanges runs inside the loop, so each membership's new entries are
                    // written as soon as that membership is done. A later failure leaves earlier
                    // memberships already committed.
                    currentWork.setINITLanguage(prices);
                    currentWork.Save();
                    uow.CommitChanges();
                }

                // Same count-based gate as for courses. Example: a membership with only a German
                // entry has Count 1, so Italian, French and English are appended with copies of
                // the membership's current texts.
                if (currentWork.getLanguages.LanguageDataMitgliedschaften.Count < 4 && isInit == false)
                {
                    // New items are added to this prices object, and it is the object passed to
                    // setINITLanguage below.
                    K3Daten.AdditionalPrices prices = currentWork.getLanguages;
                    // Each presence check reads getLanguages again and matches on the language
                    // value alone.
                    if (currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.german).Count() == 0)
                    {
                        tblMitgliedschaftLanguageItems newItem = new tblMitgliedschaftLanguageItems();
                        newItem.language = languageChoise.languages.german;
                        newItem.Description = currentWork.Description;
                        newItem.Bemerkung = currentWork.Bemerkung;
                        newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                        newItem.TarifGruppe = currentWork.TarifGruppe;
                        newItem.TarifCategory = currentWork.TarifCategory;
                        newItem.Keywords = currentWork.Keywords;
                        newItem.MetaDescription = currentWork.MetaDescription;
                        newItem.Textbaustein1 = currentWork.TextBaustein1;
                        newItem.Textbaustein2 = currentWork.TextBaustein2;
                        newItem.Textbaustein3 = currentWork.TextBaustein3;
                        newItem.Textbaustein4 = currentWork.TextBaustein4;
                        newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                        newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                        newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                        newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                        // An appended German item starts from the membership's current field
                        // values, like every other appended language.
                        prices.LanguageDataMitgliedschaften.Add(newItem);
                    }
                    if (currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.italiano).Count() == 0)
                    {
                        tblMitgliedschaftLanguageItems newItem = new tblMitgliedschaftLanguageItems();
                        newItem.language = languageChoise.languages.italiano;
                        newItem.Description = currentWork.Description;
                        newItem.Bemerkung = currentWork.Bemerkung;
                        newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                        newItem.TarifGruppe = currentWork.TarifGruppe;
                        newItem.TarifCategory = currentWork.TarifCategory;
                        newItem.Keywords = currentWork.Keywords;
                        newItem.MetaDescription = currentWork.MetaDescription;
                        newItem.Textbaustein1 = currentWork.TextBaustein1;
                        newItem.Textbaustein2 = currentWork.TextBaustein2;
                        newItem.Textbaustein3 = currentWork.TextBaustein3;
                        newItem.Textbaustein4 = currentWork.TextBaustein4;
                        newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                        newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                        newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                        newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                        // The appended Italian item follows the same pattern.
                        prices.LanguageDataMitgliedschaften.Add(newItem);
                    }
                    if (currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.français).Count() == 0)
                    {
                        tblMitgliedschaftLanguageItems newItem = new tblMitgliedschaftLanguageItems();
                        newItem.language = languageChoise.languages.français;
                        newItem.Description = currentWork.Description;
                        newItem.Bemerkung = currentWork.Bemerkung;
                        newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                        newItem.TarifGruppe = currentWork.TarifGruppe;
                        newItem.TarifCategory = currentWork.TarifCategory;
                        newItem.Keywords = currentWork.Keywords;
                        newItem.MetaDescription = currentWork.MetaDescription;
                        newItem.Textbaustein1 = currentWork.TextBaustein1;
                        newItem.Textbaustein2 = currentWork.TextBaustein2;
                        newItem.Textbaustein3 = currentWork.TextBaustein3;
                        newItem.Textbaustein4 = currentWork.TextBaustein4;
                        newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                        newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                        newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                        newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                        // The appended French item follows the same pattern.
                        prices.LanguageDataMitgliedschaften.Add(newItem);
                    }
                    // This adds English only when it is absent. The block below then leaves the
                    // English entry as it is.
                    if (currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.english).Count() == 0)
                    {

                        tblMitgliedschaftLanguageItems newItem = new tblMitgliedschaftLanguageItems();
                        newItem.language = languageChoise.languages.english;
                        newItem.Description = currentWork.Description;
                        newItem.Bemerkung = currentWork.Bemerkung;
                        newItem.ReportTextBaustein = currentWork.ReportTextBaustein;
                        newItem.TarifGruppe = currentWork.TarifGruppe;
                        newItem.TarifCategory = currentWork.TarifCategory;
                        newItem.Keywords = currentWork.Keywords;
                        newItem.MetaDescription = currentWork.MetaDescription;
                        newItem.Textbaustein1 = currentWork.TextBaustein1;
                        newItem.Textbaustein2 = currentWork.TextBaustein2;
                        newItem.Textbaustein3 = currentWork.TextBaustein3;
                        newItem.Textbaustein4 = currentWork.TextBaustein4;
                        newItem.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                        newItem.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                        newItem.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                        newItem.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                        prices.LanguageDataMitgliedschaften.Add(newItem);
                    }

                    // The English texts are only reset from the membership's current values when
                    // no English entry exists. An English entry that existed before this call
                    // keeps any earlier English edits on a membership with fewer than four
                    // entries.
                    if (currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.english).Count() < 1)
                    {
                        var item = currentWork.getLanguages.LanguageDataMitgliedschaften.Where(x => x.language == languageChoise.languages.english).FirstOrDefault();
                        item.language = languageChoise.languages.english;
                        item.Description = currentWork.Description;
                        item.Bemerkung = currentWork.Bemerkung;
                        item.ReportTextBaustein = currentWork.ReportTextBaustein;
                        item.TarifGruppe = currentWork.TarifGruppe;
                        item.TarifCategory = currentWork.TarifCategory;
                        item.Keywords = currentWork.Keywords;
                        item.MetaDescription = currentWork.MetaDescription;
                        item.Textbaustein1 = currentWork.TextBaustein1;
                        item.Textbaustein2 = currentWork.TextBaustein2;
                        item.Textbaustein3 = currentWork.TextBaustein3;
                        item.Textbaustein4 = currentWork.TextBaustein4;
                        item.multiSelectableItemsPrimary = currentWork.multiSelectableItemsPrimary;
                        item.multiSelectableItemsSecondary = currentWork.multiSelectableItemsSecondary;
                        item.multiSelectableItemsTertiary = currentWork.multiSelectableItemsTertiary;
                        item.multiSelectableItemsQuaternary = currentWork.multiSelectableItemsQuaternary;
                    }

                    // Stores the topped-up container, saves it and commits it for this membership
                    // before the loop moves on to the next one.
                    currentWork.setINITLanguage(prices);
                    currentWork.Save();
                    uow.CommitChanges();
                }
            }
            // Cleared after all memberships have been processed.
            K3Daten.languageChoise.loadOriginalValues = false;
        }
        /// <summary>
        /// Gives participants the four language entries, each copying NotizSonstiges,
        /// NotizExtension, Qualifikationen and QualifikationenZusatz. Changes are committed per
        /// participant through the given unit of work.
        /// </summary>
        public static void setInitLanguageParticipants(UnitOfWork uow)
        {
            K3Daten.languageChoise.loadOriginalValues = true;
            XPQuery<K3Daten.tblTeilnehmer> results = new XPQuery<K3Daten.tblTeilnehmer>(uow);
            // Unlike the membership query, this one keeps only participants whose
            // languagesInformation is null. Participants that already have some entries, but fewer
            // than four, are not visited by this method.
            var work = results.Where(c => c.languagesInformation == null)  ;
            foreach (K3Daten.tblTeilnehmer currentWork in work)
            {
                // Reset for each participant, and set whenever the initialising branch runs.
                bool isInit = false;
                // For participants selected by the query above, this check repeats the filter on
                // the loaded object before the four entries are built.
                if (currentWork.languagesInformation == null)
                {
                    isInit = true;
                    // InitData
                    K3Daten.ParticipantsLanguages newInformation = new K3Daten.ParticipantsLanguages();
                    // Each participant item carries the language plus the four note and
                    // qualification fields, copied as they currently stand on the participant.
                    K3Daten.ParticipantsLanguageItems newItem = new K3Daten.ParticipantsLanguageItems();
                    newItem.language = languageChoise.languages.german;
                    newItem.NotizSonstiges = currentWork.NotizSonstiges;
                    newItem.NotizExtension = currentWork.NotizExtension;
                    newItem.Qualifikationen = currentWork.Qualifikationen;
                    newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                    // The German item is added first, followed by Italian, French and English.
                    newInformation.data.Add(newItem);

                    newItem = new K3Daten.ParticipantsLanguageItems();
                    newItem.language = languageChoise.languages.italiano;
                    newItem.NotizSonstiges = currentWork.NotizSonstiges;
                    newItem.NotizExtension = currentWork.NotizExtension;
                    newItem.Qualifikationen = currentWork.Qualifikationen;
                    newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                    newInformation.data.Add(newItem);

                    newItem = new K3Daten.ParticipantsLanguageItems();
                    newItem.language = languageChoise.languages.français;
                    newItem.NotizSonstiges = currentWork.NotizSonstiges;
                    newItem.NotizExtension = currentWork.NotizExtension;
                    newItem.Qualifikationen = currentWork.Qualifikationen;
                    newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                    newInformation.data.Add(newItem);

                    newItem = new K3Daten.ParticipantsLanguageItems();
                    newItem.language = languageChoise.languages.english;
                    newItem.NotizSonstiges = currentWork.NotizSonstiges;
                    newItem.NotizExtension = currentWork.NotizExtension;
                    newItem.Qualifikationen = currentWork.Qualifikationen;
                    newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                    newInformation.data.Add(newItem);
                    // Stores, saves and commits this participant before the next one is read from
                    // the query.
                    currentWork.setINITLanguage(newInformation);
                    currentWork.Save();
                    uow.CommitChanges();
                }

                // isInit is true whenever the branch above ran. This block is therefore reached
                // only for a visited participant whose languagesInformation was not null at the
                // check above and whose stored list has fewer than four entries.
                if (currentWork.getLanguages.data.Count < 4 && isInit == false)
                {
                    // Missing languages are appended to this information object, and it is the
                    // object written back by setINITLanguage below.
                    K3Daten.ParticipantsLanguages information = currentWork.getLanguages;
                    // German is added only when no stored entry has that language value. Italian
                    // and French are checked in the same way below.
                    if (currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.german).Count() == 0)
                    {
                        K3Daten.ParticipantsLanguageItems newItem = new K3Daten.ParticipantsLanguageItems();
                        newItem.language = languageChoise.languages.german;
                        newItem.NotizSonstiges = currentWork.NotizSonstiges;
                        newItem.NotizExtension = currentWork.NotizExtension;
                        newItem.Qualifikationen = currentWork.Qualifikationen;
                        newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                        information.data.Add(newItem);
                    }
                    if (currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.italiano).Count() == 0)
                    {
                        K3Daten.ParticipantsLanguageItems newItem = new K3Daten.ParticipantsLanguageItems();
                        newItem.language = languageChoise.languages.italiano;
                        newItem.NotizSonstiges = currentWork.NotizSonstiges;
                        newItem.NotizExtension = currentWork.NotizExtension;
                        newItem.Qualifikationen = currentWork.Qualifikationen;
                        newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                        information.data.Add(newItem);
                    }
                    if (currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.français).Count() == 0)
                    {
                        K3Daten.ParticipantsLanguageItems newItem = new K3Daten.ParticipantsLanguageItems();
                        newItem.language = languageChoise.languages.français;
                        newItem.NotizSonstiges = currentWork.NotizSonstiges;
                        newItem.NotizExtension = currentWork.NotizExtension;
                        newItem.Qualifikationen = currentWork.Qualifikationen;
                        newItem.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                        information.data.Add(newItem);
                    }

                    // English is appended when absent, with the same four participant fields as
                    // the other languages.
                    if (currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.english).Count() == 0)
                    {
                        K3Daten.ParticipantsLanguageItems item = new K3Daten.ParticipantsLanguageItems();
                        item.language = languageChoise.languages.english;
                        item.NotizSonstiges = currentWork.NotizSonstiges;
                        item.NotizExtension = currentWork.NotizExtension;
                        item.Qualifikationen = currentWork.Qualifikationen;
                        item.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                        information.data.Add(item);
                    }

                    if (currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.english).Count() < 1)
                    {
                        var item = currentWork.getLanguages.data.Where(x => x.language == languageChoise.languages.english).FirstOrDefault();
                        item.language = languageChoise.languages.english;
                        item.NotizSonstiges = currentWork.NotizSonstiges;
                        item.NotizExtension = currentWork.NotizExtension;
                        item.Qualifikationen = currentWork.Qualifikationen;
                        item.QualifikationenZusatz = currentWork.QualifikationenZusatz;
                        information.data.Add(item);
                    }
                    // Writes back the information object with any appended items, then saves and
                    // commits this participant.
                    currentWork.setINITLanguage(information);
                    currentWork.Save();
                    uow.CommitChanges();

                }
            }
            // Cleared after the loop, once every selected participant has been handled.
            K3Daten.languageChoise.loadOriginalValues = false;
        }
    }
}
