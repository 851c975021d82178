/*
 * Exposes an abstract Java fragment class to managed code: subclasses construct it through the
 * parameterless constructor, and GetSDKUIComponent asks the Java side for an object of a given
 * Java class. As in the activity wrapper, the static _members table owns class resolution and
 * method ID caching, and calls run the Java implementation declared on this class.
 * BaseFragmentInvoker is the concrete type used to wrap Java instances when no managed subclass
 * fits.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseFragment']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseFragment", DoNotGenerateAcw=true)]
	public abstract partial class BaseFragment : global::AndroidX.Fragment.App.Fragment {
		/// <summary>
		/// JNI handle of the Java fragment class, hiding the inherited Fragment class_ref.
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

		protected BaseFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseFragment']/constructor[@name='BaseFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java object is already attached to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a managed subclass gets its own Java counterpart
			// created.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseFragment", typeof (BaseFragment));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.base']/class[@name='BaseFragment']/method[@name='getSDKUIComponent' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"C"})]
		[Register ("getSDKUIComponent", "(Ljava/lang/Class;)Ljava/lang/Object;", "")]
		protected unsafe global::Java.Lang.Object GetSDKUIComponent (global::Java.Lang.Class componentType)
		{
			// The Java method is generic in C, which the JavaTypeParameters attribute records; the
			// C# result is the erased Java.Lang.Object, so callers must convert it to the expected
			// type themselves, for example with JavaCast.
			const string __id = "getSDKUIComponent.(Ljava/lang/Class;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null componentType is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((componentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) componentType).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by GetObject; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (componentType);
			}
		}
	}

	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/base/BaseFragment", DoNotGenerateAcw=true)]
	internal class BaseFragmentInvoker : BaseFragment {
		/// <summary>
		/// Wraps an existing Java object; transfer says who owns the reference.
		/// </summary>
		public BaseFragmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as BaseFragment's table, keyed to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/base/BaseFragment", typeof (BaseFragmentInvoker));
	}
}
