/*
 * Wraps a Java scanner whose single operation, ExtractData, hands an IsoDep NFC connection, a
 * PassportNfcKey and a load callback to Java in one non-virtual call. The key is built first with
 * PassportNfcKey's constructor and then passed here together with a connection from Android's NFC
 * API. The method itself returns no value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Nfcscanner.Passport {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/nfcscanner/passport/PassportNfcScanner", DoNotGenerateAcw=true)]
	public sealed class PassportNfcScanner : global::Java.Lang.Object {

		/// <summary>
		/// Caches Java method IDs for this class under the '__id' strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/nfcscanner/passport/PassportNfcScanner", typeof (PassportNfcScanner));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java scanner reference without creating a new object.
		/// </summary>
		internal PassportNfcScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcScanner']/constructor[@name='PassportNfcScanner' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PassportNfcScanner () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so construction stops here.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Start creates the Java object, SetHandle takes ownership of its local reference, and
			// finish runs the ()V constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcScanner']/method[@name='extractData' and count(parameter)=3 and parameter[1][@type='android.nfc.tech.IsoDep'] and parameter[2][@type='io.lorvovo.sdk.nfcscanner.passport.PassportNfcKey'] and parameter[3][@type='io.lorvovo.nfcscanner.passport.PassportNfcLoadCallback']]"
		[Register ("extractData", "(Landroid/nfc/tech/IsoDep;Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcKey;Lio/lorvovo/nfcscanner/passport/PassportNfcLoadCallback;)V", "")]
		public unsafe void ExtractData (global::Android.Nfc.Tech.IsoDep? isoDep, global::IO.Lorvovo.Sdk.Nfcscanner.Passport.PassportNfcKey? passportNfcKey, global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback? callback)
		{
			// Key for the cached method ID; the JNI signature names the Java types of all three
			// parameters.
			const string __id = "extractData.(Landroid/nfc/tech/IsoDep;Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcKey;Lio/lorvovo/nfcscanner/passport/PassportNfcLoadCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// IsoDep and the callback interface are cast to Java.Lang.Object to reach Handle;
				// a callback object that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before any Java call.
				__args [0] = new JniArgumentValue ((isoDep == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isoDep).Handle);
				// PassportNfcKey already derives from Java.Lang.Object, so no cast is needed; a
				// null argument is sent as a null reference.
				__args [1] = new JniArgumentValue ((passportNfcKey == null) ? IntPtr.Zero : passportNfcKey.Handle);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Calls this class's extractData directly; a Java exception from it surfaces here
				// as a managed exception.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Only raw handles went into __args, so the three wrappers are kept reachable
				// until the Java call has returned.
				global::System.GC.KeepAlive (isoDep);
				global::System.GC.KeepAlive (passportNfcKey);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
