using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;

namespace Galrolia.Core.Services
{
    /// <summary>Account-level calls: deputies and the employee's language.</summary>
    public class SystemService
    {
        public static SystemService Instance { get; } = new SystemService();

        /// <summary>Loads the principals the user may act for into LoggedUser.Deputies.</summary>
        public Task FetchDeputyAsync() => LoggedUser.Instance.Deputies.FetchAsync();

        /// <summary>
        /// Makes <paramref name="language"/> the employee's language on the server. The texts in
        /// it come with the next LoggedUser.RefreshCacheAsync.
        /// </summary>
        public async Task UpdateEmployeeLanguageByEmployeeID(Language language)
        {
            await ApiClient.Instance.PutAsync<object>("employee/language", new { language.LanguageID }).ConfigureAwait(false);
            Preferences.Instance.EmployeeLanguageID = language.LanguageID;
        }
    }
}
