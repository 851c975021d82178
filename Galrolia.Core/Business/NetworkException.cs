using System;

namespace Galrolia.Core.Business
{
    /// <summary>
    /// The server could not be reached (no connection, refused, timed out).
    /// </summary>
    public class NetworkException : BaseException
    {
        public const string NetworkTitle = "No connection";
        public const string NetworkMessage = "The server cannot be reached. Check your connection and try again.";

        public NetworkException() : this(null)
        {
        }

        public NetworkException(Exception inner) : base(NetworkTitle, NetworkMessage, inner)
        {
        }
    }
}
