/*
 * Exposes a Java Dictionary class to C# as a managed peer built on EnclosedContent, with every JNI
 * lookup going through one static members table. The public constructor creates a new Java object
 * through JNI, and the protected one wraps an existing reference.
 */
using System;
using Android.Runtime;

namespace Peldavel.Android.Pdfwriter {

	[global::Android.Runtime.Register ("peldavel/android/pdfwriter/Dictionary", DoNotGenerateAcw=true)]
	public class Dictionary : global::Peldavel.Android.Pdfwriter.EnclosedContent {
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

		protected Dictionary (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("peldavel/android/pdfwriter/Dictionary", typeof (Dictionary));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Dictionary () : base ((IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so a second instance
			// is not created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the JNI local reference over to this peer.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes the no-argument "()V" construction that was started above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
