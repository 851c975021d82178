/*
 * Exposes a Java detector activity class to managed code as an abstract peer, so C# can subclass
 * it, call its Java methods and answer its abstract createFragment callback. Calls into Java go
 * through the shared _members table, which is keyed by "name.signature" strings. Java calls into a
 * managed override arrive through the cached n_CreateFragment delegate. The invoker class handles
 * Java instances that have no C# subclass by sending CreateFragment back to Java. Both types
 * register the same Java class name, so Java sees a single class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='BaseMultipleObjectsDetectorActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseMultipleObjectsDetectorActivity : global::IO.Lorvovo.Sdk.UI.View.Base.BaseActivity {
		[global::Android.Runtime.Register ("MULTIPLE_OBJECTS_DETECTOR_CUSTOM_CONFIGURATION")]
		public const string MultipleObjectsDetectorCustomConfiguration = (string) "MULTIPLE_OBJECTS_DETECTOR_CUSTOM_CONFIGURATION";

		/// <summary>
		/// Int constant mirrored from the Java class; as a C# const it is embedded in each caller
		/// at compile time, so a changed value needs callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("RESULT_LICENSE_INVALID")]
		public const int ResultLicenseInvalid = (int) 502;

		[global::Android.Runtime.Register ("SNAPPED_OBJECTS_EXTRA")]
		public const string SnappedObjectsExtra = (string) "SNAPPED_OBJECTS_EXTRA";


		/// <summary>
		/// Abstract hook Java calls to get the fragment; the connector named in the attribute,
		/// GetCreateFragment_Ljava_util_Map_Handler, is what routes that Java call to a C#
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public abstract BaseMultipleObjectsDetectorFragment CreateFragment (IDictionary<string, Java.IO.ISerializable> scannerConfiguration);

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of this Java class, resolved through
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class code this type's member table, so its lookups resolve against this Java
		/// class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the base object machinery which Java class and
		/// managed type this binding stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether the wrapper
		/// takes over the JNI reference it is given.
		/// </summary>
		protected BaseMultipleObjectsDetectorActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A handle that is already set means the Java object already exists, so nothing more is
		/// done. Otherwise the start/finish pair creates a Java object for the runtime type, so a
		/// C# subclass gets a matching Java instance.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseMultipleObjectsDetectorActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is bound between start and finish so that callbacks made while the Java
			// constructor runs can reach this managed object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache, filled on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_createFragment_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name through the Register attribute on CreateFragment, hence the
		/// unused-member warning suppression around it.
		/// </summary>
		static Delegate GetCreateFragment_Ljava_util_Map_Handler ()
		{
			if (cb_createFragment_Ljava_util_Map_ == null)
				cb_createFragment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateFragment_Ljava_util_Map_);
			return cb_createFragment_Ljava_util_Map_;
		}

		/// <summary>
		/// Java's createFragment on a C# subclass lands here. DoNotTransfer leaves both incoming
		/// references owned by Java. The fragment the override returns goes back to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_CreateFragment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scannerConfiguration)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseMultipleObjectsDetectorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (native_scannerConfiguration, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.CreateFragment (scannerConfiguration);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Not virtual in C#. The nonvirtual JNI call runs this class's Java body even on a Java
		/// subclass that overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("onCancelSnapping", "()V", "")]
		public unsafe void OnCancelSnapping ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onCancelSnapping.()V", this, null);
		}

		/// <summary>
		/// Same nonvirtual pattern as OnCancelSnapping, with no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onCancelSnappingLicenseInvalid", "()V", "")]
		public unsafe void OnCancelSnappingLicenseInvalid ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onCancelSnappingLicenseInvalid.()V", this, null);
		}

		/// <summary>
		/// Same nonvirtual pattern; a C# subclass cannot replace it.
		/// </summary>
		[global::Android.Runtime.Register ("requestCameraPermission", "()V", "")]
		public unsafe void RequestCameraPermission ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("requestCameraPermission.()V", this, null);
		}

		/// <summary>
		/// Member table for the Java class; it caches the class and method lookups named by the
		/// "name.signature" strings above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorActivity", typeof (BaseMultipleObjectsDetectorActivity));
	}
	
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorActivity", DoNotGenerateAcw=true)]
	internal partial class BaseMultipleObjectsDetectorActivityInvoker : BaseMultipleObjectsDetectorActivity {

		/// <summary>
		/// Its only constructor wraps an existing handle. The runtime builds an invoker around a
		/// Java object and never creates a fresh one from C#.
		/// </summary>
		public BaseMultipleObjectsDetectorActivityInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class as the base, but registered with the invoker type, so this instance
		/// resolves calls through its own table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorActivity", typeof (BaseMultipleObjectsDetectorActivityInvoker));

		/// <summary>
		/// Covers Java objects with no C# subclass. The call goes back to Java's createFragment and
		/// dispatches to that object's Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("createFragment", "(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment;", "GetCreateFragment_Ljava_util_Map_Handler")]
		public override unsafe global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.BaseMultipleObjectsDetectorFragment CreateFragment (global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> scannerConfiguration)
		{
			// Converts the dictionary into a local Java map reference, which this method owns and
			// must delete.
			var native_scannerConfiguration = global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.ToLocalJniHandle (scannerConfiguration);
			try {
				// One stack slot, matching the single Map parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scannerConfiguration);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createFragment.(Ljava/util/Map;)Lio/lorvovo/sdk/ui/view/multiple_objects/BaseMultipleObjectsDetectorFragment;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.BaseMultipleObjectsDetectorFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether or not the call threw. It frees the map reference, and KeepAlive
				// keeps the dictionary reachable until the call has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scannerConfiguration);
				GC.KeepAlive (scannerConfiguration);
			}
		}

	}
}
