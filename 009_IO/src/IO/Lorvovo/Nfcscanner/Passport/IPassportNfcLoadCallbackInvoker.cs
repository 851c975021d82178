/*
 * Lets managed code call a Java object that implements the passport load callback interface, and
 * routes Java calls on that interface into managed implementations. In the managed-to-Java
 * direction, OnError and OnSuccess resolve their method ID once on the object's own runtime class
 * and then call it through JNI. In the Java-to-managed direction, the static n_ methods find the
 * managed implementation behind the Java receiver, wrap the argument, and call the matching
 * interface method. The Get...Handler methods create and cache one delegate for each of these. The
 * per-instance class_ref is a global reference owned by the invoker and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/interface[@name='PassportNfcLoadCallback']"
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/nfcscanner/passport/PassportNfcLoadCallback", DoNotGenerateAcw = true)]
	internal class IPassportNfcLoadCallbackInvoker : global::Java.Lang.Object, IPassportNfcLoadCallback {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than to the
		/// interface. The method IDs below are resolved on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a handle, letting the runtime pick an existing wrapper or
		/// create one.
		/// </summary>
		public static IPassportNfcLoadCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPassportNfcLoadCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object does not implement the Java interface, before the base
			// constructor binds it. The error message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle,java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.nfcscanner.passport.PassportNfcLoadCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference only if one is held, then zeroes it, so a second
			// Dispose does not free it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPassportNfcLoadCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current JNI
			// frame. Promoting it to a global reference lets later OnError and OnSuccess calls use
			// it, and the local reference is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID cache for onError. IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_;
		/// <summary>
		/// Created lazily on first use and then shared by every instance.
		/// </summary>
		static Delegate? cb_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_;
#pragma warning disable 0169
		static Delegate GetOnError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_Handler ()
		{
			if (cb_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_ == null)
				cb_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_);
			return cb_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_;
		}

		static void n_OnError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nfcLoadErrorType)
		{
			// Finds the managed implementation behind the Java receiver without taking ownership
			// of the reference Java passed in.
			global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcLoadErrorType? nfcLoadErrorType = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcLoadErrorType> (native_nfcLoadErrorType, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (nfcLoadErrorType!);
		}
#pragma warning restore 0169

		public unsafe void OnError (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcLoadErrorType nfcLoadErrorType)
		{
			// Resolved on the first call and reused afterwards. The signature must match the Java
			// onError declaration exactly, or the lookup fails.
			if (id_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_ == IntPtr.Zero)
				id_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lio/lorvovo/nfcscanner/passport/PassportNfcLoadErrorType;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error type reaches Java as a null reference.
			__args [0] = new JValue ((nfcLoadErrorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nfcLoadErrorType).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lio_lorvovo_nfcscanner_passport_PassportNfcLoadErrorType_, __args);
		}

		IntPtr id_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_;
		static Delegate? cb_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_Handler ()
		{
			if (cb_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_ == null)
				cb_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_);
			return cb_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_;
		}

		static void n_OnSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.IPassportNfcLoadCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as the error path: the data object is wrapped without taking ownership,
			// so the reference stays Java's.
			global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData? data = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData> (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (data!);
		}
#pragma warning restore 0169

		public unsafe void OnSuccess (global::IO.Lorvovo.Nfcscanner.Passport.PassportNfcData data)
		{
			// Lazy per-instance lookup of onSuccess on the object's runtime class, just like
			// onError.
			if (id_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_ == IntPtr.Zero)
				id_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/lorvovo/nfcscanner/passport/PassportNfcData;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((data == null) ? IntPtr.Zero : data.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_lorvovo_nfcscanner_passport_PassportNfcData_, __args);
		}

		/// <summary>
		/// Holds the interface's Java class, which Validate checks each handle against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/nfcscanner/passport/PassportNfcLoadCallback", typeof (IPassportNfcLoadCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's actual class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
