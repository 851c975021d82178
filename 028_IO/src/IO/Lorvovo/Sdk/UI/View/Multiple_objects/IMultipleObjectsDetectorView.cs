/*
 * Declares two Java interfaces bound to C#. One is a detector view configured through setters, and
 * the other is a listener through which that view reports events back. Each Register attribute
 * ties a C# member to its Java name and JNI signature. It also gives a connector that names a
 * handler on an invoker type in the named assembly, which the runtime uses to route calls between
 * the two sides. The view interface also extends a stateless-view interface, so anything that
 * implements it carries those members too. A caller passes a listener to SetListener to receive
 * callbacks such as ImageSnapped.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects
{
	/// <summary>
	/// <para>Multiple objects detection view allowing to detect multiple objects on the picture.</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker")]
	public interface IMultipleObjectsDetectorView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The Java signature takes one object of the CameraOrientationMode class and returns void,
		/// shown as V.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		/// <summary>
		/// Same shape as the orientation setter: one CameraPreviewMode object in, nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);

		/// <summary>
		/// The Java parameter type is the nested Listener interface, written with a dollar sign in
		/// JNI form and bound here as IMultipleObjectsDetectorViewListener.
		/// </summary>
		[global::Android.Runtime.Register ("setListener", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsDetectorView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListener listener);

		[global::Android.Runtime.Register ("setMultipleObjectsDetectorParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "GetSetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void SetMultipleObjectsDetectorParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params);

		/// <summary>
		/// Takes a Java String parameter; the binding converts between string and java.lang.String
		/// at the call.
		/// </summary>
		[global::Android.Runtime.Register ("setSaveButtonFormat", "(Ljava/lang/String;)V", "GetSetSaveButtonFormat_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void SetSaveButtonFormat (string format);
	}

	/// <summary>
	/// <para>Callback listener to handle results from <c>MultipleObjectsDetectorView</c>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsDetectorView$Listener", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker")]
	public interface IMultipleObjectsDetectorViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The parameterless callbacks here share the ()V signature; only the Java name and the
		/// connector handler differ between them.
		/// </summary>
		[global::Android.Runtime.Register ("cameraPermissionDenied", "()V", "GetCameraPermissionDeniedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void CameraPermissionDenied ();

		[global::Android.Runtime.Register ("cameraPermissionGranted", "()V", "GetCameraPermissionGrantedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void CameraPermissionGranted ();

		/// <summary>
		/// The signature ([BI)V means a Java byte array followed by an int, with nothing returned;
		/// the array reaches this method as a C# byte array.
		/// </summary>
		[global::Android.Runtime.Register ("imageSnapped", "([BI)V", "GetImageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void ImageSnapped (byte[] image, int imageOrientation);

		[global::Android.Runtime.Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnActivateCameraPermission ();

		[global::Android.Runtime.Register ("onBatchModeClicked", "()V", "GetOnBatchModeClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnBatchModeClicked ();

		[global::Android.Runtime.Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnCameraOpened ();

		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnCancelClicked ();

		[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnFlashClicked ();

		[global::Android.Runtime.Register ("onLicenseInvalid", "()V", "GetOnLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnLicenseInvalid ();

		/// <summary>
		/// Like every listener member, this one's connector points at the listener invoker type and
		/// not at the view's.
		/// </summary>
		[global::Android.Runtime.Register ("onSaveClicked", "()V", "GetOnSaveClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsDetectorViewListenerInvoker, Lorvovo.MultipleObjects.UI.v3")]
		void OnSaveClicked ();
	}
}
