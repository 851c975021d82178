/*
 * Exposes the constants of a Java enum as C# static properties and wraps the enum's static valueOf
 * and values calls. Every constant getter, ValueOf and Values goes through the shared _members
 * table, which is bound to the Java class by its JNI name. The Java static field or method is read
 * on each call, with no caching here. Each returned local reference is handed to a managed wrapper
 * that takes ownership of it. The only constructor is internal and wraps an existing handle, so
 * outside code gets instances only from these getters, ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Nfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.NfcScanStep']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep", DoNotGenerateAcw=true)]
	public sealed class NfcPassportViewNfcScanStep : global::Java.Lang.Enum {

		/// <summary>
		/// Binds this type to its Java class by JNI name. Every field read and method call below
		/// resolves against it, so the string must match the Java class exactly or lookups fail at
		/// runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep", typeof (NfcPassportViewNfcScanStep));

		[global::Android.Runtime.Register ("AUTH_ERROR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep AuthError {
			// The field key is the Java field name, a dot, then its JNI type signature.
			// TransferLocalRef gives the local reference from the field read to the wrapper, so it
			// is released instead of leaking.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (_members.StaticFields.GetObjectValue ("AUTH_ERROR.Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ERROR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep Error {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (_members.StaticFields.GetObjectValue ("ERROR.Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.NfcScanStep']/field[@name='LOADING_DATA']"
		[global::Android.Runtime.Register ("LOADING_DATA")]
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep LoadingData {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (_members.StaticFields.GetObjectValue ("LOADING_DATA.Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("MRZ")]
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep Mrz {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (_members.StaticFields.GetObjectValue ("MRZ.Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NFC_READY")]
		public static global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep NfcReady {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (_members.StaticFields.GetObjectValue ("NFC_READY.Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Handle to the same Java class that ThresholdClass returns, exposed for other code in
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object members at this class's member table rather than a
		/// generic one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Tells the runtime which Java class to resolve inherited virtual calls against; it is
			// the same handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an enum instance that already exists in Java; transfer says
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		internal NfcPassportViewNfcScanStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.NfcScanStep']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep ValueOf (string p0)
		{
			// Creates a local Java string reference for the name. The finally block deletes it
			// even when valueOf throws, as a Java enum valueOf does for a name that matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated argument slot; it lives only for this call, so no heap
				// allocation is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.nfc']/class[@name='INfcPassportView.NfcScanStep']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep[] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/nfc/INfcPassportView$NfcScanStep;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array and wraps each element as
				// this type; TransferLocalRef releases the array reference afterwards.
				return (global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Nfc.NfcPassportViewNfcScanStep));
			} finally {
			}
		}
	}
}
