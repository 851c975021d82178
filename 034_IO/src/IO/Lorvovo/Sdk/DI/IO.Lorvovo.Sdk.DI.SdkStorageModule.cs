/*
 * Wraps a Java module that supplies the storage objects for pages: settings, a page storage, a
 * draft page storage and a page file storage. A caller creates it from an Android Application and
 * then calls the Provide methods. Their types fit together: ProvidePageStorageSettings returns the
 * settings that ProvidePageStorage and ProvideDraftPageStorage take, and ProvidePageFileStorage
 * takes the IPageStorage that ProvidePageStorage returns. Instance methods call Java without
 * virtual dispatch through _members. SetPageStorageSettings is static and calls a static Java
 * method on the same class.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.DI
{
	/// <summary>
	/// <para>A Dagger module that binds all required dependencies for using the bare minimum of services of the Lorvovo SDK.</para>
	/// </summary>
	/// <remarks>
	///         <para>A Dagger module that binds all required dependencies for using the bare minimum of services of the Lorvovo SDK.</para>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/di/SdkStorageModule", DoNotGenerateAcw=true)]
	public sealed partial class SdkStorageModule : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JniPeerMembers and threshold members give the base type this class's cache, Java
		/// class handle and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; the runtime uses this when Java hands back a
		/// module instance.
		/// </summary>
		internal SdkStorageModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java module for the given application; a null application is sent as a Java
		/// null.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Application;)V", "")]
		public unsafe SdkStorageModule (global::Android.App.Application application) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java instance already backs this wrapper, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// Start creation, bind the handle and take over the local reference, then finish
				// construction; this order must not change.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;)V", this, __args);
			} finally {
				// Keeps the application wrapper alive until creation has returned or thrown.
				global::System.GC.KeepAlive (application);
			}
		}

		/// <summary>
		/// Builds a draft page storage from the given settings; a null settings argument reaches
		/// Java as null. The returned reference is wrapped as DraftPageStorage.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("provideDraftPageStorage", "(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/persistence/DraftPageStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage ProvideDraftPageStorage (global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pageStorageSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("provideDraftPageStorage.(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/persistence/DraftPageStorage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.DraftPageStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the settings wrapper alive until the Java call is done.
				global::System.GC.KeepAlive (pageStorageSettings);
			}
		}

		/// <summary>
		/// Combines a storage processor and a page storage into a page file storage. pageStorage is
		/// declared as the interface IPageStorage but cast to Java.Lang.Object to get its handle,
		/// so only implementations that derive from Java.Lang.Object can be passed; any other
		/// throws InvalidCastException before Java is called.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("providePageFileStorage", "(Lio/lorvovo/sdk/persistence/PageStorageProcessor;Lio/lorvovo/sdk/persistence/PageStorage;)Lio/lorvovo/sdk/persistence/PageFileStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageFileStorage ProvidePageFileStorage (global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor pageStorageProcessor, global::IO.Lorvovo.Sdk.Persistence.IPageStorage pageStorage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the signature: the processor first, then the page storage.
				__args [0] = new JniArgumentValue ((pageStorageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageProcessor).Handle);
				__args [1] = new JniArgumentValue ((pageStorage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorage).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("providePageFileStorage.(Lio/lorvovo/sdk/persistence/PageStorageProcessor;Lio/lorvovo/sdk/persistence/PageStorage;)Lio/lorvovo/sdk/persistence/PageFileStorage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageFileStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until the call has returned.
				global::System.GC.KeepAlive (pageStorageProcessor);
				global::System.GC.KeepAlive (pageStorage);
			}
		}

		/// <summary>
		/// The Java method returns the PageStorage type, which managed code sees as IPageStorage.
		/// GetObject wraps the handle as that interface, so the result can go straight into
		/// ProvidePageFileStorage.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("providePageStorage", "(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/persistence/PageStorage;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.IPageStorage ProvidePageStorage (global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pageStorageSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("providePageStorage.(Lio/lorvovo/sdk/persistence/PageStorageSettings;)Lio/lorvovo/sdk/persistence/PageStorage;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.IPageStorage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (pageStorageSettings);
			}
		}

		/// <summary>
		/// Takes no arguments, so null is passed as the argument pointer and nothing needs to be
		/// kept alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("providePageStorageSettings", "()Lio/lorvovo/sdk/persistence/PageStorageSettings;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings ProvidePageStorageSettings ()
		{
			const string __id = "providePageStorageSettings.()Lio/lorvovo/sdk/persistence/PageStorageSettings;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static: calls the Java static setPageStorageSettings on SdkStorageModule through
		/// StaticMethods, so no module instance is needed. A null argument is sent as a Java null,
		/// and the void result means nothing is wrapped.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("setPageStorageSettings", "(Lio/lorvovo/sdk/persistence/PageStorageSettings;)V", "")]
		public static unsafe void SetPageStorageSettings (global::IO.Lorvovo.Sdk.Persistence.PageStorageSettings pageStorageSettings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((pageStorageSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageStorageSettings).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setPageStorageSettings.(Lio/lorvovo/sdk/persistence/PageStorageSettings;)V", __args);
			} finally {
				global::System.GC.KeepAlive (pageStorageSettings);
			}
		}

		/// <summary>
		/// Cache for the module class; every instance and static call above looks up its method
		/// here by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/di/SdkStorageModule", typeof (SdkStorageModule));

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.di']/class[@name='SdkStorageModule']"
		[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/di/SdkStorageModule$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion wraps a nested Java class of SdkStorageModule and exposes no methods here;
			/// this class_ref returns the handle of that nested class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Hides the outer _members inside Companion, so its members resolve the nested Java
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/di/SdkStorageModule$Companion", typeof (Companion));
		}
	}
}
