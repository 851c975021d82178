/*
 * Wraps the Java class io.lorvovo.sdk.ui.nfc.BuildConfig for .NET, exposing its build flags as C#
 * constants and letting .NET create the Java object over JNI through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.Nfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.nfc']/class[@name='BuildConfig']"
	[Register ("io/lorvovo/sdk/ui/nfc/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
        //  Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.nfc']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
        [Android.Runtime.Register ("BUILD_TYPE")]
        public const string BuildType = (string) "release";

        //  Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.nfc']/class[@name='BuildConfig']/field[@name='DEBUG']"
        [Android.Runtime.Register ("DEBUG")]
        public const bool Debug = (bool) false;

        //  Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.nfc']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
        [Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = (string) "io.lorvovo.sdk.ui.nfc";

		/// <summary>
		/// Resolves the Java class by its JNI name; every class handle and constructor lookup below
		/// goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/nfc/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Hides the base class_ref to return this binding's own Java class handle, taken from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the passed reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.nfc']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating a second one
			// is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binding the handle between Start and Finish lets FinishCreateInstance run
				// against this wrapper; TransferLocalRef makes the wrapper own, and release, the
				// local reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
	}
}
