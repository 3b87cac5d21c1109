/*
 * Declares three user-scoped strings held by one shared synchronized settings object; each starts
 * empty and persists only after Save is called.
 */
using System.Configuration;

namespace Szyfrator.Properties
{
    /// <summary>
    /// The registration data, kept for the user between starts.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that it can be reached from more than one thread, and
        /// Default hands out this same object every time.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Reg_name
        {
            // The indexer key must match the property name, or the attribute settings and the
            // stored value come apart.
            get { return (string)this["Reg_name"]; }
            set { this["Reg_name"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Reg_email
        {
            get { return (string)this["Reg_email"]; }
            set { this["Reg_email"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Reg_code
        {
            get { return (string)this["Reg_code"]; }
            set { this["Reg_code"] = value; }
        }
    }
}
