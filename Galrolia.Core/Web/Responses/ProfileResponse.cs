using Galrolia.Core.Business.Models.User;
using Newtonsoft.Json.Linq;

namespace Galrolia.Core.Web.Responses
{
    /// <summary>Who the session acts for, with the company/employee settings (GET session/profile).</summary>
    public class ProfileResponse
    {
        public int EmployeeID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public int LanguageID { get; set; }
        public int CountryID { get; set; }
        public int CurrencyID { get; set; }
        public string BrowserLink { get; set; }
        public string ForgotPasswordUrl { get; set; }
        /// <summary>The signed-in user while acting as a deputy; null otherwise.</summary>
        public Employee RealUser { get; set; }
        /// <summary>The settings, read into <see cref="Business.Preferences"/>.</summary>
        public JObject Preferences { get; set; }
    }
}
