/*
 * Managed view of the Java BuildConfig class of the multiple-objects module. It exposes the
 * module's build constants (build type, debug flag, package name, version code and version name)
 * as C# compile-time constants. Because they are const, their values are copied into calling
 * assemblies at compile time, and no JNI call happens on read. The class also has the usual peer
 * plumbing: a shared member cache, a handle-wrapping constructor and a public constructor that
 * creates a Java instance.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.Multipleobjects {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/multipleobjects/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Member cache keyed by the Java class name; class_ref and ThresholdClass both read the
		/// class handle from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/multipleobjects/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides who owns the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creating the Java object, adopting its handle and completing construction must run
			// in this order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.core.multipleobjects";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.core.multipleobjects']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";
	}
}
