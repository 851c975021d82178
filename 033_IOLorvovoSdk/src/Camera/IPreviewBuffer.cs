/*
 * Lets callers attach and detach IFrameHandler objects, and look up an attached one by its Java
 * class. Add and remove take the same handler type; the lookup returns its result untyped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {
	/// <summary>
	/// GetAttachedFrameHandler is generic in T extends FrameHandler on the Java side, but here T is
	/// erased: it takes a Java.Lang.Class and returns a Java.Lang.Object. Callers need
	/// JavaCast&lt;IFrameHandler&gt;() or similar, since a plain C# cast to the interface does not
	/// go through the runtime's type conversion.
	/// </summary>
	[Register ("io/lorvovo/sdk/camera/PreviewBuffer", "", "IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker")]
	public interface IPreviewBuffer : IJavaObject, IDisposable, IJavaPeerable {


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='addFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base.v3")]
		void AddFrameHandler (IFrameHandler frameHandler);


		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='getAttachedFrameHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;T&gt;']]"
		[Register ("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base.v3")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.lorvovo.sdk.camera.FrameHandler"})]
		global::Java.Lang.Object GetAttachedFrameHandler (global::Java.Lang.Class p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.camera']/interface[@name='PreviewBuffer']/method[@name='removeFrameHandler' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandler']]"
		[Register ("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base.v3")]
		void RemoveFrameHandler (IFrameHandler frameHandler);

	}
}
