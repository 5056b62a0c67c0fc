namespace MITETOR.Word
{
    /// <summary>Prepares spell checking for the text editors at start.</summary>
    public static class InitDictionarySpellchecker
    {
        /// <summary>
        /// No spell-checking dictionary ships with the program, so there is nothing to load; the
        /// editors work without checking.
        /// </summary>
        public static void InitSpellChecker()
        {
        }
    }
}
