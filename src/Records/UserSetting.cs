/*
 * Exposes saved connection and auto-save preferences as static properties that read and write
 * Settings.Default directly. Setters only change the in-memory settings object; the values survive
 * a restart only after SaveSettings is called.
 */
using MDTC.Properties;

namespace MDTC.Records
{
    public static class UserSetting
    {
        public static bool IsAutoSave
        {
            set { Settings.Default.IsAutoSave = value; }
            get { return Settings.Default.IsAutoSave; }
        }

        public static string AutoSavePath
        {
            set { Settings.Default.AutoSavePath = value; }
            get { return Settings.Default.AutoSavePath; }
        }

        /// <summary>
        /// True connects over the network settings (Ip, Port), false over the serial settings
        /// (BaudRate, SerialId).
        /// </summary>
        public static bool Mode
        {
            set { Settings.Default.Mode = value; }
            get { return Settings.Default.Mode; }
        }

        public static string BaudRate
        {
            set { Settings.Default.BaudRate = value; }
            get { return Settings.Default.BaudRate; }
        }

        public static byte SerialId
        {
            set { Settings.Default.SerialId = value; }
            get { return Settings.Default.SerialId; }
        }

        public static string Ip
        {
            set { Settings.Default.Ip = value; }
            get { return Settings.Default.Ip; }
        }

        /// <summary>
        /// Port is unsigned, so a negative value cannot be stored.
        /// </summary>
        public static uint Port
        {
            set { Settings.Default.Port = value; }
            get { return Settings.Default.Port; }
        }

        /// <summary>
        /// Persists the current values of Settings.Default. Call it after changing any of the
        /// properties above, or the changes are lost when the application exits.
        /// </summary>
        public static void SaveSettings()
        {
            Settings.Default.Save();
        }
    }
}
