namespace POS.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The SQL Server connection string every screen and the data layer use.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,1433;Initial Catalog=IPOS;User ID=pos;Password=pos")]
        public string string1
        {
            get { return ((string)(this["string1"])); }
            set { this["string1"] = value; }
        }

        /// <summary>
        /// The typed TableAdapters' connection, kept in app.config's connectionStrings.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,1433;Initial Catalog=IPOS;User ID=pos;Password=pos")]
        public string POSConnectionString
        {
            // The entry of app.config's connectionStrings, as .NET's settings provider reads it for a
            // connection-string setting; Mono's provider reads only the default value.
            get { return global::System.Configuration.ConfigurationManager.ConnectionStrings["POS.Properties.Settings.POSConnectionString"]?.ConnectionString ?? ((string)(this["POSConnectionString"])); }
        }
    }
}
