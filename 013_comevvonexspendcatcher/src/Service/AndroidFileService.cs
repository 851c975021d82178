using System;
using System.IO;
using Android.OS;
using Android.Widget;
using Galrolia.Core.Services;

namespace com.evvonex.spendcatcher.Service
{
    /// <summary>
    /// Writes downloads to the device's public Downloads folder.
    /// </summary>
    public class AndroidFileService : FileServiceBase
    {
        public override string DownloadFolder { get { return AndroidXUtils.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads); } }
        public override string PathSeparator { get { return "/"; } }
        public override Stream OpenFileStream(string filepath)
        {

            // FileMode.Create truncates an existing file, so no old tail bytes remain after
            // shorter content. The caller owns and must dispose the returned stream.
            FileStream fs = new FileStream(filepath, FileMode.Create, FileAccess.Write);
            return fs;
        }
    }
}
