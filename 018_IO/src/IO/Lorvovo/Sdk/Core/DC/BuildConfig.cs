/*
 * Exposes a Java library's build settings as C# constants: release build type, debugging off, its
 * package name, version code 1 and version name "1.0". Because they are const, their values are
 * compiled into any code that uses them. Changing one here only reaches callers once they are
 * rebuilt, and reading them never touches JNI. The class also has the usual peer plumbing and a
 * no-argument constructor that creates a Java instance.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Core.DC
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/dc/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle, needed only when working with a Java instance and not for reading the
		/// constants.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class resolve members against this Java class.
		/// </summary>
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
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/dc/BuildConfig", typeof (BuildConfig));
		// Metadata.xml XPath constant reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constant-value[@value='release']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath constant reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constant-value[@value='false']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath constant reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constant-value[@value='io.lorvovo.sdk.core.dc']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.core.dc";

		// Metadata.xml XPath constant reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constant-value[@value='1']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath constant reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constant-value[@value='1.0']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.dc']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object is made when a peer is already bound to this wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java object is allocated, bound to this wrapper and then constructed, in that
			// order, as with the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
