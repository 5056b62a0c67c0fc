namespace K3Daten
{
    /// <summary>
    /// The languages of multilingual data (course texts, locations, memberships) and the
    /// language that is edited or put out at the moment.
    /// </summary>
    public class languageChoise
    {
        public enum languages
        {
            original,
            AllLanguages,
            Automatic,
            DE,
            DE_DE,
            DE_FA,
            DE_PL,
            Deutsch,
            Dutch,
            EN,
            English,
            German,
            PL_IN,
            Portuguies,
            Spanisch,
            Spanish,
            Undefined,
            danish,
            de,
            deDE,
            deutsch,
            dutch,
            en,
            english,
            fr,
            français,
            french,
            german,
            it,
            italian,
            italiano,
            unknown
        }

        /// <summary>
        /// Whether texts are kept in several languages at all.
        /// </summary>
        public static bool useMultiLanguageSupport;

        /// <summary>
        /// While set, multilingual items give their original texts instead of the chosen
        /// language's.
        /// </summary>
        public static bool loadOriginalValues;

        /// <summary>The translations of the program's words (kept in the central storage as "MultiLingualDictionary").</summary>
        public static KursOrganizer.classes.multiLingualDictionary languageDictionary = new KursOrganizer.classes.multiLingualDictionary();

        public static languages ChoosenLanguageDefault = languages.original;

        public static languages ChoosenLanguageForEditingKursPool = languages.original;

        public static languages ChoosenLanguageForEditingLocations = languages.original;

        public static languages ChoosenLanguageForEditingMitgliedschaften = languages.original;

        /// <summary>
        /// Whether the texts of tariffs, course templates and locations act on their entry of the
        /// chosen language (where they have one) rather than on the record's own value.
        /// </summary>
        internal static bool nutztSprachEintrag(languages gewaehlt)
        {
            return useMultiLanguageSupport && !loadOriginalValues && gewaehlt != languages.original;
        }

        /// <summary>
        /// Switches every multilingual item to the language, e.g. while a document is filled in
        /// the customer's language.
        /// </summary>
        public static void setAllLanguageItems(languages language)
        {
            ChoosenLanguageDefault = language;
            ChoosenLanguageForEditingKursPool = language;
            ChoosenLanguageForEditingLocations = language;
            ChoosenLanguageForEditingMitgliedschaften = language;
        }
    }
}
