/*
 * Wraps an abstract Java activity class so managed code can construct it, subclass it, read or
 * replace its navigator, add fragments and open permission settings. Every member goes through the
 * single static _members table, which resolves the Java class and caches method IDs keyed by the
 * name-plus-signature strings passed in each call. Calls use the nonvirtual invoke path, so they
 * run the implementation declared on this Java class even if a Java subclass overrides the method.
 * BaseActivityInvoker is the concrete type the runtime can instantiate when it must wrap a Java
 * object of this abstract class and no closer managed type matches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; the new modifier hides the
		/// AppCompatActivity version so code in this assembly gets this class rather than the base
		/// one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for, which lets it tell this type apart from managed subclasses of
		/// it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected BaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/constructor[@name='BaseActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, as when Java created the
			// object and the runtime is building its managed peer; creating a second Java instance
			// here would leave the peer with two.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(BaseActivity) lets a managed subclass
			// get its own Java counterpart created, so its overrides can be reached from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle must be set before FinishCreateInstance, which runs the Java constructor
			// on the object this peer now owns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseActivity", typeof (BaseActivity));

		public unsafe global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator Navigator {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='getNavigator' and count(parameter)=0]"
			[Register ("getNavigator", "()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;", "")]
			get {
				// The id is method name plus JNI signature and must match the Java declaration
				// exactly, or the method lookup fails when the getter first runs.
				const string __id = "getNavigator.()Lio/lorvovo/sdk/ui/utils/navigator/Navigator;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take over and release the returned local
					// reference; a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.Utils.Navigator.INavigator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='setNavigator' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.utils.navigator.Navigator']]"
			[Register ("setNavigator", "(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;)V", "")]
			set {
				const string __id = "setNavigator.(Lio/lorvovo/sdk/ui/utils/navigator/Navigator;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a null Java reference; any other value must derive from
					// Java.Lang.Object, since the cast throws for an INavigator implemented purely
					// in managed code.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the value's wrapper reachable until the Java call returns,
					// so its handle cannot be released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='addFragment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='androidx.fragment.app.Fragment'] and parameter[3][@type='java.lang.String']]"
		[Register ("addFragment", "(ILandroidx/fragment/app/Fragment;Ljava/lang/String;)V", "")]
		protected unsafe void AddFragment (int containerViewId, global::AndroidX.Fragment.App.Fragment fragment, string tag)
		{
			// The tag is copied into a new Java string local reference, which the finally block
			// deletes so repeated calls do not fill the JNI local reference table.
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (containerViewId);
				// A null fragment is sent as a null Java reference rather than rejected here.
				__args [1] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [2] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addFragment.(ILandroidx/fragment/app/Fragment;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::System.GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseActivity']/method[@name='openPermissionSettings' and count(parameter)=0]"
		[Register ("openPermissionSettings", "()V", "")]
		public unsafe void OpenPermissionSettings ()
		{
			// The Java method takes no arguments, so no argument buffer is allocated and null is
			// passed.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("openPermissionSettings.()V", this, null);
		}
	}

	/// <summary>
	/// Concrete subclass that only wraps existing Java objects; it has no constructor that creates
	/// a Java instance.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseActivity", DoNotGenerateAcw=true)]
	internal class BaseActivityInvoker : BaseActivity {
		public BaseActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Names the same Java class as BaseActivity's table but reports the invoker as
		/// ManagedPeerType, so method lookups resolve identically while the runtime sees the
		/// correct managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseActivity", typeof (BaseActivityInvoker));
	}
}
