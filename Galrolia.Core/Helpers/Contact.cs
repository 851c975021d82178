using Galrolia.Core.Business;

namespace Galrolia.Core.Helpers
{
    /// <summary>A person or address to add to the device's contacts: a name, phone numbers and e-mail addresses.</summary>
    public class Contact
    {
        public string DisplayName { get; set; }

        public string MobileNumber { get; set; }

        public string HomeNumber { get; set; }

        public string WorkNumber { get; set; }

        public string OtherNumber { get; set; }

        public string EmailId { get; set; }

        public string WorkEmailId { get; set; }

        /// <summary>The address the user e-mails receipts to (Preferences.EmailSpendCatcher), named after the app.</summary>
        public static Contact CreateSpendCatcherEmailContact()
        {
            return new Contact
            {
                DisplayName = "SpendCatcher",
                EmailId = LoggedUser.Instance.Preferences.EmailSpendCatcher,
            };
        }
    }
}
