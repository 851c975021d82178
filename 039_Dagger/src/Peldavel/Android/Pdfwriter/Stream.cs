/*
 * Managed binding for the Java class peldavel/android/pdfwriter/Stream, a subclass of
 * EnclosedContent; one static peer-members table supplies its JNI class handle and managed type,
 * and the constructors either wrap an existing Java reference or create a new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Peldavel.Android.Pdfwriter
{

	// Metadata.xml XPath class reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='Stream']"
	[global::Android.Runtime.RegisterAttribute("peldavel/android/pdfwriter/Stream", DoNotGenerateAcw = true)]
	public class Stream : EnclosedContent
	{


		internal new static nint class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override nint ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		protected Stream(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers("peldavel/android/pdfwriter/Stream", typeof(Stream));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='Stream']/constructor[@name='Stream' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public unsafe Stream() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java activated this peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object for the runtime type, SetHandle takes over the local
			// reference, then finish runs the no-argument Java constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

	}
}
