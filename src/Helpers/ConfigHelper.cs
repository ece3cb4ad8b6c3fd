using System.Configuration;
using System.Reflection;

namespace ConfigManage
{
    /// <summary>
    /// Changes the appSettings of the running program's config file.
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// Sets (or adds) the appSetting key to value, saves the config file and refreshes the
        /// section, so ConfigurationManager.AppSettings reads the new value.
        /// </summary>
        public static void SetConfigValue(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            // Mono's RefreshSection does nothing: drop the configuration its config system keeps
            // (ClientConfigurationSystem.cfg) so the file is read again. On .NET Framework the
            // field is not there and this does nothing.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)?.GetValue(null);
            system?.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance)?.SetValue(system, null);
        }
    }
}
