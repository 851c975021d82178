/*
 * Exposes the Java `BuildConfig` class's build values to .NET as compile-time constants: a release
 * build type, debug off, a package name and version code 1 with name "1.0". It also binds that
 * Java class so that a managed instance wraps a Java peer object. One static member table, keyed
 * by the JNI class name, is shared by every instance, and the `class_ref`, `JniPeerMembers`,
 * `ThresholdClass` and `ThresholdType` properties all read from it. The public constructor creates
 * a new Java object, while the internal one wraps an existing JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Payform
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/payform/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = (string) "io.lorvovo.sdk.payform";
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		/// <summary>
		/// Pairs the JNI name "io/lorvovo/sdk/payform/BuildConfig" with this managed type; the Java
		/// class is looked up through this table rather than per instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payform/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Raw JNI handle of the Java class, the same value that `ThresholdClass` returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to require the `Self` type annotation on the 'GetUninitializedObject' method, as it is generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes member lookups made through the base `Object`
			// resolve against the `BuildConfig` Java class instead of the base Java class.
			get { return _members; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to require the `Self` type annotation on the 'GetUninitializedObject' method, as it is generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Both threshold properties come from the same table, so the JNI class and the managed
			// type stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to require the `Self` type annotation on the 'GetUninitializedObject' method, as it is generated.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JNI reference that already exists; `transfer` says whether this object takes
		/// over ownership of that reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.payform']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is not possible to require the `Self` type annotation on the 'GetUninitializedObject' method, as it is generated.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Construction of OpenGen types is AOT unsafe")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes `IntPtr.Zero`, so a nonzero `Handle` here means a Java peer is
			// already attached, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;

			// Passing `GetType()` lets a managed subclass be allocated as its own Java type; "()V"
			// selects the Java constructor that takes no arguments.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// `TransferLocalRef` hands the local reference to this object, which then keeps its
			// own reference to the Java peer.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs after the handle is set, because the Java constructor is invoked against the
			// peer that this object now holds.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
