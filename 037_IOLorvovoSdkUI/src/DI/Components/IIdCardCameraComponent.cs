/*
 * Binds a Java injection component interface to .NET. Its single Inject method passes an
 * IdCardCameraFragment to the Java side, and Java-originated calls go through the invoker type
 * named in the Register attribute.
 */
using System;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	/// <java-name>
	/// io/scanbot/sdk/ui/di/components/IdCardCameraComponent
	/// </java-name>
	[global::Android.Runtime.Register ("io/scanbot/sdk/ui/di/components/IdCardCameraComponent", "", "IO.Scanbot.Sdk.UI.DI.Components.IIdCardCameraComponentInvoker")]
	public interface IIdCardCameraComponent : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature takes one IdCardCameraFragment and returns void, matching the managed
		/// parameter.
		/// </summary>
		[global::Android.Runtime.Register ("inject", "(Lio/scanbot/sdk/ui/view/idcard/IdCardCameraFragment;)V", "GetInject_Lio_scanbot_sdk_ui_view_idcard_IdCardCameraFragment_Handler:IO.Scanbot.Sdk.UI.DI.Components.IIdCardCameraComponentInvoker, Scanbot.SDK.Package.UI")]
		void Inject (global::IO.Lorvovo.Sdk.UI.View.Idcard.IdCardCameraFragment idCardCameraFragment);

	}
}
