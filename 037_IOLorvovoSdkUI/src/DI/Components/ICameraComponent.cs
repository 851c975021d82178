/*
 * Declares the managed side of a Java dependency-injection component. Its one Inject method hands
 * a CameraFragment across JNI, and the Register attribute names the invoker type that carries
 * calls coming from Java objects.
 */
using System;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	/// <java-name>
	/// io/scanbot/sdk/ui/di/components/CameraComponent
	/// </java-name>
	[global::Android.Runtime.Register ("io/scanbot/sdk/ui/di/components/CameraComponent", "", "IO.Scanbot.Sdk.UI.DI.Components.ICameraComponentInvoker")]
	public interface ICameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature takes one CameraFragment and returns void. Calls from Java are routed
		/// through the handler named in the third argument.
		/// </summary>
		[global::Android.Runtime.Register ("inject", "(Lio/scanbot/sdk/ui/view/camera/CameraFragment;)V", "GetInject_Lio_scanbot_sdk_ui_view_camera_CameraFragment_Handler:IO.Scanbot.Sdk.UI.DI.Components.ICameraComponentInvoker, Scanbot.SDK.Package.UI")]
		void Inject (global::IO.Lorvovo.Sdk.UI.View.Camera.CameraFragment cameraFragment);

	}
}
