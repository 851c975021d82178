/*
 * Wraps a Java injector component for a text-data scanner activity so C# can call it over JNI, and
 * implements ITextDataScannerComponent. A Builder from the static InvokeBuilder takes a
 * permissions module and a camera-view module, each call returning a Builder for chaining. Build
 * then returns the component as that interface. Inject passes a TextDataScannerActivity to the
 * Java inject method, which returns nothing. The outer class and the nested Builder each keep
 * their own static _members table for their own Java class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerTextDataScannerComponent']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent", DoNotGenerateAcw=true)]
	public sealed partial class DaggerTextDataScannerComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponent {
		/// <summary>
		/// JNI handle of the Java class as resolved by this class's _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, identifies this sealed class as the level its bound members belong
		/// to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java reference of this class, for example inside
		/// GetObject; managed code cannot construct one directly.
		/// </summary>
		internal DaggerTextDataScannerComponent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The class name must match the Register attribute above. Method IDs looked up through
		/// this table are cached under their __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent", typeof (DaggerTextDataScannerComponent));


		/// <summary>
		/// Calls the Java inject method with the activity. The method is void, so no reference
		/// comes back and nothing needs wrapping.
		/// </summary>
		[global::Android.Runtime.Register ("inject", "(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Generictext.TextDataScannerActivity textDataScannerActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/generictext/TextDataScannerActivity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is not rejected here; it reaches Java as a null argument through
				// IntPtr.Zero.
				__args [0] = new JniArgumentValue ((textDataScannerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textDataScannerActivity).Handle);
				// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
				// implementation of inject runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the activity wrapper alive until Java has finished the call, so its handle
				// stays valid during injection.
				global::System.GC.KeepAlive (textDataScannerActivity);
			}
		}

		/// <summary>
		/// Named InvokeBuilder because the nested type Builder already takes that name in this
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;", "")]
		public static unsafe DaggerTextDataScannerComponent.Builder InvokeBuilder ()
		{
			const string __id = "builder.()Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;";
			try {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerTextDataScannerComponent.Builder> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerTextDataScannerComponent.Builder']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Resolves through Builder's own _members, so this handle is the $Builder Java class
			/// and not the outer component class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The $ form is JNI's name for the nested Java class and must match the Builder's
			/// Register attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder", typeof (Builder));
			/// <summary>
			/// Supplies a PermissionsModule to the Java builder and returns the Builder that Java
			/// hands back, so the calls can be chained before Build.
			/// </summary>
			[global::Android.Runtime.Register ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerTextDataScannerComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null module is sent as Java null; otherwise its JNI handle is passed.
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionsModule).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerTextDataScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

			/// <summary>
			/// Same pattern as PermissionsModule, except the handle is read straight from the
			/// module, which is already a concrete class.
			/// </summary>
			[global::Android.Runtime.Register ("textDataScannerCameraViewModule", "(Lio/lorvovo/sdk/ui/di/modules/TextDataScannerCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerTextDataScannerComponent.Builder TextDataScannerCameraViewModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.TextDataScannerCameraViewModule textDataScannerCameraViewModule)
			{
				const string __id = "textDataScannerCameraViewModule.(Lio/lorvovo/sdk/ui/di/modules/TextDataScannerCameraViewModule;)Lio/lorvovo/sdk/ui/di/components/DaggerTextDataScannerComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((textDataScannerCameraViewModule == null) ? IntPtr.Zero : textDataScannerCameraViewModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.DI.Components.DaggerTextDataScannerComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper alive until the Java call returns, so its handle is
					// not released mid-call.
					global::System.GC.KeepAlive (textDataScannerCameraViewModule);
				}
			}

			/// <summary>
			/// Ends the chain by calling Java build(). The declared return is the component
			/// interface, so the result is wrapped as ITextDataScannerComponent, and a null Java
			/// result gives null.
			/// </summary>
			[global::Android.Runtime.Register ("build", "()Lio/lorvovo/sdk/ui/di/components/TextDataScannerComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/TextDataScannerComponent;";
				try {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.ITextDataScannerComponent> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
