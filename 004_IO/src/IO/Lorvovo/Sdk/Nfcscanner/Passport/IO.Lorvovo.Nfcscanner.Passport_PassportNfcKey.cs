/*
 * Wraps a Java key that holds a document code and two dates, the value
 * PassportNfcScanner.ExtractData takes. The constructor and Copy turn managed arguments into JNI
 * values, call Java, then free or keep alive what they handed over. Each getter calls a Java
 * accessor non-virtually and wraps the local reference it returns. BirthDate, DocumentCode and
 * ExpiryDate call the getX methods, while Component1 to Component3 call the componentN methods
 * with matching return types. No value is held on the .NET side, so every read crosses into Java
 * again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Nfcscanner.Passport {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/nfcscanner/passport/PassportNfcKey", DoNotGenerateAcw=true)]
	public sealed class PassportNfcKey : global::Java.Lang.Object {

		/// <summary>
		/// Caches Java method IDs under the '__id' strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/nfcscanner/passport/PassportNfcKey", typeof (PassportNfcKey));

		/// <summary>
		/// JNI class handle for the Java PassportNfcKey class, read from _members.
		/// </summary>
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
		/// Wraps an existing Java reference, for example one returned by Copy through GetObject.
		/// </summary>
		internal PassportNfcKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/constructor[@name='PassportNfcKey' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)V", "")]
		public unsafe PassportNfcKey (string? documentCode, global::Java.Util.Date? birthDate, global::Java.Util.Date? expiryDate) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates a Java string as a local reference; a null documentCode yields a zero
			// handle, which Java sees as null.
			IntPtr native_documentCode = JNIEnv.NewString (documentCode);
			try {
				// Three argument slots on the stack, in signature order: String, Date, Date.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_documentCode);
				// A null date becomes a null Java reference; otherwise only the raw handle is
				// passed, which is why finally keeps the wrapper alive.
				__args [1] = new JniArgumentValue ((birthDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDate).Handle);
				__args [2] = new JniArgumentValue ((expiryDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDate).Handle);
				// Start yields the new object's local reference, SetHandle takes ownership, and
				// finish runs the three-argument Java constructor with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
			} finally {
				// Runs on success and on exception: it frees the temporary string's local
				// reference, and KeepAlive keeps the Date wrappers, and so their handles, from
				// being collected before the Java call has used them.
				JNIEnv.DeleteLocalRef (native_documentCode);
				global::System.GC.KeepAlive (birthDate);
				global::System.GC.KeepAlive (expiryDate);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='getBirthDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? BirthDate {
			[Register ("getBirthDate", "()Ljava/util/Date;", "")]
			get {
				// The 'name.signature' key under which _members looks up and caches the Java
				// method ID on the first call.
				const string __id = "getBirthDate.()Ljava/util/Date;";
			try {
				// The non-virtual call goes straight to this class's getBirthDate; GetObject turns
				// the returned local reference into a Date wrapper, or null for a null result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='getDocumentCode' and count(parameter)=0]"
		public unsafe string? DocumentCode {
			[Register ("getDocumentCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDocumentCode.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, under TransferLocalRef,
				// frees the local reference; a null result stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='getExpiryDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date? ExpiryDate {
			[Register ("getExpiryDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getExpiryDate.()Ljava/util/Date;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls component1, which has the same Java signature as getDocumentCode.
			const string __id = "component1.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component2 ()
		{
			// Calls component2, which returns a Date like getBirthDate.
			const string __id = "component2.()Ljava/util/Date;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component3 ()
		{
			// Calls component3, which returns a Date like getExpiryDate.
			const string __id = "component3.()Ljava/util/Date;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.nfcscanner.passport']/class[@name='PassportNfcKey']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcKey;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Nfcscanner.Passport.PassportNfcKey? Copy (string? documentCode, global::Java.Util.Date? birthDate, global::Java.Util.Date? expiryDate)
		{
			// Java copy takes all three values explicitly; the argument marshalling matches the
			// constructor step for step.
			const string __id = "copy.(Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)Lio/lorvovo/sdk/nfcscanner/passport/PassportNfcKey;";
			// Local string reference, freed in finally whether or not the call throws.
			IntPtr native_documentCode = JNIEnv.NewString (documentCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_documentCode);
				__args [1] = new JniArgumentValue ((birthDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) birthDate).Handle);
				__args [2] = new JniArgumentValue ((expiryDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) expiryDate).Handle);
				// Wraps the returned reference as a PassportNfcKey; a null result gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Nfcscanner.Passport.PassportNfcKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary string and keeps the Date wrappers alive until the Java call
				// has returned.
				JNIEnv.DeleteLocalRef (native_documentCode);
				global::System.GC.KeepAlive (birthDate);
				global::System.GC.KeepAlive (expiryDate);
			}
		}
	}
}
