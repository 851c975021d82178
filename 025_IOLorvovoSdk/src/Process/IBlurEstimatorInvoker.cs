/*
 * Binds a Java blur-estimating interface to .NET, where each of the four methods returns a float
 * and maps, through its Register attribute, to a Java method whose handler sits on the invoker
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Process {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.process']/interface[@name='BlurEstimator']"
	[Register ("io/lorvovo/sdk/process/BlurEstimator", "", "IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker")]
	public interface IBlurEstimator : IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// The signature ([BIII)F means one byte array and three ints in, and a float out.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("estimate", "([BIII)F", "GetEstimate_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK.v3")]
		float Estimate (byte[] nv21, int width, int height, int orientation);

		/// <summary>
		/// This has the same JNI signature as estimate, so only the Java method name tells them
		/// apart.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("estimateInBGR", "([BIII)F", "GetEstimateInBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK.v3")]
		float EstimateInBGR (byte[] bgr, int width, int height, int orientation);

		/// <summary>
		/// A Bitmap carries its own size, so only orientation is passed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("estimateInBitmap", "(Landroid/graphics/Bitmap;I)F", "GetEstimateInBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK.v3")]
		float EstimateInBitmap (global::Android.Graphics.Bitmap bitmap, int orientation);

		/// <summary>
		/// The JPEG bytes travel with explicit width and height.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("estimateInJPEG", "([BIII)F", "GetEstimateInJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK.v3")]
		float EstimateInJPEG (byte[] jpeg, int width, int height, int orientation);

	}
}
