/*
 * Wraps the Java class io.lorvovo.sdk.ui.view.mrz.MrzScanningSession, which is created with no
 * arguments and can then be fed recognition results. An instance is one of the three arguments to
 * the MRZCameraPresenter constructor. PushNewMrzScanningResult forwards an MRZRecognitionResult to
 * the Java method of the same name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Mrz {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MrzScanningSession']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/MrzScanningSession", DoNotGenerateAcw=true)]
	public sealed class MrzScanningSession : global::Java.Lang.Object {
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
		internal MrzScanningSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MrzScanningSession']/constructor[@name='MrzScanningSession' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MrzScanningSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the Java instance with its no-argument constructor in the order start,
			// SetHandle, finish. Creation is skipped if a handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mrz']/class[@name='MrzScanningSession']/method[@name='pushNewMrzScanningResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.mrzscanner.model.MRZRecognitionResult']]"
		[Register ("pushNewMrzScanningResult", "(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", "")]
		public unsafe void PushNewMrzScanningResult (global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult mrzScanningResult)
		{
			// Makes a nonvirtual call to pushNewMrzScanningResult. A null result is passed as Java
			// null, and KeepAlive in finally keeps the wrapper valid until Java returns. What the
			// session does with the result is decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mrzScanningResult == null ? IntPtr.Zero : ((global::Java.Lang.Object) mrzScanningResult).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("pushNewMrzScanningResult.(Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (mrzScanningResult);
			}
		}

		/// <summary>
		/// Member table for this class; method IDs are looked up through it on the first call and
		/// reused afterwards.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/MrzScanningSession", typeof (MrzScanningSession));
	}
}
