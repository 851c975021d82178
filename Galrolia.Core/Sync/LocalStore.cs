using System.IO;
using Galrolia.Core.Utils.Settings;
using Newtonsoft.Json;

namespace Galrolia.Core.Sync
{
    /// <summary>
    /// The library's files in the app's data folder (CoreSettings.DataFolder/galrolia): the
    /// session and the cached server data, one JSON file per name, so they survive a restart.
    /// </summary>
    public static class LocalStore
    {
        public static string Folder => Path.Combine(CoreSettings.DataFolder, "galrolia");

        static string PathOf(string name) => Path.Combine(Folder, name + ".json");

        public static T Read<T>(string name) where T : class
        {
            string path = PathOf(name);
            if (!File.Exists(path)) return null;
            try
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
            }
            catch (JsonException)
            {
                return null;
            }
        }

        // a background load may write while the folder is wiped (ResetData): one at a time
        static readonly object folderLock = new object();

        public static void Write(string name, object value)
        {
            string path = PathOf(name);
            string json = JsonConvert.SerializeObject(value, Formatting.Indented);
            lock (folderLock)
            {
                Directory.CreateDirectory(Folder);
                File.WriteAllText(path + ".tmp", json);
                File.Move(path + ".tmp", path, true);
            }
        }

        public static void Delete(string name)
        {
            string path = PathOf(name);
            if (File.Exists(path)) File.Delete(path);
        }

        /// <summary>Removes every file of the library.</summary>
        public static void DeleteAll()
        {
            lock (folderLock)
            {
                if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            }
        }
    }
}
