// Stand-in for the missing SDK interface io.lorvovo.sdk.barcode.LorvovoBarcodeDetector (no part holds it; it names
// BarcodeFormat of this part, so it lives here): the barcode detector, with the members its invoker in this part calls.
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Barcode
{
	[Register ("io/lorvovo/sdk/barcode/LorvovoBarcodeDetector", "", "IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker")]
	public partial interface ILorvovoBarcodeDetector : IJavaObject, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI descriptor ([BIII) means a byte array and three ints, matching nv21, width,
		/// height and frameOrientation. The third Register argument names the handler method and
		/// the invoker type that route Java calls to .NET implementations.
		/// </summary>
		[Register ("decodeWithState", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDecodeWithState_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation);

		/// <summary>
		/// This overload adds a Rect parameter; its descriptor adds Landroid/graphics/Rect; before
		/// the return type, and Java tells the two overloads apart only by that descriptor.
		/// </summary>
		[Register ("decodeWithState", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDecodeWithState_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DecodeWithState (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect finderRect);

		/// <summary>
		/// Takes an android.graphics.Bitmap handle and one int instead of a raw byte buffer with
		/// dimensions.
		/// </summary>
		[Register ("detectFromBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromBitmap (global::Android.Graphics.Bitmap bitmap, int frameOrientation);

		/// <summary>
		/// Has the same ([BIII) descriptor shape as decodeWithState; only the Java method name
		/// distinguishes the two calls.
		/// </summary>
		[Register ("detectFromJpeg", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromJpeg_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromJpeg (byte[] jpeg, int width, int height, int frameOrientation);

		/// <summary>
		/// The JNI name must match the Java method exactly, because lookup is by name and
		/// descriptor and not by the C# name.
		/// </summary>
		[Register ("detectFromNv21", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromNv21_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation);

		[Register ("detectFromNv21", "([BIIILandroid/graphics/Rect;)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromNv21_arrayBIIILandroid_graphics_Rect_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromNv21 (byte[] nv21, int width, int height, int frameOrientation, global::Android.Graphics.Rect finderRect);

		/// <summary>
		/// Has the same parameter shape as the NV21 calls, but no Rect overload is declared for
		/// this method.
		/// </summary>
		[Register ("detectFromRgba", "([BIII)Lio/lorvovo/sdk/barcode/entity/BarcodeScanningResult;", "GetDetectFromRgba_arrayBIIIHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeScanningResult DetectFromRgba (byte[] img, int width, int height, int frameOrientation);

		/// <summary>
		/// The descriptor (Z)V means one boolean parameter and no return value; the three setters
		/// below use the same shape.
		/// </summary>
		[Register ("enableBarcodeScan", "(Z)V", "GetEnableBarcodeScan_ZHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		void EnableBarcodeScan (bool barcodeScanEnabled);

		[Register ("saveCameraPreviewFrame", "(Z)V", "GetSaveCameraPreviewFrame_ZHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		void SaveCameraPreviewFrame (bool saveCameraPreviewFrame);

		/// <summary>
		/// The Java signature takes an untyped java.util.List, while the C# side narrows its
		/// elements to BarcodeFormat.
		/// </summary>
		[Register ("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "GetSetBarcodeFormatsFilter_Ljava_util_List_Handler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> barcodeFormats);

		[Register ("setupHighSensitivityMode", "(Z)V", "GetSetupHighSensitivityMode_ZHandler:IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetectorInvoker, Lorvovo.Barcode.SDK.v3")]
		void SetupHighSensitivityMode (bool highSensitivityModeEnabled);
	}
}
