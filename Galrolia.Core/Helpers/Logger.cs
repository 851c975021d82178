using System;

namespace Galrolia.Core.Helpers
{
    /// <summary>Diagnostic messages of the library and the app (to standard error).</summary>
    public class Logger
    {
        public static Logger Instance { get; } = new Logger();

        /// <summary>Whether Debug messages are written.</summary>
        public bool IsDebugEnabled { get; set; }

        public void Debug(string tag, string message)
        {
            if (IsDebugEnabled)
            {
                Console.Error.WriteLine("D/" + tag + ": " + message);
            }
        }
    }
}
