using System.Configuration;

namespace Client.Properties
{
    /// <summary>The user's settings, kept in the user's config file.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>"1" offers the samples when the program starts without a project.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public string ShowSamples
        {
            get { return (string)this["ShowSamples"]; }
        }
    }
}
