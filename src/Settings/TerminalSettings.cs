namespace FrontEnd
{
    internal sealed partial class TerminalSettings
    {
        public TerminalSettings()
        {
            SettingsSaving += Settings.cSettingsDefaults.WriteDefaults;
        }

        /// <summary>
        /// The receipt the sales screen is finishing. Kept in memory only: an entity is not
        /// written to the settings file when the settings are saved.
        /// </summary>
        public Model.ReceiptHeader ReceiptCurrent { get; set; }
    }
}
