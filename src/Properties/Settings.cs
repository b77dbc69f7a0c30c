using System.Configuration;

namespace aaaaaaaaaaaaaaaaaa.Properties
{
    /// <summary>
    /// The program's settings. ErrorMessage is user-scoped, so Save keeps it for the next start.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ErrorMessage
        {
            get { return (string)this["ErrorMessage"]; }
            set { this["ErrorMessage"] = value; }
        }
    }
}
