/*
 * Wraps the Java ExifInvalidFormatException as a managed exception: one constructor adopts an
 * existing Java object by handle, the other creates a new Java exception carrying a message string
 * and binds this managed object to it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInvalidFormatException']"
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifInvalidFormatException", DoNotGenerateAcw=true)]
	public class ExifInvalidFormatException : global::Java.Lang.Exception {

		/// <summary>
		/// Peer members that resolve the Java exception class and drive construction through
		/// InstanceMethods; class_ref and ThresholdClass both read the class handle from them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifInvalidFormatException", typeof (ExifInvalidFormatException));
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception; transfer decides whether the passed reference is taken
		/// over.
		/// </summary>
		protected ExifInvalidFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifInvalidFormatException']/constructor[@name='ExifInvalidFormatException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExifInvalidFormatException (string meg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so this normally continues; if a handle is already
			// present, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a JNI local string reference, deleted in the finally block even
			// when construction throws.
			var native_meg = JNIEnv.NewString (meg);
			try {
				const string __id = "(Ljava/lang/String;)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_meg);
				// The runtime type, not the declared one, is passed, so a managed subclass is
				// created as itself; the handle is attached between start and finish so the object
				// is bound before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_meg);
			}
		}

	}
}
