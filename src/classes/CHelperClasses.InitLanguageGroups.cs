/*
 * Gives every course category, course group and CMS record a set of four language entries (en, fr,
 * it, de), seeded from the record's own base fields. Each of the three static methods runs the
 * same two-branch pass over one table, using the caller's UnitOfWork. A record with no language
 * data gets a new four-entry collection. A record that has some entries but fewer than four gets
 * only the languages it lacks. All three set the shared static languageChoise.loadOriginalValues
 * before reading any record and clear it after the last one, and they commit once per record
 * rather than once per run.
 */
using DevExpress.Xpo;
using K3Daten;
using System;
using System.Linq;

namespace MITETOR.classes
{
    /// <summary>
    /// Klasse mit Funktionen um Daten in die Datenbank zu importieren. Außerdem soll diese Klasse auch Hilfsfunktionen bereitstellen
    /// </summary>
    public partial class CHelperClasses
    {
        /// <summary>
        /// All members shown are static, so an instance is never needed to use them; the
        /// constructor sets nothing.
        /// </summary>
        public CHelperClasses()
        {
        }

        /// <summary>
        /// Works through every tblCourseCategory and stores a basisGruppenLanguages collection on
        /// it through setINITLanguage. Records that already have all four languages are read but
        /// not written. Each changed record is committed before the next one is looked at. If the
        /// run stops partway, the records before the failure stay written and the rest keep their
        /// old state.
        /// </summary>
        public static void setInitLanguageBasisGroupsKursCategory(UnitOfWork uow)
        {
            /*Sprachinitialisierung*/
            languageChoise.loadOriginalValues = true;
            // The XPQuery has no filter, so the loop visits every course category that the unit of
            // work can load.
            System.Linq.IQueryable<tblCourseCategory> query = new XPQuery<tblCourseCategory>(uow);
            foreach (tblCourseCategory item in query)
            {
                // Set only when the record is initialised in the first branch, so the top-up
                // branch further down cannot run on that record in the same pass.
                bool doNotAdd = false;
                // A null languagesInformation marks a record that has never been initialised. Such
                // a record gets a complete new collection instead of a top-up.
                if (item.languagesInformation == null)
                {
                    doNotAdd = true;
                    // The new collection starts empty and gets four entries, one per language.
                    // Each entry holds the same base values: additionalInformation, Beschreibung,
                    // the formatted description, Keywords, MetaDescription and videoHeadline.
                    basisGruppenLanguages lang = new basisGruppenLanguages();
                    basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                    // Entries are appended in the order en, fr, it, de, which is the order they
                    // have in lang.data.
                    langItem.language = languageChoise.languages.en;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    // A fresh object is needed for each language. Reusing the previous instance
                    // would put one shared object into the list several times, and the last
                    // language written would overwrite the others.
                    langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.fr;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.it;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    langItem = new basisGruppenLanguageItem();
                    // The de entry gets the same base values as the other three. Right after
                    // initialisation, all four languages show identical text.
                    langItem.language = languageChoise.languages.de;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);
                    // Stores the finished collection on the record. Save then marks the record for
                    // writing, and CommitChanges writes it through the unit of work.
                    item.setINITLanguage(lang);
                    item.Save();
                    uow.CommitChanges();
                }
                // Only records with fewer than four entries are topped up. Counting is by entries,
                // not by distinct languages. For example, a record holding en, en, fr, it has a
                // count of 4 and is skipped, so its missing de entry is not added.
                if (item.getLanguages.data.Count < 4 && !doNotAdd)
                {
                    // New entries are appended to this collection, and it is passed back to
                    // setINITLanguage afterwards.
                    basisGruppenLanguages language = item.getLanguages;
                    // Each language is checked on its own, and an entry is added only when none
                    // with that language exists. Entries that are already present keep their text
                    // and are not overwritten. For example, a record with only fr and de gains en
                    // and it, both filled from the base fields.
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.en).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.en;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.fr).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.fr;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.it).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.it;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    // The de check follows the same pattern as the en, fr and it checks above it.
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.de;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    // When getLanguages still reports no de entry, the first de entry found there
                    // is filled from the base fields and appended to the collection.
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() < 1)
                    {
                        basisGruppenLanguageItem langItem = item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).FirstOrDefault();
                        langItem.language = languageChoise.languages.de;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    // The topped-up collection is written back and committed before the loop moves
                    // on to the next course category.
                    item.setINITLanguage(language);
                    item.Save();
                    uow.CommitChanges();
                }
            }
            // Cleared only after the last record has been processed, so every property read in the
            // loop happens while the flag is on.
            languageChoise.loadOriginalValues = false;
        }
        /// <summary>
        /// Applies the same two-branch pass to tblKursGruppen that the course-category method
        /// applies to its table. It uses the same basisGruppenLanguages and
        /// basisGruppenLanguageItem types and copies the same six base fields into each language
        /// entry.
        /// </summary>
        public static void setInitLanguageBasisGroupsKursGruppen(UnitOfWork uow)
        {
            /*Sprachinitialisierung*/
            languageChoise.loadOriginalValues = true;
            System.Linq.IQueryable<tblKursGruppen> query = new XPQuery<tblKursGruppen>(uow);

            foreach (tblKursGruppen item in query)
            {
                bool doNotAdd = false;
                // A course group without languagesInformation gets all four entries in the order
                // en, fr, it, de, and then one commit.
                if (item.languagesInformation == null)
                {
                    doNotAdd = true;
                    basisGruppenLanguages lang = new basisGruppenLanguages();
                    basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.en;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.fr;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.it;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);

                    langItem = new basisGruppenLanguageItem();
                    langItem.language = languageChoise.languages.de;
                    langItem.additionalInformation = item.additionalInformation;
                    langItem.Beschreibung = item.Beschreibung;
                    langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                    langItem.Keywords = item.Keywords;
                    langItem.MetaDescription = item.MetaDescription;
                    langItem.videoHeadline = item.videoHeadline;
                    lang.data.Add(langItem);
                    item.setINITLanguage(lang);
                    item.Save();
                    uow.CommitChanges();
                }
                // Groups that already have four or more entries are left untouched, even if those
                // entries do not cover all four languages.
                if (item.getLanguages.data.Count < 4 && !doNotAdd)
                {
                    basisGruppenLanguages language = item.getLanguages;
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.en).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.en;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.fr).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.fr;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.it).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.it;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() == 0)
                    {
                        basisGruppenLanguageItem langItem = new basisGruppenLanguageItem();
                        langItem.language = languageChoise.languages.de;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() < 1)
                    {
                        basisGruppenLanguageItem langItem = item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).FirstOrDefault();
                        langItem.language = languageChoise.languages.de;
                        langItem.additionalInformation = item.additionalInformation;
                        langItem.Beschreibung = item.Beschreibung;
                        langItem.BeschreibungsTextFormatiert = item.BeschreibungsTextFormatiert;
                        langItem.Keywords = item.Keywords;
                        langItem.MetaDescription = item.MetaDescription;
                        langItem.videoHeadline = item.videoHeadline;
                        language.data.Add(langItem);
                    }
                    // Each changed group is committed on its own, so groups processed before a
                    // failure remain saved.
                    item.setINITLanguage(language);
                    item.Save();
                    uow.CommitChanges();
                }
            }
            // Resets the shared flag for later readers once all course groups have been handled.
            languageChoise.loadOriginalValues = false;
        }
        /// <summary>
        /// Gives each tblCMS record a CMSLanguages collection. Each entry carries Ueberschrift,
        /// Keywords, MetaDescription, Text and specialFilterParameter taken from the record. When a
        /// record is initialised, the formatted text is not placed in the entries; it is copied
        /// into the record's own FormatierterTextEN, FR, IT and DE properties instead.
        /// </summary>
        public static void setInitLanguageCMSSystem(UnitOfWork uow)
        {
            /*Sprachinitialisierung*/
            languageChoise.loadOriginalValues = true;
            System.Linq.IQueryable<tblCMS> query = new XPQuery<tblCMS>(uow);
            foreach (tblCMS item in query)
            {
                bool doNotAdd = false;
                // As in the other methods, a null languagesInformation selects full
                // initialisation, and doNotAdd keeps the top-up branch from running on the same
                // record.
                if (item.languagesInformation == null)
                {
                    doNotAdd = true;
                    // cmsLang collects the four CMSLanguageItems and is attached to the record
                    // only once all of them have been added.
                    CMSLanguages cmsLang = new CMSLanguages();
                    CMSLanguageItems lang = new CMSLanguageItems();
                    lang.language = languageChoise.languages.en;
                    // The formatted text goes into a language-specific property on the record
                    // itself, not into the language entry. The record therefore changes right
                    // away, before the collection is attached.
                    item.FormatierterTextEN = item.FormatierterText;
                    lang.Ueberschrift = item.Ueberschrift;
                    lang.Keywords = item.Keywords;
                    lang.MetaDescription = item.MetaDescription;
                    lang.Text = item.Text;
                    lang.specialFilterParameter = item.specialFilterParameter;
                    cmsLang.data.Add(lang);
                    // Saving and committing here writes the FormatierterTextEN copy before the
                    // next language is handled. By this point the record has been committed once
                    // without a language collection.
                    item.Save();
                    uow.CommitChanges();

                    lang = new CMSLanguageItems();
                    lang.language = languageChoise.languages.fr;
                    item.FormatierterTextFR = item.FormatierterText;
                    lang.Ueberschrift = item.Ueberschrift;
                    lang.Keywords = item.Keywords;
                    lang.MetaDescription = item.MetaDescription;
                    lang.Text = item.Text;
                    lang.specialFilterParameter = item.specialFilterParameter;
                    cmsLang.data.Add(lang);
                    item.Save();
                    uow.CommitChanges();

                    lang = new CMSLanguageItems();
                    lang.language = languageChoise.languages.it;
                    item.FormatierterTextIT = item.FormatierterText;
                    lang.Ueberschrift = item.Ueberschrift;
                    lang.Keywords = item.Keywords;
                    lang.MetaDescription = item.MetaDescription;
                    lang.Text = item.Text;
                    lang.specialFilterParameter = item.specialFilterParameter;
                    cmsLang.data.Add(lang);
                    item.Save();
                    uow.CommitChanges();

                    lang = new CMSLanguageItems();
                    lang.language = languageChoise.languages.de;
                    // The de copy of the formatted text is not committed on its own. It is written
                    // together with the attached collection by the final save of this branch.
                    item.FormatierterTextDE = item.FormatierterText;
                    lang.Ueberschrift = item.Ueberschrift;
                    lang.Keywords = item.Keywords;
                    lang.MetaDescription = item.MetaDescription;
                    lang.Text = item.Text;
                    lang.specialFilterParameter = item.specialFilterParameter;
                    cmsLang.data.Add(lang);

                    // Attaching the collection and committing ends initialisation. The record then
                    // holds four entries and all four formatted-text copies.
                    item.setINITLanguage(cmsLang);
                    item.Save();
                    uow.CommitChanges();
                }
                // Same rule as in the group methods: only records whose entry count is below four
                // are topped up.
                if (item.getLanguages.data.Count < 4 && !doNotAdd)
                {
                    CMSLanguages cmsLang = item.getLanguages;
                    // Missing languages are filled from the base fields, as in the group methods.
                    // This branch does not set the FormatierterText language properties on the
                    // record, so those keep whatever values they already hold.
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.en).Count() == 0)
                    {
                        CMSLanguageItems lang = new CMSLanguageItems();
                        lang.language = languageChoise.languages.en;
                        lang.Ueberschrift = item.Ueberschrift;
                        lang.Keywords = item.Keywords;
                        lang.MetaDescription = item.MetaDescription;
                        lang.Text = item.Text;
                        lang.specialFilterParameter = item.specialFilterParameter;
                        cmsLang.data.Add(lang);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.fr).Count() == 0)
                    {
                        CMSLanguageItems lang = new CMSLanguageItems();
                        lang.language = languageChoise.languages.fr;
                        lang.Ueberschrift = item.Ueberschrift;
                        lang.Keywords = item.Keywords;
                        lang.MetaDescription = item.MetaDescription;
                        lang.Text = item.Text;
                        lang.specialFilterParameter = item.specialFilterParameter;
                        cmsLang.data.Add(lang);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.it).Count() == 0)
                    {
                        CMSLanguageItems lang = new CMSLanguageItems();
                        lang.language = languageChoise.languages.it;
                        lang.Ueberschrift = item.Ueberschrift;
                        lang.Keywords = item.Keywords;
                        lang.MetaDescription = item.MetaDescription;
                        lang.Text = item.Text;
                        lang.specialFilterParameter = item.specialFilterParameter;
                        cmsLang.data.Add(lang);
                    }
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() == 0)
                    {
                        CMSLanguageItems lang = new CMSLanguageItems();
                        lang.language = languageChoise.languages.de;
                        lang.Ueberschrift = item.Ueberschrift;
                        lang.Keywords = item.Keywords;
                        lang.MetaDescription = item.MetaDescription;
                        lang.Text = item.Text;
                        lang.specialFilterParameter = item.specialFilterParameter;
                        cmsLang.data.Add(lang);
                    }
                    // When getLanguages still shows no de entry, the first de entry found there
                    // gets the record's heading, keywords, meta description, text and filter
                    // parameter, and is appended to cmsLang.
                    if (item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).Count() < 1)
                    {
                        CMSLanguageItems lang = item.getLanguages.data.Where(x => x.language == languageChoise.languages.de).FirstOrDefault();
                        lang.language = languageChoise.languages.de;
                        lang.Ueberschrift = item.Ueberschrift;
                        lang.Keywords = item.Keywords;
                        lang.MetaDescription = item.MetaDescription;
                        lang.Text = item.Text;
                        lang.specialFilterParameter = item.specialFilterParameter;
                        cmsLang.data.Add(lang);
                    }

                    // The collection with the added entries replaces the stored one, and the
                    // record is committed before the next CMS record is read.
                    item.setINITLanguage(cmsLang);
                    item.Save();
                    uow.CommitChanges();
                }
            }
            // Turns the shared flag off once all CMS records have been handled, in the same way as
            // the other two methods.
            languageChoise.loadOriginalValues = false;
        }
    }
}
