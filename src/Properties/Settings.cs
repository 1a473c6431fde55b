/*
 * Typed, user-scoped settings. Each property reads or writes the base class indexer under its own
 * name, and values persist for the user only after Save is called on this instance.
 */
namespace topsis3.Properties
{
    using System.Configuration;

    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// A single synchronized wrapper is shared through Default, so access from several threads
        /// is serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string tb
        {
            get { return ((string)(this["tb"])); }
            set { this["tb"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("")]
        public string tb2
        {
            get { return ((string)(this["tb2"])); }
            set { this["tb2"] = value; }
        }

        /// <summary>
        /// This setting starts at 0 until a value has been saved, and the two string settings start
        /// empty.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int t_int_save
        {
            get { return ((int)(this["t_int_save"])); }
            set { this["t_int_save"] = value; }
        }
    }
}
