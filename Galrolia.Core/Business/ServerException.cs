namespace Galrolia.Core.Business
{
    /// <summary>
    /// The server refused a call and said why: its error number and message.
    /// </summary>
    public class ServerException : BaseException
    {
        public ServerException(int errorNumber, string message, int statusCode)
            : base(DefaultTitle, message)
        {
            ErrorNumber = errorNumber;
            StatusCode = statusCode;
        }

        public int ErrorNumber { get; }

        /// <summary>The HTTP status of the answer (401 when the session is not valid).</summary>
        public int StatusCode { get; }
    }
}
