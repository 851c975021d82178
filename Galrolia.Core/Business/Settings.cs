namespace Galrolia.Core.Business
{
    /// <summary>One row of the settings screen.</summary>
    public class Settings
    {
        public enum SettingsItemType
        {
            Header,
            List,
            Slider,
            DeputyWarning,
            DelegateWarning,
        }

        public SettingsItemType Type { get; set; }

        public string Icon { get; set; }

        public string ArrowIcon { get; set; }

        public string PrimaryText { get; set; }

        public string SecondaryText { get; set; }

        /// <summary>The value chosen now (e.g. the language's name).</summary>
        public string SelectedText { get; set; }

        /// <summary>Position of a slider row, 0..100.</summary>
        public int SensitivityValue { get; set; }

        /// <summary>Only list rows open something when tapped; headers, the slider and warnings do not.</summary>
        public bool IsEnabled => Type == SettingsItemType.List;
    }
}
