/*
 * Declares four delegate shapes for native JNI callbacks and a managed interface bound to a Java
 * scanner view interface that also carries IStatelessView and the Java peer contracts. Its three
 * methods set a camera module, a camera orientation mode and a listener. The listener is typed by
 * ITextDataScannerViewListener, which is registered against the nested Java type
 * ITextDataScannerView$Listener. Each Register attribute gives the Java name, the JNI signature
 * and a connector naming a handler, the invoker type and an assembly. All of these are matched by
 * name at run time, so they must stay in step.
 */
using System;
using Android.Runtime;
using Java.Interop;

/// <summary>
/// Every shape takes the JNI environment pointer and a class or object pointer first. These two add
/// one reference argument and return either a reference as IntPtr or nothing; a void setter with
/// one object parameter, such as setListener, fits the second.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']"
	[Register ("io/lorvovo/sdk/ui/view/generictext/ITextDataScannerView", "", "IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewInvoker")]
	public interface ITextDataScannerView : global::IO.Lorvovo.Sdk.UI.Utils.IStatelessView, IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewInvoker, Lorvovo.GTR.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewInvoker, Lorvovo.GTR.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/interface[@name='ITextDataScannerView']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.ITextDataScannerView.Listener']]"
		[Register ("setListener", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataScannerView$Listener;)V", "GetSetListener_Lio_lorvovo_sdk_ui_view_generictext_ITextDataScannerView_Listener_Handler:IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewInvoker, Lorvovo.GTR.UI")]
		void SetListener (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataScannerViewListener listener);

	}
}
