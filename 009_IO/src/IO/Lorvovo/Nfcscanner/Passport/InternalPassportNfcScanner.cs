/*
 * Wraps a Java scanner object built from an Android IsoDep tag and three strings: passport number,
 * birth date and expiry date. The constructor copies the strings to Java, creates and binds the
 * Java instance, and frees the string references whatever happens. ExtractData hands the Java
 * object a callback implementing the passport load callback interface. Clean calls the Java clean
 * method. Both are non-virtual calls on this instance, looked up through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='InternalPassportNfcScanner']"
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/nfcscanner/passport/InternalPassportNfcScanner", DoNotGenerateAcw=true)]
	public sealed class InternalPassportNfcScanner : global::Java.Lang.Object
	{
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='InternalPassportNfcScanner']/constructor[@name='InternalPassportNfcScanner' and count(parameter)=4 and parameter[1][@type='android.nfc.tech.IsoDep'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/nfc/tech/IsoDep;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe InternalPassportNfcScanner (global::Android.Nfc.Tech.IsoDep? isoDepTag, string passportNumber, string birthdate, string expiryDate)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already attached, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference here. The finally block below deletes all
			// three, even when creating the instance fails.
			var native_passportNumber = JNIEnv.NewString (passportNumber);
			var native_birthdate = JNIEnv.NewString (birthdate);
			var native_expiryDate = JNIEnv.NewString (expiryDate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null tag is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((isoDepTag == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isoDepTag).Handle);
				__args [1] = new JniArgumentValue (native_passportNumber);
				__args [2] = new JniArgumentValue (native_birthdate);
				__args [3] = new JniArgumentValue (native_expiryDate);
				// Allocate, bind the local reference to this wrapper, then run the four-argument
				// Java constructor. FinishCreateInstance relies on the handle set just before it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/nfc/tech/IsoDep;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/nfc/tech/IsoDep;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_passportNumber);
				JNIEnv.DeleteLocalRef (native_birthdate);
				JNIEnv.DeleteLocalRef (native_expiryDate);
				// Only the tag needs keeping alive, because the strings were already turned into
				// Java references of their own.
				GC.KeepAlive (isoDepTag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='InternalPassportNfcScanner']/method[@name='clean' and count(parameter)=0]"
		[Register ("clean", "()V", "")]
		public unsafe void Clean ()
		{
			const string __id = "clean.()V";
			// Calls the Java clean method with no arguments, passing null where other calls pass
			// an argument buffer.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='InternalPassportNfcScanner']/method[@name='extractData' and count(parameter)=1 and parameter[1][@type='io.lorvovo.nfcscanner.passport.PassportNfcLoadCallback']]"
		[Register ("extractData", "(Lio/lorvovo/nfcscanner/passport/PassportNfcLoadCallback;)V", "")]
		public unsafe void ExtractData (global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback nfcLoadCallback)
		{
			const string __id = "extractData.(Lio/lorvovo/nfcscanner/passport/PassportNfcLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the callback to derive from Java.Lang.Object, so any other
				// implementation throws InvalidCastException here. A null callback reaches Java as
				// null.
				__args [0] = new JniArgumentValue ((nfcLoadCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcLoadCallback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper reachable until the call returns. Whether Java keeps
				// a reference afterwards is decided on the Java side.
				GC.KeepAlive (nfcLoadCallback);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/nfcscanner/passport/InternalPassportNfcScanner", typeof (InternalPassportNfcScanner));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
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
		/// Wraps an existing Java scanner instance. The transfer value decides ownership of
		/// javaReference.
		/// </summary>
		internal InternalPassportNfcScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
