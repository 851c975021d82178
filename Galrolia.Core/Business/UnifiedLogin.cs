using Newtonsoft.Json;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The answer of the last sign-in step (LoggedUser.UnifiedLoginAsync / UnifiedLoginVerifyAsync).
    /// </summary>
    public class UnifiedLogin
    {
        /// <summary>
        /// What the server answered. The screens name the same three outcomes in several ways:
        /// an error (ErrorResponse, Error, Status), success (OkResponse, Success, MobileToken),
        /// or a single-sign-on account that must sign in in the browser.
        /// </summary>
        public enum ResponseTypeEnum
        {
            ErrorResponse = 0,
            Error = ErrorResponse,
            Status = ErrorResponse,
            OkResponse = 1,
            Success = OkResponse,
            MobileToken = OkResponse,
            SSORedirectRequiredResponse = 2,
        }

        public ResponseTypeEnum ResponseType { get; set; }

        public int ErrorNumber { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>Where a single-sign-on account signs in.</summary>
        public string Redirection { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Login { get; set; }

        /// <summary>The company's database (tenant) the account belongs to.</summary>
        public string Database { get; set; }

        public string EmployeeID { get; set; }

        /// <summary>The session token handed out by a successful verification.</summary>
        [JsonProperty("Token")]
        public string MobileToken { get; set; }

        /// <summary>True when the server did not know the login.</summary>
        [JsonIgnore]
        public bool IsInvalidUser { get; set; }

        internal static UnifiedLogin FromError(ServerException error, bool invalidUser)
        {
            return new UnifiedLogin
            {
                ResponseType = ResponseTypeEnum.ErrorResponse,
                ErrorNumber = error.ErrorNumber,
                ErrorMessage = error.Message,
                IsInvalidUser = invalidUser,
            };
        }
    }
}
