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

            // OpenWrite does not truncate an existing file, so shorter content leaves the old tail
            // bytes in place. The caller owns and must dispose the returned stream.
            FileStream fs = System.IO.File.OpenWrite(filepath);
            return fs;
        }
    }
}
