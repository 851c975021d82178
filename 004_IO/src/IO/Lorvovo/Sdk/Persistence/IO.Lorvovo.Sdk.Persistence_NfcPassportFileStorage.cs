/*
 * Wraps a Java storage object built from the Android Application, which exposes a directory for
 * NFC passport images and a call that cleans that directory up. Each member forwards to the Java
 * method of the same name through the type's member cache. Nothing is cached on the .NET side, so
 * every read of NfcPassportImagesDirectory calls Java again. A nested Companion type binds the
 * Java NfcPassportFileStorage$Companion class and is created through its marker constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Persistence {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/NfcPassportFileStorage", DoNotGenerateAcw=true)]
	public sealed class NfcPassportFileStorage : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for the Java NfcPassportFileStorage class, taken from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base class this type's own member cache.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle and managed type of this binding level, both read from _members.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it afterwards.
		/// </summary>
		internal NfcPassportFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Declared after the members that read it; static field initialization still completes
		/// before the field is first read.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/NfcPassportFileStorage", typeof (NfcPassportFileStorage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage']/constructor[@name='NfcPassportFileStorage' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Application;)V", "")]
		public unsafe NfcPassportFileStorage (global::Android.App.Application? application) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Application is sent as its raw handle, or as a null reference if none is
				// given; KeepAlive in finally keeps its wrapper alive until the Java constructor
				// returns.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				// Start creates the object, SetHandle takes ownership of its local reference, and
				// finish runs the one-argument constructor with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Application;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Application;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage']/method[@name='getNfcPassportImagesDirectory' and count(parameter)=0]"
		public unsafe global::Java.IO.File NfcPassportImagesDirectory {
			[Register ("getNfcPassportImagesDirectory", "()Ljava/io/File;", "")]
			get {
				// Key for the cached ID of getNfcPassportImagesDirectory.
				const string __id = "getNfcPassportImagesDirectory.()Ljava/io/File;";
			try {
				// Each read wraps a fresh local reference from the Java getter as a File; a null
				// Java result gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage']/method[@name='cleanupNfcPassportImagesDirectory' and count(parameter)=0]"
		[Register ("cleanupNfcPassportImagesDirectory", "()V", "")]
		public unsafe void CleanupNfcPassportImagesDirectory ()
		{
			// Takes no arguments and returns nothing; a Java exception thrown by the cleanup
			// surfaces from this call as a managed exception.
			const string __id = "cleanupNfcPassportImagesDirectory.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage.Companion']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/NfcPassportFileStorage$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Separate member cache keyed by the nested JNI name, which uses '$' between the outer
			/// and the inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/NfcPassportFileStorage$Companion", typeof (Companion));

			/// <summary>
			/// JNI class handle for the nested Companion class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Companion reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='NfcPassportFileStorage.Companion']/constructor[@name='NfcPassportFileStorage.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already bound, so construction stops
				// here.
				if (Handle != global::System.IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// DefaultConstructorMarker is a Kotlin runtime parameter type; a null marker
					// is sent as a null reference.
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Start creates the Companion object, SetHandle takes ownership, and finish
					// runs the marker constructor with the same signature.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the Java constructor has returned.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}
