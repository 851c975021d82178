namespace Galrolia.Core.Business
{
    /// <summary>
    /// A value or an answer that does not pass a rule; the message says which.
    /// </summary>
    public class ValidationException : BaseException
    {
        public ValidationException(string message) : base(DefaultTitle, message)
        {
        }

        public ValidationException(string title, string message) : base(title, message)
        {
        }
    }
}
