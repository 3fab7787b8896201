using System.Configuration;

namespace quariVio.Properties
{
    internal sealed partial class Settings
    {
        // Mono's settings provider writes "" for each user setting that still holds its default, so that a save of one
        // setting would blank the others on the next start: assigning every value again makes it write them all.
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
            };
        }
    }
}
