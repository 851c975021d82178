/*
 * Exposes a Java scanner activity class to C# as an abstract managed peer. Calls from C# go
 * through the static _members table, which finds each Java method by its name-and-signature key
 * and invokes it on this object's JNI handle. Calls from Java into an overriding C# class enter
 * through n_CreateFragment_Ljava_util_Map_, which turns the raw handles into managed objects and
 * forwards to CreateFragment. BaseTextDataScannerActivityInvoker is the concrete type that wraps
 * Java instances with no managed subclass, and it sends CreateFragment back to Java. The constants
 * hold the same values as the Java static fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Generictext {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseTextDataScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/field[@name='CUSTOM_CONFIGURATION']"
		[Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/field[@name='EXTRACTED_FIELDS_EXTRA']"
		[Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/field[@name='PACKAGE_SCHEME']"
		[Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/field[@name='RESULT_LICENSE_INVALID']"
		[Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;

		/// <summary>
		/// Hides the inherited class_ref so that JNI lookups use this class's own Java class, taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Both threshold values come from _members, so the base peer code works with this class
		/// and not with BaseActivity.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the peer whether it takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected BaseTextDataScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/constructor[@name='BaseTextDataScannerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseTextDataScannerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already bound to this peer, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in two steps. StartCreateInstance makes the Java object for the
				// runtime type from GetType(), and SetHandle binds it and takes over the local
				// reference. Only then does FinishCreateInstance run the Java no-argument
				// constructor, so callbacks raised by that constructor can already find this
				// managed object.
				JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# createFragment callback; it stays null until the
		/// handler first runs and is then reused.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CreateFragment; the runtime asks for it when binding
		/// createFragment for a managed subclass.
		/// </summary>
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs when Java calls createFragment on an object backed by a managed subclass. Both
		/// incoming handles are wrapped without taking ownership, because they belong to the Java
		/// caller. The override is then called, and the fragment it returns goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.BaseTextDataScannerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.CreateFragment (scannerConfiguration));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract BaseTextDataScannerFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.generictext.entity.TextDataScannerStepResult']]"
		[Register ("finishWithResult", "(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Sdk.UI.View.Generictext.Entity.TextDataScannerStepResult result)
		{
			// The key has the form name.signature, here one TextDataScannerStepResult argument
			// with a void return; _members uses it to find the Java method.
			const string __id = "finishWithResult.(Lio/lorvovo/sdk/ui/view/generictext/entity/TextDataScannerStepResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null result is sent to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The call is nonvirtual, so the Java code of BaseTextDataScannerActivity runs
				// even when a subclass overrides finishWithResult.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed result alive until the call returns, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (result);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='onCancelScanninLicenseInvalid' and count(parameter)=0]"
		[Register ("onCancelScanninLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanninLicenseInvalid ()
		{
			const string __id = "onCancelScanninLicenseInvalid.()V";
			try {
				// With no arguments, null stands for the argument array; OnCancelScanning and
				// RequestCameraPermission below follow the same nonvirtual pattern.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			const string __id = "onCancelScanning.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by every instance of this class, it holds the JNI class for the Java name and
		/// resolves the methods called above. The invoker keeps a separate table tied to its own
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerActivity", typeof (BaseTextDataScannerActivity));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}

	/// <summary>
	/// An abstract class cannot be instantiated, so the runtime creates this concrete subclass when
	/// a Java object of this class reaches C# without a managed subclass of its own.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerActivity", DoNotGenerateAcw=true)]
	internal class BaseTextDataScannerActivityInvoker : BaseTextDataScannerActivity {

		public BaseTextDataScannerActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.generictext']/class[@name='BaseTextDataScannerActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe BaseTextDataScannerFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerFragment;";
			// The dictionary becomes a local JNI reference to a Java Map, which this method owns
			// and must free.
			IntPtr native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				// Abstract dispatch runs the Java object's own createFragment. GetObject takes
				// over the returned local reference and yields the managed fragment.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Generictext.BaseTextDataScannerFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the Map reference is always freed and the
				// dictionary stays alive until the call ends.
				JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				GC.KeepAlive (scannerConfiguration);
			}
		}

		/// <summary>
		/// Tied to the invoker type, so ThresholdType below reports
		/// BaseTextDataScannerActivityInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/generictext/BaseTextDataScannerActivity", typeof (BaseTextDataScannerActivityInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
