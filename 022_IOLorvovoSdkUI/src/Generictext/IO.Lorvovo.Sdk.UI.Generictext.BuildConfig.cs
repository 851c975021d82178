/*
 * Exposes the Java library's build constants to C# and binds the Java class that holds them. The
 * three values are C# const fields, so reading them makes no JNI call, and the compiler copies
 * them into each calling assembly; a caller keeps the values it was built against until it is
 * rebuilt. Every other member goes through the single static _members table. That table ties the
 * JNI class name to this managed type and supplies the class handle, the constructor calls and the
 * type that the Java.Lang.Object base uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Generictext {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.generictext']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/generictext/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.generictext']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.generictext']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.generictext']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.ui.generictext";

		/// <summary>
		/// Returns the JNI class handle that _members resolved. The new modifier hides the
		/// inherited member of the same name, so code in this assembly gets this class rather than
		/// java.lang.Object.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/generictext/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.generictext']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, construction stops here, so a second Java object is
			// never created for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Starts the Java no-argument constructor ()V for the runtime type. The handle must be
			// set on the next line before FinishCreateInstance completes construction against
			// this.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper take ownership of the local reference, so it is
			// not left behind.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
