using System.IO;
using Galrolia.Core.Utils.Settings;

namespace Galrolia.Core.Services
{
    /// <summary>
    /// The plain file service used when the platform registers none: every folder lies under
    /// CoreSettings.DataFolder.
    /// </summary>
    public partial class FileService : FileServiceBase
    {
        public override string DownloadFolder => Path.Combine(CoreSettings.DataFolder, "Download");

        public override string PathSeparator => Path.DirectorySeparatorChar.ToString();

        public override Stream OpenFileStream(string filepath) => File.Open(filepath, FileMode.Create, FileAccess.Write);
    }
}
