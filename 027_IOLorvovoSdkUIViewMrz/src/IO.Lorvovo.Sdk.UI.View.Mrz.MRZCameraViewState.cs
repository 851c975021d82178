/*
 * Wraps the Java class IMRZCameraView$State, the State type nested in the camera view interface,
 * exposed in C# as MRZCameraViewState. Apart from peer plumbing it offers only construction. The
 * internal constructor wraps an existing Java reference, and the public one creates a Java
 * instance through the no-argument constructor.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='IMRZCameraView.State']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$State", DoNotGenerateAcw=true)]
	public sealed class MRZCameraViewState : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference without creating a new object.
		/// </summary>
		internal MRZCameraViewState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='IMRZCameraView.State']/constructor[@name='IMRZCameraView.State' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MRZCameraViewState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a peer is already attached after the base initializer has run.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the object and takes ownership of the local reference, then runs the Java
			// ()V constructor; null stands for the empty argument list.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table keyed by the nested Java name, including its $ separator.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/IMRZCameraView$State", typeof (MRZCameraViewState));
	}
}
