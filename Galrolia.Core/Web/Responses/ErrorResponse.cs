namespace Galrolia.Core.Web.Responses
{
    /// <summary>Body of a refused call: the server's error number and message.</summary>
    public class ErrorResponse
    {
        public int ErrorNumber { get; set; }
        public string ErrorMessage { get; set; }
    }
}
