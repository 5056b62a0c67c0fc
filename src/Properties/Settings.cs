namespace MITETOR.Properties
{
    /// <summary>The program's application settings (App.config beside the program; a missing entry keeps its default).</summary>
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>The address of the SMS gateway's send service (de.smscreator.soap1.Send).</summary>
        [System.Configuration.ApplicationScopedSetting]
        [System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValue("https://www.smscreator.de/gateway/Send.asmx")]
        public string MITETOR_de_smscreator_soap1_Send
        {
            get { return (string)this["MITETOR_de_smscreator_soap1_Send"]; }
        }
    }
}
