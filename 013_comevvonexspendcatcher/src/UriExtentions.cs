/*
 * Helpers for reading content behind an Android URI. GetPath queries the content resolver for the
 * single column AndroidXUtils.Projection and returns its string from the first row, or null.
 * TryValidPath opens an input stream on the URI. If that fails for a downloads-provider document,
 * it retries once with a URI built from the document id.
 */
using System;
using System.IO;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Provider;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Uri extentions.
    /// </summary>
    public static class UriExtentions
    {
        /// <summary>
        /// Gets the path.
        /// </summary>
        /// <returns>The path.</returns>
        /// <param name="uri">URI.</param>
        /// <param name="context">Context.</param>
        public static string GetPath(this Android.Net.Uri uri, Context context)
        {
            String[] projection = { AndroidXUtils.Projection };
            using (ICursor cursor = context.ContentResolver.Query(uri, projection, null, null, null))
            {
                if (cursor != null)
                {
                    // Throws if the cursor has no such column.
                    int columnIndex = cursor.GetColumnIndexOrThrow(AndroidXUtils.Projection);
                    cursor.MoveToFirst();

                    if (cursor.GetString(columnIndex) != null)
                    {
                        // Only the first row is read.
                        return cursor.GetString(columnIndex);
                    }
                }
            }

            // Reached when the query returns no cursor or the column value is null.
            return null;
        }

        static bool IsDownloadsDocument(Android.Net.Uri uri)
        {
            return "com.android.providers.downloads.documents".Equals(uri.Authority);
        }

        public static Stream TryValidPath(this Android.Net.Uri uri, Context context)
        {
            Stream passBytes = null;
            try
            {
                passBytes = context.ContentResolver.OpenInputStream(uri);
            }
            catch (Exception)
            {
                // Only downloads-provider documents are retried; any other failure is rethrown
                // unchanged.
                if (IsDownloadsDocument(uri))
                {
                    // The document id must parse as a long: id "42" gives the public-downloads URI
                    // with 42 appended, while a non-numeric id makes long.Parse throw from inside
                    // this catch.
                    string id = DocumentsContract.GetDocumentId(uri);
                    uri = ContentUris.WithAppendedId(Android.Net.Uri.Parse("content://downloads/public_downloads"), long.Parse(id));
                    passBytes = context.ContentResolver.OpenInputStream(uri);
                }
                else
                {
                    // A bare throw rethrows the original exception with its stack trace.
                    throw;
                }
            }

            return passBytes;
        }
    }
}
