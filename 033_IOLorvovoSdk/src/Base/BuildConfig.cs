/*
 * Exposes the Java library's build constants (build type, debug flag, package name, version code
 * and name) as C# constants, and binds the Java class so managed code can wrap or create instances
 * of it. Every member that touches Java (class_ref, JniPeerMembers, ThresholdClass, ThresholdType
 * and the public constructor) goes through the one static _members table. Because the values are
 * C# const, callers compile them in, so changing one means rebuilding the code that reads it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/base/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		
		/// <summary>
		/// One lookup table shared by the whole class. It is keyed by the same JNI name that
		/// Register uses, so both refer to the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/base/BuildConfig", typeof (BuildConfig));
		
		/// <summary>
		/// Raw JNI class handle, for internal code that needs the jclass itself rather than a
		/// wrapper.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base class this table makes its Java calls resolve against this class rather
		/// than Java.Lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks where this binding sits in the hierarchy, so the
		/// runtime can tell a call on this exact type from a call on a managed subclass.
		/// </summary>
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
		/// Used when wrapping an existing Java reference. transfer says whether the wrapper takes
		/// over that reference or makes its own.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.base";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.base']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached (for example, when Java
			// created this peer), so a second one must not be made.
			if (Handle != IntPtr.Zero)
				return;
			
			// JNI signature of the no-argument constructor.
			const string __id = "()V";
			// Passing the runtime type lets a managed subclass be created through its own Java
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes this object own the new reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor. It must follow SetHandle because it acts on this object's
			// handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		
	}
}
