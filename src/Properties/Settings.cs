using System.Collections.Specialized;
using System.Configuration;

namespace startevery.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // .NET marks a collection setting as changed once it is read, since it may be changed
            // in place (Add, Clear); Mono does not, and Save would drop such a change.
            this.SettingsSaving += (sender, e) => {
                foreach (SettingsPropertyValue value in this.PropertyValues) {
                    if (value.PropertyValue is StringCollection) value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
