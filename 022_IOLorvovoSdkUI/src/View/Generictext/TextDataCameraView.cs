/*
 * Exposes a Java FrameLayout camera view for generic text scanning to managed code. It implements
 * the camera view interface and the recognizer frame handler's result callbacks. Each member
 * marshals its argument to a JNI value, calls the Java method named by a "name.signature" string
 * through the shared JniPeerMembers, and keeps the argument alive until the call returns.
 * Construction allocates the Java view and binds its handle to this wrapper before the Java
 * constructor runs. The nested WhenMappings type is exposed only as a peer, with no callable
 * members.
 */
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.Generictext;
using IO.Lorvovo.Sdk.UI.Utils;
using IO.Lorvovo.Sdk.UI.View.Base;
using IO.Lorvovo.Sdk.UI.View.Base.Configuration;
using IO.Lorvovo.Sdk.UI.View.Generictext.Entity;

using Java.Interop;

using Kotlin.Jvm.Internal;

using AndroidX.Lifecycle;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Hardware;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Webkit;
using Android.Widget;
using System;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataCameraView", DoNotGenerateAcw=true)]
	public sealed partial class TextDataCameraView : global::Android.Widget.FrameLayout, global::IO.Lorvovo.Sdk.Generictext.GenericTextRecognizerFrameHandler.IResultHandler, global::IO.Lorvovo.Sdk.Camera.IBaseResultHandler, global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraView {
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView.WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/TextDataCameraView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Class reference of the nested WhenMappings Java class, read from the peer metadata
			/// declared at the end of this type.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the static peer metadata for WhenMappings.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Uses the static peer class instead of a per-instance reference like the one the
				// interface invokers keep.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only wraps an existing Java object; no managed constructor builds a new one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Peer metadata for the nested Java class, which is addressed with a $ separator.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataCameraView$WhenMappings", typeof (WhenMappings));
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/constructor[@name='TextDataCameraView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TextDataCameraView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Reads base.Handle because this class also declares a Handle(FrameHandlerResult)
			// method. A non-zero value means a Java object is already attached, so no second one
			// is built.
			if (base.Handle != IntPtr.Zero)
				return;

			try {
				// Two JNI arguments, Context and AttributeSet; each becomes a zero handle, which
				// is Java null, when it is null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this
				// instance. SetHandle takes ownership of the returned local reference, and
				// FinishCreateInstance then runs the Java constructor with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java constructor has finished
				// using their handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Peer metadata for the Java class; every member below resolves its methods against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/TextDataCameraView", typeof (TextDataCameraView));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static peer metadata.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Uses the static class reference of TextDataCameraView.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type from the peer metadata.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java view, for example one obtained from Java code rather than
		/// constructed here.
		/// </summary>
		internal TextDataCameraView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "")]
		public unsafe void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel)
		{
			// Virtual call through InvokeAbstractVoidMethod, in the same way an interface method
			// is called.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view model becomes a zero handle; any non-null value must be a Java peer
				// for the cast to succeed.
				__args [0] = new JniArgumentValue ((viewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("attachPermissionViewModel.(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", this, __args);
			} finally {
				// Keeps the view model wrapper reachable until the Java call returns.
				global::System.GC.KeepAlive (viewModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.ITextDataCameraView.ViewModel']]"
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel;)V", "")]
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Generictext.ITextDataCameraViewViewModel? viewModel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
				// Passes the text-scanning view model to Java attachViewModel by virtual dispatch.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("attachViewModel.(Lio/lorvovo/sdk/ui/view/generictext/ITextDataCameraView$ViewModel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (viewModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='configureScannerForStep' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStep']]"
		[Register ("configureScannerForStep", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;)V", "")]
		public unsafe void ConfigureScannerForStep (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStep? step)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (step == null ? IntPtr.Zero : ((global::Java.Lang.Object) step).Handle);
				// Nonvirtual call: runs TextDataCameraView's own Java configureScannerForStep, a
				// class method that ITextDataCameraView does not declare.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("configureScannerForStep.(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStep;)V", this, __args);
			} finally {
				// Keeps the step wrapper reachable until the Java call returns.
				global::System.GC.KeepAlive (step);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "")]
		public unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// Returns the boolean result of Java handle. Because this method shares its name
				// with the inherited Handle property, the JNI handles in this file are read
				// through a Java.Lang.Object cast or base.Handle.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
			} finally {
				// Keeps the result wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				// Forwards the camera module by virtual dispatch; a null module becomes a zero
				// handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraModule);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraOrientationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				// Forwards the orientation mode by virtual dispatch; a null mode becomes a zero
				// handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCameraOrientationMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraOrientationMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='TextDataCameraView']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")]
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? cameraPreviewMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
				// Nonvirtual call to the class's own setCameraPreviewMode, which
				// ITextDataCameraView does not declare.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", this, __args);
			} finally {
				// Keeps the preview mode wrapper alive for the duration of the call.
				global::System.GC.KeepAlive (cameraPreviewMode);
			}
		}
	}
}
