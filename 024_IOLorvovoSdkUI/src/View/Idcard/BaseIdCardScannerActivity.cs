/*
 * Exposes the Java abstract activity io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity and
 * its companion class to managed code through JNI, using a static _members table keyed by the Java
 * class name. Its one abstract member, CreateFragment, crosses JNI in both directions. Java calls
 * a managed override through a cached delegate that wraps the Java map as a dictionary, and the
 * invoker subclass calls a Java implementation by turning a managed dictionary into a temporary
 * Java map. The remaining methods are non-virtual calls into Java with at most one object
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Sdk.UI.View.Idcard {
	/// <summary>
	/// <para>Base activity of an IdCard Scanner. Subclasses provide the camera fragment. </para>
	/// </summary>
	/// <java-name>io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseIdCardScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		/// <summary>
		/// <para>Companion object holding constants. </para>
		/// </summary>
		/// <java-name>io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity$Companion</java-name>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// The new modifier hides the inherited class_ref, so the companion reports its own
			/// Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// The companion's own table, so base-class code resolves against the $Companion
				// Java class.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Java class handle for the companion, taken from the same table as class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Managed type paired with the companion's Java class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and the only constructor, so companion wrappers exist only around Java
			/// objects that already exist.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested Java class name uses $, as JNI class names require.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity$Companion", typeof (BaseIdCardScannerActivity.Companion));
		}

		/// <summary>
		/// Hides the inherited class_ref with this activity's Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class calls resolve against BaseIdCardScannerActivity through this table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle for this binding level, kept consistent with class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered for the activity's Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity; transfer decides ownership of javaReference. The
		/// invoker and the public constructor both chain here.
		/// </summary>
		protected BaseIdCardScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every __id key in this class, including the createFragment key, is resolved in this
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity", typeof (BaseIdCardScannerActivity));
		
		[Register (".ctor", "()V", "")]
		public unsafe BaseIdCardScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the activity first and this constructor runs
			// for it, so no second Java object is made.
			if ((Handle != IntPtr.Zero))
				return;
			
			try {
				JniObjectReference o;
				// Allocates a Java object of the runtime type's class, so a managed subclass gets
				// its own Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer owns the local reference before the Java constructor runs.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration);

		/// <summary>
		/// Cached delegate that lets Java call a managed CreateFragment override; the Register
		/// attribute on CreateFragment names GetCreateFragment_Ljava_util_Map_Handler as its
		/// connector.
		/// </summary>
		static Delegate? cb_createFragment_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			// Built once on first request and reused for later registrations.
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			// Finds the managed activity for the Java this without taking ownership of the
			// caller's reference.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map as a dictionary without owning its reference. The ! suppresses
			// the nullable warning, so a null map reaches the override as null with no check.
			var scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override and returns the fragment as a new local reference, which
			// JNI hands back to Java.
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.idcard.entity.IdCardScanningResult']]"
		[Register ("finishWithResult", "(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Sdk.UI.View.Idcard.Entity.IdCardScanningResult idCardRecognitionResult)
		{
			// Signature: one IdCardScanningResult argument and a void return.
			const string __id = "finishWithResult.(Lio/lorvovo/sdk/ui/view/idcard/entity/IdCardScanningResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((idCardRecognitionResult == null) ? IntPtr.Zero : idCardRecognitionResult.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the result wrapper until the Java call is done with its handle.
				GC.KeepAlive (idCardRecognitionResult);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='onCancelScanninLicenseInvalid' and count(parameter)=0]"
		[Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			// The key keeps the Java spelling onCancelScanninLicenseInvalid, and it must match the
			// Java method name exactly for the lookup to succeed.
			const string __id = "onCancelScanninLicenseInvalid.()V";
			// No arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			// Signature ()V, so no arguments and no result.
			const string __id = "onCancelScanning.()V";
			// Non-virtual, so the Java implementation on this class runs even if a Java subclass
			// overrides it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls this activity's own requestCameraPermission, not the fragment method of the
			// same name.
			const string __id = "requestCameraPermission.()V";
			// Non-virtual void call without arguments.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// <para>Constant that identifies passing and receiving custom <see cref="T:IO.Lorvovo.Sdk.UI.View.Idcard.Configuration.IdCardScannerConfiguration" />. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <summary>
		/// <para>Constant that identifies passing and receiving extracted fields. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/field[@name='EXTRACTED_FIELDS_EXTRA']"
		[Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		/// <summary>
		/// <para>The package scheme. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/field[@name='PACKAGE_SCHEME']"
		[Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		/// <summary>
		/// <para>Result code when license is invalid. </para>
		/// </summary>
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/field[@name='RESULT_LICENSE_INVALID']"
		[Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity", DoNotGenerateAcw=true)]
	internal partial class BaseIdCardScannerActivityInvoker : BaseIdCardScannerActivity {
		/// <summary>
		/// Gives the runtime a concrete type for wrapping Java activities of this abstract class;
		/// the handle and ownership flag are passed straight to the base.
		/// </summary>
		public BaseIdCardScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The invoker's own table, with the same Java class name as the base.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.idcard']/class[@name='BaseIdCardScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			// The key pairs createFragment with a signature that takes one java/util/Map and
			// returns a BaseIdCardCameraFragment.
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/idcard/BaseIdCardCameraFragment;";
			// Copies the managed dictionary into a Java map and returns a local reference that
			// this method owns.
			var native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				// Uses the abstract invocation path, so the Java object's own implementation of
				// createFragment runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned fragment and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Idcard.BaseIdCardCameraFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary map reference whether the call succeeds or throws, so
				// local references do not pile up across repeated calls.
				JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				// Keeps the source dictionary reachable until the Java call has returned.
				GC.KeepAlive (scannerConfiguration);
			}
		}

		/// <summary>
		/// A table keyed by the invoker type with the base activity's Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/idcard/BaseIdCardScannerActivity", typeof (BaseIdCardScannerActivityInvoker));
	}

}
