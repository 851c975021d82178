using System;
using Android.Webkit;
using Java.IO;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// File extentions.
    /// </summary>
    public static class FileExtentions
    {
        /// <summary>
        /// Gets the mime type.
        /// </summary>
        /// <returns>The mime type.</returns>
        /// <param name="file">File.</param>
        public static string GetMimetype(this File file)
        {
            string type = null;
            // The extension is read from the file's URI string; when none is found the map is not
            // asked and the result is null.
            var extension = MimeTypeMap.GetFileExtensionFromUrl(Android.Net.Uri.FromFile(file).ToString());
            if (!string.IsNullOrEmpty(extension))
            {
                type = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
            }

            return type;
        }

        /// <summary>
        /// Determines whether is image the specified file.
        /// </summary>
        /// <returns><c>true</c> if is image the specified file; otherwise, <c>false</c>.</returns>
        /// <param name="file">File.</param>
        public static bool IsImage(this File file)
        {
            string mimeType = file.GetMimetype();

            // Any MIME type containing "image" counts, e.g. "image/jpeg" or "image/png"; a null or
            // unknown type means not an image.
            return !string.IsNullOrEmpty(mimeType) && mimeType.Contains("image");
        }
    }
}
