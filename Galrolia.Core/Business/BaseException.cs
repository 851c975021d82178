using System;
using System.Net.Http;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// An error the app can show as it is: a title and a message for the user.
    /// </summary>
    public class BaseException : Exception
    {
        public const string DefaultTitle = "Error";
        public const string DefaultMessage = "Something went wrong. Please try again.";

        public BaseException(string title, string message, Exception inner = null)
            : base(message, inner)
        {
            Title = title;
        }

        public string Title { get; }

        /// <summary>
        /// Turns any exception into one the user can be shown. Task and aggregate wrappers are
        /// opened first; a failed HTTP call becomes a <see cref="NetworkException"/>. When
        /// <paramref name="useDefaultMessage"/> is true, an exception that is not the library's own
        /// gets the default message instead of its technical one.
        /// </summary>
        public static BaseException GetUserException(Exception exception, bool useDefaultMessage)
        {
            while (exception is AggregateException aggregate && aggregate.InnerExceptions.Count == 1)
            {
                exception = aggregate.InnerException;
            }

            switch (exception)
            {
                case BaseException own:
                    return own;
                case HttpRequestException _:
                case System.Threading.Tasks.TaskCanceledException _:
                    return new NetworkException(exception);
                case null:
                    return new BaseException(DefaultTitle, DefaultMessage);
                default:
                    return new BaseException(DefaultTitle, useDefaultMessage ? DefaultMessage : exception.Message, exception);
            }
        }
    }
}
