/*
 * Wraps a Java fragment class as a sealed .NET peer that derives from
 * InternalBarcodeCameraFragment and adds no members of its own. One shared JniPeerMembers table
 * supplies the class handle and managed type that the base binding code reads. The public
 * constructor creates the Java object only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

using IO.Lorvovo.Sdk;

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.scanbot.sdk.ui.view.barcode']/class[@name='BarcodeCameraFragment']"
	[Register ("io/scanbot/sdk/ui/view/barcode/BarcodeCameraFragment", DoNotGenerateAcw=true)]
	public sealed class BarcodeCameraFragment : global::IO.Lorvovo.Sdk.UI.View.Barcode.InternalBarcodeCameraFragment
	{
		/// <summary>
		/// There is one table per class, built from the JNI class name. It caches the Java class
		/// reference and method lookups for every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/scanbot/sdk/ui/view/barcode/BarcodeCameraFragment", typeof (BarcodeCameraFragment));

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
		/// The runtime uses this to wrap an existing Java instance; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal BarcodeCameraFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.scanbot.sdk.ui.view.barcode']/class[@name='BarcodeCameraFragment']/constructor[@name='BarcodeCameraFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BarcodeCameraFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second Java object is not
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference from StartCreateInstance, so the wrapper owns the
				// Java object before FinishCreateInstance runs its no-argument constructor.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
