/*
 * Declares the managed view of a Java detector object that returns a list of Polygon results for
 * an image. Callers pass an Android Bitmap (with or without an orientation) or raw NV21 bytes with
 * width, height and orientation. Detection parameters are set through SetParams. Each member's
 * Register attribute pairs the Java method name and JNI signature with a handler on the invoker
 * type.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Multipleobjectsscanner {
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", "", "IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker")]
	public interface IMultipleObjectsDetector : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable { 
		[Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;)Ljava/util/List;", "GetDetectOnBitmap_Landroid_graphics_Bitmap_Handler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core.v3")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap image);

		[Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;I)Ljava/util/List;", "GetDetectOnBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core.v3")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap image, int orientation);

		/// <summary>
		/// The JNI signature takes a byte array followed by three ints, so the buffer, width,
		/// height and orientation cross in that order.
		/// </summary>
		[Register ("detectOnNV21", "([BIII)Ljava/util/List;", "GetDetectOnNV21_arrayBIIIHandler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core.v3")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[] nv21, int width, int height, int orientation);

		[Register ("setParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "GetSetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core.v3")]
		void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params);

	}
}
