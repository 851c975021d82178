/*
 * Exposes a Java interface to .NET; the Register attribute on the type names its Java type and the
 * invoker class that wraps Java objects implementing it.
 */
using System;
using Android.Runtime;
using Java.Interop;
using IO.Lorvovo.Sdk.Process;

namespace IO.Lorvovo.Sdk.Filterpredictor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.filterpredictor']/interface[@name='FilterPredictor']"
	[Register ("io/lorvovo/sdk/filterpredictor/FilterPredictor", "", "IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictorInvoker")]
	public interface IFilterPredictor : IJavaObject, IDisposable, IJavaPeerable {
		
		/// <summary>
		/// The JNI signature takes one Bitmap and returns an ImageFilterType object, and Java calls
		/// are routed to the handler named on the invoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("predict", "(Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/process/ImageFilterType;", "GetPredict_Landroid_graphics_Bitmap_Handler:IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictorInvoker, Lorvovo.ImageProcessing.SDK.v3")]
		ImageFilterType Predict (global::Android.Graphics.Bitmap bitmap);

	}
}
