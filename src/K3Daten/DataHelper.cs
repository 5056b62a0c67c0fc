namespace K3Daten
{
    public static class DataHelper
    {
        /// <summary>
        /// The command line arguments the program was started with.
        /// </summary>
        public static string[] ApplicationArguments;
    }
}
