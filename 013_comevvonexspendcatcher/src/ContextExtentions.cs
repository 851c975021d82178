using System;
using Android.Content;
using Java.IO;
using Galrolia.Core.Helpers;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Context extentions.
    /// </summary>
    public static class ContextExtentions
    {
        /// <summary>
        /// Creates the image file.
        /// </summary>
        /// <returns>The image file.</returns>
        /// <param name="context">Context.</param>
        /// <param name="filePath">File path.</param>
        public static File CreateImageFile(this Context context, out string filePath)
        {
            // The GUID prefix keeps names unique. CreateTempFile adds its own digits and creates
            // the empty file on disk, in the app's external Pictures directory.
            string filename = $"{Guid.NewGuid()}";
            File storageDir = context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
            File image = File.CreateTempFile(filename, "." + ReceiptHelper.DefaultImageExtension, storageDir);
            filePath = image.AbsolutePath;
            return image;
        }
    }
}
