using Galrolia.Core.Utils.Settings;

namespace Galrolia.Core.Business
{
    /// <summary>Addresses the screens share.</summary>
    public static class Shared
    {
        /// <summary>The document viewer an online document is opened in (followed by the document's URL).</summary>
        public const string GoogleDocURL = "https://docs.google.com/gview?embedded=true&url=";

        /// <summary>The privacy policy document: the company's link, or the server's.</summary>
        public static string PrivacyPolicyUrl => string.IsNullOrEmpty(Preferences.Instance.MOBPrivacyPolicyLink)
            ? CoreSettings.ServerUrl + "/web/privacy-policy.html"
            : Preferences.Instance.MOBPrivacyPolicyLink;
    }
}
