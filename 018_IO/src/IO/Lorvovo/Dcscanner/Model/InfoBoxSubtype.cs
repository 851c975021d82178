/*
 * Wraps a Java enum of info box subtypes as the sealed peer DCInfoBoxSubtype, with one static
 * property per Java constant. The properties, ValueOf and Values all reach the Java class through
 * the shared _members table, and each reference they receive is turned into a managed peer by
 * Java.Lang.Object.GetObject. The type keeps no cached constants, so every access is a fresh JNI
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxSubtype']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCInfoBoxSubtype", DoNotGenerateAcw=true)]
	public sealed class DCInfoBoxSubtype : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup table for this enum's Java class; every property and method below resolves its
		/// field or method id through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCInfoBoxSubtype", typeof (DCInfoBoxSubtype));

		/// <summary>
		/// Handle of this enum's Java class reference, hiding the inherited class_ref of the base
		/// enum wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// Java.Lang.Object base machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a reference that already exists on the Java side; no public constructor exists,
		/// and Java enum constants cannot be created from outside their class.
		/// </summary>
		internal DCInfoBoxSubtype (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("DCBoxAccident")]
		public static DCInfoBoxSubtype DCBoxAccident {
			get {
				// Here the managed property and the Java constant share the name DCBoxAccident, so
				// the id, the Register attribute and ValueOf all use the same spelling.
				const string __id = "DCBoxAccident.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxAssignedToAccidentInsuranceDoctor")]
		public static DCInfoBoxSubtype DCBoxAssignedToAccidentInsuranceDoctor {
			get {
				// The descriptor after the dot names the field's type; a typo in either part is
				// not caught at compile time and only surfaces when the property is first read.
				const string __id = "DCBoxAssignedToAccidentInsuranceDoctor.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxFinalCertificate")]
		public static DCInfoBoxSubtype DCBoxFinalCertificate {
			get {
				const string __id = "DCBoxFinalCertificate.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxInitialCertificate")]
		public static DCInfoBoxSubtype DCBoxInitialCertificate {
			get {
				const string __id = "DCBoxInitialCertificate.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxInsuredPayCase")]
		public static DCInfoBoxSubtype DCBoxInsuredPayCase {
			get {
				const string __id = "DCBoxInsuredPayCase.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxPatientInfo")]
		public static DCInfoBoxSubtype DCBoxPatientInfo {
			get {
				const string __id = "DCBoxPatientInfo.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxRenewedCertificate")]
		public static DCInfoBoxSubtype DCBoxRenewedCertificate {
			get {
				const string __id = "DCBoxRenewedCertificate.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxRequiresCare")]
		public static DCInfoBoxSubtype DCBoxRequiresCare {
			get {
				const string __id = "DCBoxRequiresCare.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxUnknown")]
		public static DCInfoBoxSubtype DCBoxUnknown {
			get {
				// DCBoxUnknown is read like any other constant; nothing in this type maps
				// unmatched names or failed lookups to it.
				const string __id = "DCBoxUnknown.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCBoxWorkAccident")]
		public static DCInfoBoxSubtype DCBoxWorkAccident {
			get {
				const string __id = "DCBoxWorkAccident.Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxSubtype']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype ValueOf (string p0)
		{
			// Converts the managed name to a Java string local reference;
			// ValueOf("DCBoxPatientInfo") returns the peer for DCBoxPatientInfo, and a name with
			// no constant raises a Java exception instead of yielding DCBoxUnknown.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Stack-allocated argument block holding the one string handle; it is valid only
				// during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so the local reference does not leak when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxSubtype']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype[] Values ()
		{
			// values() yields the Java constants in declaration order; GetArray copies them into a
			// new managed array, so changing that array does not change the Java enum.
			return (global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DCInfoBoxSubtype;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxSubtype));
		}

	}
}
