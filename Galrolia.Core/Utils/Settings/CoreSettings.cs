using System;
using System.IO;

namespace Galrolia.Core.Utils.Settings
{
    /// <summary>
    /// Where the library talks to and where it keeps its files. The app sets both at start
    /// (GalroliaApplication); tests set them directly.
    /// </summary>
    public static class CoreSettings
    {
        static string serverUrl = "http://127.0.0.1:5080";
        static string dataFolder;

        /// <summary>Base URL of the Galrolia server, e.g. http://127.0.0.1:5080.</summary>
        public static string ServerUrl
        {
            get { return serverUrl; }
            set { serverUrl = value?.TrimEnd('/'); }
        }

        /// <summary>Folder for the persisted session and other library files.</summary>
        public static string DataFolder
        {
            get { return dataFolder ?? Path.Combine(AppContext.BaseDirectory, "appdata"); }
            set { dataFolder = value; }
        }

        /// <summary>Time allowed for one call to the server.</summary>
        public static TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);
    }
}
