/*
 * Binds the Java PdfPagesExtractor interface, which turns a PDF file into a list of Android URIs
 * or into a list of strings. The URI form takes an output directory, prefix, compression and
 * quality; both forms take scaling and a bitmap config. The JNI signatures must match Java
 * exactly.
 */
using System;
using Android.Graphics;
using Android.Net;
using Android.Runtime;
using IO.Lorvovo.Sdk.Docprocessing;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Docprocessing
{
    [Register("io/lorvovo/sdk/docprocessing/PdfPagesExtractor", "", "IO.Lorvovo.Sdk.Docprocessing.IPdfPagesExtractorInvoker")]
    public interface IPdfPagesExtractor : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Java returns a java.util.List, surfaced as IList of Uri; parameter order follows the
        /// signature: File, File, String, CompressFormat, int, float, Config.
        /// </summary>
        [Register("imageUrlsFromPdf", "(Ljava/io/File;Ljava/io/File;Ljava/lang/String;Landroid/graphics/Bitmap$CompressFormat;IFLandroid/graphics/Bitmap$Config;)Ljava/util/List;", "GetImageUrlsFromPdf_Ljava_io_File_Ljava_io_File_Ljava_lang_String_Landroid_graphics_Bitmap_CompressFormat_IFLandroid_graphics_Bitmap_Config_Handler:IO.Lorvovo.Sdk.Docprocessing.IPdfPagesExtractorInvoker, Lorvovo.SDK.DocumentProcessing")]
        System.Collections.Generic.IList<Android.Net.Uri> ImageUrlsFromPdf(Java.IO.File pdfFile, Java.IO.File outputDir, string prefix, Bitmap.CompressFormat compression, int quality, float scaling, Bitmap.Config bitmapConfig);

        /// <summary>
        /// Takes only the file, scaling and config, matching the signature (File, F, Config).
        /// </summary>
        [Register("pagesFromPdf", "(Ljava/io/File;FLandroid/graphics/Bitmap$Config;)Ljava/util/List;", "GetPagesFromPdf_Ljava_io_File_FLandroid_graphics_Bitmap_Config_Handler:IO.Lorvovo.Sdk.Docprocessing.IPdfPagesExtractorInvoker, Lorvovo.SDK.DocumentProcessing")]
        System.Collections.Generic.IList<string> PagesFromPdf(Java.IO.File pdfFile, float scaling, Bitmap.Config bitmapConfig);
    }
}
