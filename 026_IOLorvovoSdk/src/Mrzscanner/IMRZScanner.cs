/*
 * Declares the managed view of the Java interface io/lorvovo/sdk/mrzscanner/MRZScanner. Each
 * method maps through its Register attribute to a Java method name and JNI signature, and each
 * returns an MRZRecognitionResult. The variants differ by input: an Android Bitmap, byte arrays
 * with width, height and orientation, or a string passed to parseString. Two variants also take a
 * finder Rect and a detectMRZ flag. Each attribute names a handler on IMRZScannerInvoker.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Mrzscanner.Model;

namespace IO.Lorvovo.Sdk.Mrzscanner {
	
	/// <summary>
	/// The third argument names the invoker class that stands in for Java objects implementing this
	/// interface when they come back as managed references.
	/// </summary>
	[Register("io/lorvovo/sdk/mrzscanner/MRZScanner", "", "IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker")]
	public interface IMRZScanner :  IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// The JNI signature (Landroid/graphics/Bitmap;I) takes a Bitmap and an int orientation and
		/// returns the result object.
		/// </summary>
		[global::Android.Runtime.Register("recognizeMRZBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZBitmap(Bitmap bitmap, int orientation);
		

		/// <summary>
		/// The signature ([BIIILandroid/graphics/Rect;Z) takes bytes, width, height, orientation, a
		/// Rect and a boolean, and the Rect and flag are all that set it apart from
		/// RecognizeMRZJPEG.
		/// </summary>
		[global::Android.Runtime.Register("recognizeMRZJPEGWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZJPEGWithFinderOverlay(byte[] image, int width, int height, int orientation, Android.Graphics.Rect finderRect, bool detectMRZ);
		

		[global::Android.Runtime.Register("recognizeMRZJPEG", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZJPEG(byte[] image, int width, int height, int orientation);
		

		[global::Android.Runtime.Register("recognizeMRZWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZWithFinderOverlay(byte[] nv21, int width, int height, int orientation, Android.Graphics.Rect finderRect, bool detectMRZ);
		

		/// <summary>
		/// RecognizeMRZ shares the ([BIII) signature with RecognizeMRZJPEG and RecognizeMRZBGR, so
		/// only the Java method name tells these three calls apart.
		/// </summary>
		[global::Android.Runtime.Register("recognizeMRZ", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZ_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZ(byte[] nv21, int width, int height, int orientation);
		

		[global::Android.Runtime.Register("recognizeMRZBGR", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult RecognizeMRZBGR(byte[] bgr, int width, int height, int orientation);
		
		/// <summary>
		/// Takes no image, and the text reaches the Java parseString method as a java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register("parseString", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetParseString_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK.v3")]
		MRZRecognitionResult ParseString(string mrzString);
	}
}
