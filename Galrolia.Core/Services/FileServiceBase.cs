using System.IO;
using System.Threading.Tasks;
using Galrolia.Core.Utils.Settings;

namespace Galrolia.Core.Services
{
    /// <summary>
    /// Where the library saves files it downloads. The platform supplies the folders and the
    /// stream (the app's AndroidFileService); the app registers it in <see cref="Instance"/>.
    /// Without one, <see cref="FileService"/> keeps everything under CoreSettings.DataFolder.
    /// </summary>
    public abstract partial class FileServiceBase
    {
        static FileServiceBase instance;

        public enum FileDirectory
        {
            /// <summary>The app's own folder.</summary>
            Internal,
            /// <summary>The user's public downloads folder.</summary>
            Public,
        }

        public static FileServiceBase Instance
        {
            get { return instance ?? (instance = new FileService()); }
            set { instance = value; }
        }

        /// <summary>The public downloads folder.</summary>
        public abstract string DownloadFolder { get; }

        public abstract string PathSeparator { get; }

        /// <summary>A writable stream on a file; the caller disposes it.</summary>
        public abstract Stream OpenFileStream(string filepath);

        /// <summary>The app's own folder for files.</summary>
        public virtual string InternalFolder => Path.Combine(CoreSettings.DataFolder, "files");

        public string GetFolder(FileDirectory directory)
        {
            return directory == FileDirectory.Public ? DownloadFolder : InternalFolder;
        }

        /// <summary>Writes bytes to a file named <paramref name="fileName"/> in a folder and returns its path.</summary>
        public async Task<string> SaveFileAsync(byte[] data, string fileName, FileDirectory directory)
        {
            string folder = GetFolder(directory);
            Directory.CreateDirectory(folder);
            string path = folder.TrimEnd('/', '\\') + PathSeparator + Path.GetFileName(fileName);
            using (Stream stream = OpenFileStream(path))
            {
                stream.SetLength(0);
                await stream.WriteAsync(data, 0, data.Length).ConfigureAwait(false);
            }
            return path;
        }
    }
}
