/*
 * Chooses between app-specific storage and Android APIs from level 29 and the shared storage root
 * and older APIs for pre-29 devices, for file paths, bitmap decoding, drawable tinting and default
 * shared preferences. Each helper branches on IsAndroidX. The path properties build on one
 * another: ExternalStorageDirectory, then AppFolderPath, then ThumbnailFolderPath, then
 * GetFilePath. As a result, every returned path moves together when the device's API level crosses
 * 29.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.App;
using AndroidX.Fragment.App;
using AndroidX.Preference;
using Environment = Android.OS.Environment;
using File = Java.IO.File;
using ImageDecoder = Android.Graphics.ImageDecoder;
using MediaStore = Android.Provider.MediaStore;
using Point = Android.Graphics.Point;
using Uri = Android.Net.Uri;

namespace com.evvonex.spendcatcher
{
    public static class AndroidXUtils
    {
        /// <summary>
        /// Chooses the directory in GetFilePath; any value other than Thumbnail resolves to
        /// AppFolderPath.
        /// </summary>
        public enum FolderType
        {
            Default = 0,
            Thumbnail = 1
        };

        /// <summary>
        /// Version number of Android Q(10) is '29'
        /// </summary>
        public static bool IsAndroidX => (int)Build.VERSION.SdkInt >= 29;

        /// <summary>
        /// Root is the app-specific external files folder on API 29+, the shared storage root below
        /// it. AppFolderPath already ends in "/", so this yields ".../GALROLIAFolder//Thumbnail/",
        /// which java.io.File collapses.
        /// </summary>
        public static string AppFolderPath => ExternalStorageDirectory + "/GALROLIAFolder/";
        public static string ThumbnailFolderPath => AppFolderPath + "/Thumbnail/";

        /// <summary>
        /// Appends fileName to the chosen folder without checking it, e.g. ("a.jpg", Thumbnail)
        /// gives ExternalStorageDirectory + "/GALROLIAFolder//Thumbnail/a.jpg". The boolean result
        /// of Mkdirs is ignored, so an existing folder and a failed creation both still return the
        /// path.
        /// </summary>
        public static string GetFilePath(string fileName, FolderType folderType = FolderType.Default, bool canCreateDirectory = true)
        {
            string directoryPath;
            switch (folderType)
            {
                case FolderType.Thumbnail:
                    directoryPath = ThumbnailFolderPath;
                    break;
                default:
                    directoryPath = AppFolderPath;
                    break;
            }

            // With canCreateDirectory false, the returned path may point into a folder that does
            // not exist yet.
            if (canCreateDirectory)
            {
                File directory = new File(directoryPath);
                directory.Mkdirs();
            }

            return directoryPath + fileName;
        }

        /// <summary>
        /// Gives "_id" on API 29+ and "_data" below as the MediaStore column name for callers to
        /// query.
        /// </summary>
        public static string Projection => IsAndroidX ? "_id" : "_data";

        /// <summary>
        /// Returns null for a null uri. Otherwise it decodes through ImageDecoder on API 29+ or
        /// MediaStore's GetBitmap on older devices. Decoding exceptions are not caught.
        /// </summary>
        public static Bitmap GetBitmap(this Activity activity, Uri uri)
        {
            if (uri != null)
            {
                if (IsAndroidX)
                {
                    var source = ImageDecoder.CreateSource(activity.ContentResolver, uri);
                    return ImageDecoder.DecodeBitmap(source);
                }
                else
                {
                    return MediaStore.Images.Media.GetBitmap(activity.ContentResolver, uri);
                }
            }

            return null;
        }

        /// <summary>
        /// Does nothing for a null drawable. SrcIn repaints the drawable's opaque pixels in color,
        /// keeping its alpha, while Multiply blends color with the existing pixels.
        /// </summary>
        public static void SetColorFilter(Drawable drawable, Color color, bool isMultiply = false)
        {
            if (drawable != null)
            {
                if (IsAndroidX)
                {
                    drawable.SetColorFilter(new BlendModeColorFilter(color, isMultiply ? BlendMode.Multiply : BlendMode.SrcIn));
                }
                else
                {
                    drawable.SetColorFilter(color, isMultiply ? PorterDuff.Mode.Multiply : PorterDuff.Mode.SrcIn);
                }
            }
        }

        /// <summary>
        /// On API 29+ this returns the app's own external files subfolder for directory, not the
        /// shared public one.
        /// </summary>
        public static string GetExternalStoragePublicDirectory(string directory)
        {
            if (IsAndroidX)
            {
                return GalroliaApplication.Instance.GetExternalFilesDir(directory).AbsolutePath;

            }
            else
            {
                return Android.OS.Environment.GetExternalStoragePublicDirectory(directory).AbsolutePath;
            }
        }

        /// <summary>
        /// Passing null to GetExternalFilesDir yields the root of the app's external files folder.
        /// </summary>
        public static string ExternalStorageDirectory => IsAndroidX ? GalroliaApplication.Instance.GetExternalFilesDir(null).Path : Android.OS.Environment.ExternalStorageDirectory.Path;

        /// <summary>
        /// SBSDKUtils stores and reads its license key through the preferences returned here.
        /// </summary>
        public static ISharedPreferences GetDefaultSharedPreferences()
        {
            return IsAndroidX ? PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context) :
                Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
        }
    }
}
