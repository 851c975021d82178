/*
 * Exposes a Java class's build constants (build type, debug flag, package name, version code and
 * name) to C# as `const` members, and lets C# create or wrap instances of that class. C# inlines
 * `const` values into the code that uses them, so reading them never crosses JNI. Everything else
 * routes through the static `_members` table. The properties read the Java class handle and
 * managed type from `_members`, and the public constructor uses it to create the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Bundle
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']"
	[Register ("io/lorvovo/sdk/bundle/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "io.lorvovo.sdk.bundle";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.bundle']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = "1.0";

		/// <summary>
		/// Resolves the Java class handle through `_members`. `new` hides the inherited `class_ref`
		/// so lookups for this type use this class.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Binds the JNI class name to this managed type. It is created once per type and shared by
		/// every property and constructor above and below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/bundle/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. `transfer` says whether this
		/// peer takes over the handle and must release it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument `()V` constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this peer for a Java object that already exists, the handle
			// is set before this body runs. Creating a second Java object here would orphan the
			// first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				// The handle may already be set when marshaling from JNI to managed.
				return;

			// The new object's local reference is passed with `TransferLocalRef`, so this peer
			// owns it and the caller never deletes it.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same `()V` signature. It has to come after
			// `SetHandle` so the peer already holds its handle when construction finishes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
