namespace ralvenix.forwin.view.win.Properties {

    internal sealed partial class Settings {

        public Settings() {
            // Mono saves a value that was read but never assigned as empty text, which the next
            // start reads back as an empty colour, font or size; assigning each loaded value to
            // itself before saving writes it out.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
