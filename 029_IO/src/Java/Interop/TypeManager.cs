/*
 * Binds a Java NFC passport-scanning activity, a Java fragment and a Java listener interface to
 * .NET, and registers a lookup from Java class names in the package to managed type names. Managed
 * calls into Java go through a per-class JniPeerMembers table, keyed by strings of the form
 * "name.signature". Java calls into managed overrides go through connector methods named in
 * Register attributes. Each connector caches a delegate around a static n_ method, which finds the
 * managed peer for the Java object and calls the virtual or abstract member. The Invoker classes
 * give concrete wrappers for Java objects whose Java type is abstract or an interface.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Java.Interop {
	/// <summary>
	/// Supplies the Java-name-to-managed-type lookup for the package. RegisterPackages must run
	/// before TypeManager can resolve the nested Java types listed below.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Stays null until the first lookup, which fills it. Each entry is a
		/// "javaName:ManagedTypeName" string.
		/// </summary>
		static string[] package_io_lorvovo_sdk_ui_view_nfc_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are paired by index, so the converter at position 0 serves the
			// package at position 0. Adding a package means adding an entry to both arrays at the
			// same index.
			TypeManager.RegisterPackages (new[] {
				"io/lorvovo/sdk/ui/view/nfc"
			}, new[] {
				(Converter<string, Type>) lookup_io_lorvovo_sdk_ui_view_nfc_package,
			});
		}

		/// <summary>
		/// Finds the managed type name for javaType through TypeManager.LookupTypeMapping, then
		/// resolves it with Type.GetType. An unknown Java name returns null instead of throwing.
		/// Type.GetType can also return null if the named type cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A miss in the mapping table ends here. Type.GetType is never called with null.
			if (type == null) return null;
			return Type.GetType (type);
		}

		/// <summary>
		/// Converter handed to TypeManager for the package. It builds the mapping array on its
		/// first call. Nested Java names use '$', while the managed names join the parts. For
		/// example, INfcPassportView$State maps to NfcPassportViewState.
		/// </summary>
		static Type lookup_io_lorvovo_sdk_ui_view_nfc_package (string klass)
		{
			// Lazy initialisation: the array is built only when the package is first looked up.
			if (package_io_lorvovo_sdk_ui_view_nfc_mappings == null)
				package_io_lorvovo_sdk_ui_view_nfc_mappings = new string[]{"io/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep:IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep","io/lorvovo/sdk/ui/view/nfc/INfcPassportView$State:IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewState"};
			// Any Java name not in the two-entry table yields null.
			return Lookup (package_io_lorvovo_sdk_ui_view_nfc_mappings, klass);
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	/// <summary>
	/// <para>Activity for scanning MRZ, reading and extracting passport NFC data</para>
	/// </summary>
	/// <java-name>io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportActivity</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportActivity", DoNotGenerateAcw=true)]
	public abstract class BaseNfcPassportActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		/// <java-name>CUSTOM_CONFIGURATION</java-name>
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <summary>
		/// Holds the createFragment connector delegate once it has been built, so that it is
		/// created a single time.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
		/// <summary>
		/// Ties the Java class name to this managed type. Every method id used by this class is
		/// looked up and cached through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportActivity", typeof (BaseNfcPassportActivity));
#pragma warning disable 0649
		/// <summary>
		/// Returning this class's own table makes the __id strings below resolve against
		/// BaseNfcPassportActivity, not against the base activity's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning restore 0649

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected BaseNfcPassportActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <java-name>EXTRACTED_FIELDS_EXTRA</java-name>
		[global::Android.Runtime.Register ("EXTRACTED_FIELDS_EXTRA")]
		public const string ExtractedFieldsExtra = (string) "extractedFields";
		static Delegate cb_onNewIntent_Landroid_content_Intent_;
		/// <java-name>PACKAGE_SCHEME</java-name>
		[global::Android.Runtime.Register ("PACKAGE_SCHEME")]
		public const string PackageScheme = (string) "package";
		/// <java-name>RESULT_LICENSE_INVALID</java-name>
		[global::Android.Runtime.Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 501;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/constructor[@name='BaseNfcPassportActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseNfcPassportActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, this construction comes from the runtime
			// wrapping an existing instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// counterpart. The handle must be set before FinishCreateInstance runs the Java
			// constructor, so that the constructor acts on the object this peer owns.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in CreateFragment's Register attribute. The runtime calls it when it
		/// registers Java native methods for a managed subclass. The delegate is built on first use
		/// and then reused.
		/// </summary>
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to createFragment. It finds the managed peer and wraps the
		/// Java Map without taking ownership, because the caller still owns both references. It
		/// then calls the managed override and returns a new local reference to the fragment's Java
		/// object.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configuration)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> configuration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_configuration, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFragment (configuration));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> configuration);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='finishWithResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.nfc.entity.NfcPassportScanningResult']]"
		[global::Android.Runtime.Register ("finishWithResult", "(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)V", "")]
		public unsafe void FinishWithResult (global::IO.Lorvovo.Sdk.UI.View.Nfc.Entity.NfcPassportScanningResult passportNfcData)
		{
			// The "name.signature" key lets JniPeerMembers look up the Java method id once and
			// cache it.
			const string __id = "finishWithResult.(Lio/lorvovo/sdk/ui/view/nfc/entity/NfcPassportScanningResult;)V";
			try {
				// Buffer for the single JNI argument. A null result is passed as a zero handle,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((passportNfcData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passportNfcData).Handle);
				// The call is nonvirtual, so this class's Java implementation runs even if a Java
				// subclass overrides finishWithResult.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps passportNfcData reachable until the JNI call returns, so its handle cannot
				// be released by garbage collection while the call is still running.
				GC.KeepAlive (passportNfcData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='mrzProcessed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mrzProcessed", "()V", "")]
		public unsafe void MrzProcessed ()
		{
			// Takes no arguments, so null is passed instead of an argument buffer. The method is
			// called nonvirtually on this class's Java implementation.
			const string __id = "mrzProcessed.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='onCancelScanning' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanning", "()V", "")]
		public unsafe void OnCancelScanning ()
		{
			// Same nonvirtual, argument-free pattern as MrzProcessed, calling Java
			// onCancelScanning.
			const string __id = "onCancelScanning.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='onCancelScanningLicenseInvalid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelScanningLicenseInvalid", "()V", "")]
		public unsafe void OnCancelScanningLicenseInvalid ()
		{
			// Calls Java onCancelScanningLicenseInvalid nonvirtually with no arguments.
			const string __id = "onCancelScanningLicenseInvalid.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onNewIntent. It lets a managed subclass's OnNewIntent override receive
		/// calls that Java makes.
		/// </summary>
		static Delegate GetOnNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onNewIntent_Landroid_content_Intent_ == null)
				cb_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewIntent_Landroid_content_Intent_);
			return cb_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Resolves the activity and the intent without taking over either reference. It then makes
		/// a virtual call, so the most derived managed override runs.
		/// </summary>
		static void n_OnNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportActivity __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnNewIntent (intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='onNewIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onNewIntent", "(Landroid/content/Intent;)V", "GetOnNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnNewIntent (global::Android.Content.Intent intent)
		{
			// Unlike the calls above, this uses InvokeVirtualVoidMethod. JniPeerMembers compares
			// the runtime type with the declaring type to choose the dispatch. As a result,
			// base.OnNewIntent called from a managed override reaches the Java implementation
			// instead of looping back.
			const string __id = "onNewIntent.(Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps intent alive until Java has finished with its handle.
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls Java requestCameraPermission nonvirtually with no arguments.
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper used when a Java object of the abstract activity type must be exposed
	/// without a managed subclass. It is registered under the same Java name.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportActivity", DoNotGenerateAcw=true)]
	internal class BaseNfcPassportActivityInvoker : BaseNfcPassportActivity {
		/// <summary>
		/// Separate table keyed to the invoker type, so that its lookups report the invoker as the
		/// managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportActivity", typeof (BaseNfcPassportActivityInvoker));
#pragma warning disable 0649
		/// <summary>
		/// Exposes the invoker's own table to the runtime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning restore 0649

		/// <summary>
		/// Reports the invoker type as the threshold type for dispatch decisions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only path to an invoker: it always wraps an existing Java object and never creates one.
		/// </summary>
		public BaseNfcPassportActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportActivity']/method[@name='createFragment' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.io.Serializable&gt;']]"
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> configuration)
		{
			// Calls Java's createFragment for an object whose managed type has no implementation
			// of its own.
			const string __id = "createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment;";
			// Converts the dictionary into a local JNI reference to a java.util.Map. That
			// reference belongs to this method and is released in finally.
			var __p0 = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (configuration);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// createFragment is abstract on the Java side, so the call dispatches to whatever
				// implementation the Java object's class provides.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Map reference even if the call throws. Without this, local
				// references would pile up for the rest of the native frame.
				JNIEnv.DeleteLocalRef (__p0);
				// Keeps configuration reachable until the call has finished.
				GC.KeepAlive (configuration);
			}
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	/// <summary>
	/// <para>Fragment for scanning MRZ, reading and extracting passport NFC data.</para>
	/// </summary>
	/// <java-name>io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment", DoNotGenerateAcw=true)]
	public abstract class BaseNfcPassportFragment : global::IO.Lorvovo.Sdk.UI.View.Base.BaseFragment, global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigable {
		/// <java-name>CUSTOM_CONFIGURATION</java-name>
		[global::Android.Runtime.Register ("CUSTOM_CONFIGURATION")]
		public const string CustomConfiguration = (string) "CUSTOM_CONFIGURATION";
		/// <summary>
		/// Binds the fragment's Java class to this type. All of the fragment's method ids resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment", typeof (BaseNfcPassportFragment));
#pragma warning disable 0649
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning restore 0649

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment, with ownership decided by transfer.
		/// </summary>
		protected BaseNfcPassportFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <java-name>PERMISSIONS_REQUEST_CAMERA</java-name>
		[global::Android.Runtime.Register ("PERMISSIONS_REQUEST_CAMERA")]
		public const int PermissionsRequestCamera = (int) 2726;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/constructor[@name='BaseNfcPassportFragment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseNfcPassportFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Same three-step creation as the activity: create the instance for the runtime type,
			// take ownership of its handle, then run the Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='checkCameraPermissionUseCase']"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase CheckCameraPermissionUseCase {
			// Calls the Java getter nonvirtually and wraps the returned local reference, taking
			// ownership of it.
			[Register ("getCheckCameraPermissionUseCase", "()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;", "")] get {
				const string __id = "getCheckCameraPermissionUseCase.()Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Interactor.CheckCameraPermissionUseCase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Passes value's handle to the Java setter, or a zero handle for null. value is kept
			// alive until the call returns.
			[Register ("setCheckCameraPermissionUseCase", "(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V", "")] set {
				const string __id = "setCheckCameraPermissionUseCase.(Lio/lorvovo/sdk/ui/view/interactor/CheckCameraPermissionUseCase;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='configHelper']"
		protected unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportConfigHelper ConfigHelper {
			// Protected accessor. The getter wraps the Java getter's result.
			[Register ("getConfigHelper", "()Lio/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper;", "")] get {
				const string __id = "getConfigHelper.()Lio/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportConfigHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter for the config helper. Null clears it on the Java side by passing a zero
			// handle.
			[Register ("setConfigHelper", "(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper;)V", "")] set {
				const string __id = "setConfigHelper.(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportConfigHelper;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='mrzCameraPresenter']"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter MrzCameraPresenter {
			// Reads the camera presenter through the Java getter.
			[Register ("getMrzCameraPresenter", "()Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;", "")] get {
				const string __id = "getMrzCameraPresenter.()Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.MRZCameraPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sets the camera presenter, passing Java null for a null value.
			[Register ("setMrzCameraPresenter", "(Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;)V", "")] set {
				const string __id = "setMrzCameraPresenter.(Lio/lorvovo/sdk/ui/view/mrz/MRZCameraPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='mrzScanner']"
		public unsafe global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner MrzScanner {
			// The JNI signature returns a class, but the C# property is typed as the IMRZScanner
			// interface. GetObject resolves the wrapper for that interface.
			[Register ("getMrzScanner", "()Lio/lorvovo/sdk/mrzscanner/MRZScanner;", "")] get {
				const string __id = "getMrzScanner.()Lio/lorvovo/sdk/mrzscanner/MRZScanner;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's JNI signature takes the same class type as the getter returns.
			[Register ("setMrzScanner", "(Lio/lorvovo/sdk/mrzscanner/MRZScanner;)V", "")] set {
				const string __id = "setMrzScanner.(Lio/lorvovo/sdk/mrzscanner/MRZScanner;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getNavigator connector.
		/// </summary>
		static Delegate cb_getNavigator;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Navigator getter. It lets Java's getNavigator reach a managed
		/// override of the property.
		/// </summary>
		static Delegate GetGetNavigatorHandler ()
		{
			if (cb_getNavigator == null)
				cb_getNavigator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNavigator);
			return cb_getNavigator;
		}

		/// <summary>
		/// Resolves the fragment peer, reads the virtual Navigator property and returns a new local
		/// reference for Java to use.
		/// </summary>
		static IntPtr n_GetNavigator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.BaseNfcPassportFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Navigator);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='navigator']"
		public virtual unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Navigator has no setter here. The getter is virtual so that subclasses can supply
			// their own navigator.
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "GetGetNavigatorHandler")] get {
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				try {
					// Virtual dispatch picks a managed override or the Java getter, depending on
					// the runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/field[@name='nfcPassportPresenter']"
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter NfcPassportPresenter {
			// Reads the NFC presenter from Java nonvirtually.
			[Register ("getNfcPassportPresenter", "()Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter;", "")] get {
				const string __id = "getNfcPassportPresenter.()Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportPresenter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Sets the NFC presenter, keeping value alive for the length of the call.
			[Register ("setNfcPassportPresenter", "(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter;)V", "")] set {
				const string __id = "setNfcPassportPresenter.(Lio/lorvovo/sdk/ui/view/nfc/NfcPassportPresenter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/method[@name='mrzProcessed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("mrzProcessed", "()V", "")]
		public unsafe void MrzProcessed ()
		{
			// Calls the fragment's Java mrzProcessed nonvirtually. This is separate from the
			// activity method of the same name.
			const string __id = "mrzProcessed.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onBackPressed", "()Z", "")]
		public unsafe bool OnBackPressed ()
		{
			// Returns Java onBackPressed's boolean result unchanged.
			const string __id = "onBackPressed.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/method[@name='processNfcTag' and count(parameter)=1 and parameter[1][@type='android.nfc.Tag']]"
		[global::Android.Runtime.Register ("processNfcTag", "(Landroid/nfc/Tag;)V", "")]
		public unsafe void ProcessNfcTag (global::Android.Nfc.Tag tag)
		{
			// Passes an Android NFC Tag to Java processNfcTag. A null tag becomes a zero handle.
			const string __id = "processNfcTag.(Landroid/nfc/Tag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((tag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps tag reachable until the Java call has used its handle.
				GC.KeepAlive (tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='BaseNfcPassportFragment']/method[@name='requestCameraPermission' and count(parameter)=0]"
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			// Calls Java requestCameraPermission on the fragment with no arguments.
			const string __id = "requestCameraPermission.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete wrapper for Java fragments of the abstract type. It carries only runtime plumbing
	/// because it has no abstract members to implement.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment", DoNotGenerateAcw=true)]
	internal class BaseNfcPassportFragmentInvoker : BaseNfcPassportFragment {
		/// <summary>
		/// Table keyed to the invoker type for the fragment's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/BaseNfcPassportFragment", typeof (BaseNfcPassportFragmentInvoker));
#pragma warning disable 0649
		/// <summary>
		/// Hands the invoker's table to the runtime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning restore 0649

		/// <summary>
		/// Reports the invoker as the threshold type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment. It never creates one.
		/// </summary>
		public BaseNfcPassportFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	/// <summary>
	/// <para>Interface which defines methods for "view - presenter" communication in NFC context</para>
	/// </summary>
	/// <java-name>io/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener</java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener", DoNotGenerateAcw=true)]
	internal class INfcPassportViewListenerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener {
		/// <summary>
		/// Table keyed to the Java listener interface. Its class handle is used only to check the
		/// type of incoming objects.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$Listener", typeof (INfcPassportViewListenerInvoker));

		/// <summary>
		/// Global reference to the Java class of the wrapped object, not of the interface. Method
		/// ids are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle for the interface's Java class. Validate tests incoming objects against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0649
		/// <summary>
		/// Exposes the listener invoker's table to the runtime.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
#pragma warning restore 0649

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java listener handle through the runtime's object
		/// lookup.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor's base initializer, so a handle whose Java object does not
		/// implement the listener throws InvalidCastException before any wrapper is built. The
		/// message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.nfc.INfcPassportView.Listener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once and zeroes it, so that a second Dispose does
		/// not delete it again. It then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first. The class of the now-owned handle is fetched as a local reference,
		/// promoted to a global one that lives as long as the wrapper, and the local reference is
		/// deleted.
		/// </summary>
		public INfcPassportViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the backPressed connector.
		/// </summary>
		static Delegate cb_backPressed;
#pragma warning disable 0169
		/// <summary>
		/// Connector that lets Java calls to backPressed reach a managed implementation of the
		/// listener.
		/// </summary>
		static Delegate GetBackPressedHandler ()
		{
			if (cb_backPressed == null)
				cb_backPressed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BackPressed);
			return cb_backPressed;
		}

		/// <summary>
		/// Resolves the listener from the Java handle without taking ownership, then calls its
		/// BackPressed.
		/// </summary>
		static void n_BackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackPressed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for backPressed. It is looked up on first use against this instance's
		/// class_ref and cached per instance.
		/// </summary>
		IntPtr id_backPressed;
		public void BackPressed ()
		{
			// The lookup happens only while the id is still zero, so later calls reuse it.
			if (id_backPressed == IntPtr.Zero)
				id_backPressed = JNIEnv.GetMethodID (class_ref, "backPressed", "()V");
			// Plain JNI call on the wrapped object, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_backPressed);
		}

		/// <summary>
		/// Cached delegate for the retryClicked connector.
		/// </summary>
		static Delegate cb_retryClicked;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Java calls to retryClicked, built once.
		/// </summary>
		static Delegate GetRetryClickedHandler ()
		{
			if (cb_retryClicked == null)
				cb_retryClicked = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetryClicked);
			return cb_retryClicked;
		}

		/// <summary>
		/// Finds the managed listener for the Java handle and calls RetryClicked on it.
		/// </summary>
		static void n_RetryClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.INfcPassportViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetryClicked ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache for the retryClicked method id. It is zero until first use.
		/// </summary>
		IntPtr id_retryClicked;
		public void RetryClicked ()
		{
			// Looks up retryClicked against the concrete class on the first call only.
			if (id_retryClicked == IntPtr.Zero)
				id_retryClicked = JNIEnv.GetMethodID (class_ref, "retryClicked", "()V");
			// Calls retryClicked on the wrapped Java object with no arguments.
			JNIEnv.CallVoidMethod (Handle, id_retryClicked);
		}

	}
}
