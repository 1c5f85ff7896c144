namespace CSSVista.Properties
{
    /// <summary>
    /// The application's settings; the connection string names the data file that holds the saved
    /// CSS versions.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\CSSVista.mdf;Integrated Security=True;User Instance=True")]
        public string CSSVistaConnectionString
        {
            get
            {
                return ((string)(this["CSSVistaConnectionString"]));
            }
        }
    }//Settings
}
