/*
 * Exposes a Java enum as a managed class. Each static property reads the Java enum constant of the
 * same name, ValueOf looks a constant up by name, and Values returns the whole set. Every access
 * is a JNI call through the shared _members cache. Its keys pair a member name with a JNI
 * signature or type descriptor, so a constant that is renamed or removed on the Java side fails at
 * run time, not at build time. Results come back as managed wrappers around the Java constant
 * objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner.Passport
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']"
	[global::Android.Runtime.RegisterAttribute("io/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName", DoNotGenerateAcw=true)]
	public sealed class NFCDatagroupDG1FieldName : global::Java.Lang.Enum
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;", "")]
		public static unsafe global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName ValueOf (string p0)
		{
			// The name becomes a Java string local reference, which the finally block frees
			// whether or not the lookup succeeds.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf accepts only an exact constant name. A name with no matching
				// constant makes Java throw, and that surfaces here as an exception rather than a
				// null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;", __args);
				// Ownership of the returned local reference passes to GetObject, which yields the
				// managed wrapper for that constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;", "")]
		public static unsafe global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName[] Values ()
		{
			// Java's values() returns a fresh array on each call.
			const string __id = "values.()[Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of wrappers, so changing the
			// result affects no later call.
			return (global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName));
		}

		/// <summary>
		/// Class reference and static member cache for the enum, shared by every property and
		/// method here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName", typeof (NFCDatagroupDG1FieldName));

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='CheckDigitComposite']"
		[Register ("CheckDigitComposite")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? CheckDigitComposite {
			// Reads the static field CheckDigitComposite. The text after the dot in the key is the
			// field's JNI type descriptor, so both the name and the type must match the Java enum.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("CheckDigitComposite.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='CheckDigitDateOfBirth']"
		[Register ("CheckDigitDateOfBirth")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? CheckDigitDateOfBirth {
			// Each read is a new JNI static-field fetch. The local reference it yields is handed
			// to GetObject, which owns it from then on.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("CheckDigitDateOfBirth.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='CheckDigitDocNumber']"
		[Register ("CheckDigitDocNumber")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? CheckDigitDocNumber {
			// Can be read before any instance exists, because the getter needs only the class held
			// by _members.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("CheckDigitDocNumber.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='CheckDigitExpiryDate']"
		[Register ("CheckDigitExpiryDate")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? CheckDigitExpiryDate {
			// Declared nullable like every other constant getter here, so callers matching on
			// CheckDigitExpiryDate must allow for a null result.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("CheckDigitExpiryDate.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='CheckDigitOptionalData']"
		[Register ("CheckDigitOptionalData")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? CheckDigitOptionalData {
			// Property names match the Java constant names one to one, so this getter reads the
			// constant CheckDigitOptionalData.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("CheckDigitOptionalData.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='DateOfBirth6Digit']"
		[Register ("DateOfBirth6Digit")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? DateOfBirth6Digit {
			// The digit is part of the Java constant name DateOfBirth6Digit and must be kept when
			// this key is edited.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("DateOfBirth6Digit.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='DateOfExpiry']"
		[Register ("DateOfExpiry")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? DateOfExpiry {
			// DateOfExpiry is a separate constant from CheckDigitExpiryDate, so the two keys are
			// not interchangeable.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("DateOfExpiry.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='DocumentNumber']"
		[Register ("DocumentNumber")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? DocumentNumber {
			// DocumentNumber and CheckDigitDocNumber are distinct constants despite their related
			// names.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("DocumentNumber.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='DocumentType']"
		[Register ("DocumentType")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? DocumentType {
			// Same pattern as the others: a static-field key, a local reference transferred to
			// GetObject, and a nullable wrapper returned.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("DocumentType.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='IssuingStateOrOrganization']"
		[Register ("IssuingStateOrOrganization")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? IssuingStateOrOrganization {
			// The key repeats the full descriptor of the enum class. Moving the Java class to
			// another package would mean changing every key in this file.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("IssuingStateOrOrganization.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='NameOfDocumentHolder']"
		[Register ("NameOfDocumentHolder")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? NameOfDocumentHolder {
			// Reads NameOfDocumentHolder. Frequent comparisons can keep the returned object
			// instead of repeating the JNI fetch on every access.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("NameOfDocumentHolder.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='Nationality']"
		[Register ("Nationality")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? Nationality {
			// Reads Nationality through the same static-field lookup used by all the constant
			// getters.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("Nationality.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='OptionalData']"
		[Register ("OptionalData")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? OptionalData {
			// Reads OptionalData. Its key differs from OptionalData2's only by the trailing digit.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("OptionalData.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='OptionalData2']"
		[Register ("OptionalData2")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? OptionalData2 {
			// OptionalData2 is its own constant, not an alias of OptionalData.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("OptionalData2.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='Sex']"
		[Register ("Sex")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? Sex {
			// Reads Sex. The key's descriptor part is identical for every constant, so only the
			// name before the dot varies.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("Sex.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.nfcscanner.passport']/class[@name='NFCDatagroupDG1FieldName']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName? Unknown {
			// Reads the Java constant Unknown. ValueOf("Unknown") reaches the same Java constant
			// by name.
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG1FieldName>(_members.StaticFields.GetObjectValue ("Unknown.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG1FieldName;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// JNI handle of the enum's Java class, taken from the _members cache.
		/// </summary>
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
			// Reports the enum's own Java class to the runtime.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with that class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant. The transfer value decides who owns javaReference.
		/// </summary>
		internal NFCDatagroupDG1FieldName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
