namespace Galrolia.Core.Web.Requests
{
    /// <summary>Body of the sign-in calls (session/unified, session/verify, session/forgot-password).</summary>
    public class LoginRequest
    {
        public string Login { get; set; }
        public string Password { get; set; }
        public string DeviceUid { get; set; }
    }
}
