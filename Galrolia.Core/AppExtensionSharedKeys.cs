namespace Galrolia.Core
{
    /// <summary>Keys of the values the app keeps in its own preferences.</summary>
    public static class AppExtensionSharedKeys
    {
        /// <summary>The camera's auto-snap sensitivity (float).</summary>
        public const string SCANBOT_SENSITIVITY_KEY = "SCANBOT_SENSITIVITY_KEY";

        /// <summary>The PIN that locks the app.</summary>
        public const string USER_PASSCODE_KEY = "USER_PASSCODE_KEY";
    }
}
