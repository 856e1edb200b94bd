using System.Configuration;

namespace PandaBatchFileRenamer.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono saves the text a setting was loaded with unless the setting was assigned since, so
        /// a collection changed in place, or a value never assigned, would be saved empty.
        /// Assigning each user setting its own value first saves what .NET saves.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                if (value.Property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
