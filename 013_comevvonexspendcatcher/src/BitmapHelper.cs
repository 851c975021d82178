using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Galrolia.Core.Business;
using ScanbotSDK.Xamarin.Android;
using Uri = Android.Net.Uri;

namespace com.evvonex.spendcatcher
{
    /// <summary>
    /// Receipt image helpers: base64 in and out, the upright and size-limited copy of a captured
    /// or picked image, and storing images in the scanning SDK's image storage.
    /// </summary>
    public static class BitmapHelper
    {
        /// <summary>Longest side, in pixels, of a receipt image that is sent.</summary>
        public const int MAX_IMAGE_SIZE = 2048;

        const int JPEG_QUALITY = 90;

        static TempImageStorage sImageStorage;

        public static Task<Bitmap> DecodeBase64(string base64)
        {
            return Task.Run(() =>
            {
                byte[] bytes = Convert.FromBase64String(base64);
                return BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
            });
        }

        public static Task<string> EncodeToBase64(Bitmap bitmap)
        {
            return Task.Run(() =>
            {
                using (var stream = new MemoryStream())
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, JPEG_QUALITY, stream);
                    return Convert.ToBase64String(stream.ToArray());
                }
            });
        }

        /// <summary>
        /// Turns the image by orientation degrees and, unless the capture was too small to be
        /// scaled (ReceiptService.ShouldDisableScaling), limits its longest side to MAX_IMAGE_SIZE.
        /// </summary>
        public static Bitmap ResizeAndRotateBitmap(Bitmap bitmap, int orientation)
        {
            if (bitmap == null)
            {
                return null;
            }
            if (orientation % 360 != 0)
            {
                var matrix = new Matrix();
                matrix.PostRotate(orientation);
                bitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
            }
            return Resize(bitmap);
        }

        /// <summary>The image of a file URI, upright by its EXIF orientation and size-limited.</summary>
        public static Task<Bitmap> ResizeAndRotateBitmapAsync(Uri uri, Context context)
        {
            return ResizeAndRotateBitmapAsync(uri.Path);
        }

        /// <summary>The image file, upright by its EXIF orientation and size-limited.</summary>
        public static Task<Bitmap> ResizeAndRotateBitmapAsync(string filepath)
        {
            return Task.Run(() =>
            {
                Bitmap bitmap = BitmapFactory.DecodeFile(filepath);
                var exif = new ExifInterface(filepath);
                return ResizeAndRotateBitmap(bitmap, GetDegrees(exif.GetAttributeInt(ExifInterface.TagOrientation, ExifInterface.OrientationNormal)));
            });
        }

        /// <summary>Stores the image in the app's scanning image storage; returns its URI.</summary>
        public static Uri SBSDK_AddImage(Bitmap bitmap)
        {
            if (sImageStorage == null)
            {
                sImageStorage = new TempImageStorage();
            }
            return SBSDK_AddImage(sImageStorage, bitmap);
        }

        public static Uri SBSDK_AddImage(TempImageStorage storage, Bitmap bitmap)
        {
            return storage.AddImage(bitmap);
        }

        static int GetDegrees(int exifOrientation)
        {
            switch (exifOrientation)
            {
                case ExifInterface.OrientationRotate90:
                    return 90;
                case ExifInterface.OrientationRotate180:
                    return 180;
                case ExifInterface.OrientationRotate270:
                    return 270;
                default:
                    return 0;
            }
        }

        static Bitmap Resize(Bitmap bitmap)
        {
            int longest = Math.Max(bitmap.Width, bitmap.Height);
            if (ReceiptService.Instance.ShouldDisableScaling || longest <= MAX_IMAGE_SIZE)
            {
                return bitmap;
            }
            float scale = (float)MAX_IMAGE_SIZE / longest;
            return Bitmap.CreateScaledBitmap(bitmap, (int)(bitmap.Width * scale), (int)(bitmap.Height * scale), true);
        }
    }
}
