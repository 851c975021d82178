using System.Threading.Tasks;
using Galrolia.Core.Business;
using Galrolia.Core.Web;
using Galrolia.Core.Web.Requests;

namespace Galrolia.Core.Services
{
    /// <summary>Sign-in help from the server.</summary>
    public class SSOService
    {
        public static SSOService Instance { get; } = new SSOService();

        /// <summary>
        /// Asks the server to send a password reset to LoggedUser.Username. Returns null when it
        /// is on its way, otherwise the server's reason.
        /// </summary>
        public async Task<string> ForgotPassword()
        {
            try
            {
                await ApiClient.Instance.PostAsync("session/forgot-password", new LoginRequest { Login = LoggedUser.Instance.Username }).ConfigureAwait(false);
                return null;
            }
            catch (ServerException e)
            {
                return e.Message;
            }
        }
    }
}
