using System.ComponentModel;
using System.Configuration;

namespace FrontEnd.Settings
{
    /// <summary>
    /// Under Mono a settings class's Save writes a user setting that still holds its default
    /// (DefaultSettingValue) as an empty value: after a restart a text setting such as the receipt
    /// layout or the mail server would come back empty. Before each save, such a setting takes its
    /// default as its own value, so the value itself is written.
    /// </summary>
    internal static class cSettingsDefaults
    {
        public static void WriteDefaults(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in ((ApplicationSettingsBase)sender).PropertyValues)
            {
                object current = value.PropertyValue;
                if (value.UsingDefaultValue) value.PropertyValue = current;
            }
        }
    }

    // The settings classes whose user settings hold a text default.
    internal sealed partial class EPSSettings
    {
        public EPSSettings() { SettingsSaving += cSettingsDefaults.WriteDefaults; }
    }

    internal sealed partial class MercurySettings
    {
        public MercurySettings() { SettingsSaving += cSettingsDefaults.WriteDefaults; }
    }

    internal sealed partial class ValutecSettings
    {
        public ValutecSettings() { SettingsSaving += cSettingsDefaults.WriteDefaults; }
    }

    internal sealed partial class TestSettings
    {
        public TestSettings() { SettingsSaving += cSettingsDefaults.WriteDefaults; }
    }
}

namespace FrontEnd
{
    internal sealed partial class PrintingSettings
    {
        public PrintingSettings() { SettingsSaving += Settings.cSettingsDefaults.WriteDefaults; }
    }
}

namespace FrontEnd.Helper_Classes
{
    internal sealed partial class FilterSettings
    {
        public FilterSettings() { SettingsSaving += FrontEnd.Settings.cSettingsDefaults.WriteDefaults; }
    }
}
