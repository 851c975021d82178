/*
 * Wraps a Java component class and its nested Java builder so that managed code can drive them
 * through JNI. InvokeBuilder calls the static Java builder method and wraps its result. Each
 * module setter on Builder passes one module object to Java and returns a Builder wrapper, so
 * calls can be chained. Build returns the component typed as IGenericDocumentComponent, and Inject
 * hands a GenericDocumentRecognizerActivity to that component. Neither class has a public
 * constructor, so instances only come from references Java returns, and each class reaches Java
 * through its own static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.DI.Components
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.di.components']/class[@name='DaggerGenericDocumentComponent']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent", DoNotGenerateAcw=true)]
	public sealed class DaggerGenericDocumentComponent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.DI.Components.IGenericDocumentComponent {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table instead of being
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class reach this type's member table, so lookups go
		/// against this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class this wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type that was registered with _members.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference, and transfer says whether the
		/// wrapper takes that reference over. Being internal, it lets only this assembly and the
		/// runtime create wrappers, and always around a given handle.
		/// </summary>
		internal DaggerGenericDocumentComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Start of the chain: calls the Java static builder() with no arguments and returns the
		/// result wrapped as a Builder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("builder", "()Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder InvokeBuilder ()
		{
			// TransferLocalRef hands the local JNI reference returned by the call to GetObject,
			// which then owns it, so no local reference is left for this method to release.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table shared by every call in this class, keyed by the Java class name in slash
		/// form and by the managed type. Static initializers run before any static member is used,
		/// so class_ref can read this field even though it appears earlier.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent", typeof (DaggerGenericDocumentComponent));

		/// <summary>
		/// Passes the activity to the Java component's inject method, which returns nothing; what
		/// the component sets on the activity is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("inject", "(Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity;)V", "")]
		public unsafe void Inject (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.GenericDocumentRecognizerActivity genericDocumentRecognizerActivity)
		{
			const string __id = "inject.(Lio/lorvovo/sdk/ui/view/genericdocument/GenericDocumentRecognizerActivity;)V";
			try {
				// A single stack slot, enough for the one parameter, freed when the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a zero handle, which Java receives as null; otherwise
				// the handle is read through the activity's Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((genericDocumentRecognizerActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) genericDocumentRecognizerActivity).Handle);
				// The method is found by the name plus JNI signature in __id and called on the
				// Java object behind this wrapper.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the activity wrapper reachable until the Java call ends, even if it
				// throws, so its handle stays valid while Java uses it.
				global::System.GC.KeepAlive (genericDocumentRecognizerActivity);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java builder, named with the $ form that JNI uses for nested
		/// classes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Avoid breaking change and follow same framework's style")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A member table of its own, because the nested Java class has its own class handle
			/// and methods.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder", typeof (DaggerGenericDocumentComponent.Builder));

			/// <summary>
			/// Ends the chain: asks the Java builder for the component and returns it typed as the
			/// managed interface.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("build", "()Lio/lorvovo/sdk/ui/di/components/GenericDocumentComponent;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.IGenericDocumentComponent Build ()
			{
				const string __id = "build.()Lio/lorvovo/sdk/ui/di/components/GenericDocumentComponent;";
				try {
					// With no arguments, null is passed in place of an argument array, and the
					// finally has nothing to keep alive.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.IGenericDocumentComponent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Sets the generic document module on the Java builder and returns the builder that
			/// Java hands back, so that calls chain, as in
			/// InvokeBuilder().GenericDocumentModule(m).PermissionsModule(p).Build().
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("genericDocumentModule", "(Lio/lorvovo/sdk/ui/di/modules/GenericDocumentModule;)Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder GenericDocumentModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.GenericDocumentModule genericDocumentModule)
			{
				const string __id = "genericDocumentModule.(Lio/lorvovo/sdk/ui/di/modules/GenericDocumentModule;)Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, and the Java builder decides how to treat a
					// missing module.
					__args [0] = new JniArgumentValue ((genericDocumentModule == null) ? IntPtr.Zero : genericDocumentModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the module wrapper alive through the Java call so its handle cannot be
					// released early.
					global::System.GC.KeepAlive (genericDocumentModule);
				}
			}

			/// <summary>
			/// Same pattern for the permissions module; this code imposes no order between the two
			/// setters.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("permissionsModule", "(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;", "")]
			public unsafe global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder PermissionsModule (global::IO.Lorvovo.Sdk.UI.DI.Modules.PermissionsModule permissionsModule)
			{
				const string __id = "permissionsModule.(Lio/lorvovo/sdk/ui/di/modules/PermissionsModule;)Lio/lorvovo/sdk/ui/di/components/DaggerGenericDocumentComponent$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((permissionsModule == null) ? IntPtr.Zero : permissionsModule.Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.DI.Components.DaggerGenericDocumentComponent.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (permissionsModule);
				}
			}

		}
	}
}
