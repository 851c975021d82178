/*
 * Exposes a Java enum of card detection outcomes (success, failed detection, failed validation) to
 * .NET through JNI. Each static property reads its constant by the all-caps Java name, so the
 * names ValueOf accepts differ from the managed property names. ValueOf and Values forward to
 * Java's enum methods, and every member goes through the shared _members table keyed by
 * "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Hicscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']"
	[global::Android.Runtime.Register ("io/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus", DoNotGenerateAcw=true)]
	public sealed class HealthInsuranceCardDetectionStatus : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']/field[@name='FAILED_DETECTION']"
		[Register ("FAILED_DETECTION")]
		public static global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus FailedDetection {
			get {
				// Uses the Java name FAILED_DETECTION rather than the managed property name,
				// followed by the enum's JNI type signature.
				const string __id = "FAILED_DETECTION.Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				// Each access performs a fresh JNI field read and wraps the result, and the
				// wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']/field[@name='FAILED_VALIDATION']"
		[Register ("FAILED_VALIDATION")]
		public static global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus FailedValidation {
			get {
				const string __id = "FAILED_VALIDATION.Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus Success {
			get {
				const string __id = "SUCCESS.Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// One table for the whole class; every id string below is resolved against the Java class
		/// named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus", typeof (HealthInsuranceCardDetectionStatus));
		/// <summary>
		/// Raw JNI class handle, for use elsewhere in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class reads these members to learn the Java class and managed type of this
		/// binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java reference it already holds; transfer says whether the
		/// wrapper owns that reference.
		/// </summary>
		internal HealthInsuranceCardDetectionStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;", "")]
		public static unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus ValueOf (string p0)
		{
			// Local reference to a Java copy of p0; it is deleted in finally because the JNI call
			// may throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Names are matched exactly against the Java constants: ValueOf("SUCCESS") returns
				// the same constant as Success, but ValueOf("Success") matches nothing and Java
				// throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;", __args);
				// The wrapper adopts the returned enum reference, so only the argument string
				// needs deleting.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner.model']/class[@name='HealthInsuranceCardDetectionStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;", "")]
		public static unsafe global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus [] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/hicscanner/model/HealthInsuranceCardDetectionStatus;";
			// The call takes no arguments, hence null instead of an argument array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The result is a managed copy in Java declaration order; changing its elements leaves
			// the Java enum untouched.
			return (global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Hicscanner.Model.HealthInsuranceCardDetectionStatus));
		}
	}
}
