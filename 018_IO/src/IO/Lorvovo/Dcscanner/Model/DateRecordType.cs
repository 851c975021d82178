/*
 * Wraps a Java enum of date kinds with eight named constants, plus lookup by name and a list of
 * all values. Each constant property reads the Java static field on every access and wraps the
 * result, so nothing is stored on the managed side. ValueOf and Values call the Java enum's static
 * methods through the same shared member table, which also supplies the class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Dcscanner.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DateRecordType", DoNotGenerateAcw=true)]
	public sealed partial class DateRecordType : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordBirthDate']"
		[Register ("DateRecordBirthDate")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordBirthDate {
			// Reads the static field by name and type signature; TransferLocalRef lets the wrapper
			// take over the local reference so it is not leaked.
			get {
				const string __id = "DateRecordBirthDate.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordChildNeedsCareFrom']"
		[Register ("DateRecordChildNeedsCareFrom")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordChildNeedsCareFrom {
			// Same static-field read as DateRecordBirthDate, under this constant's key.
			get {
				const string __id = "DateRecordChildNeedsCareFrom.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordChildNeedsCareUntil']"
		[Register ("DateRecordChildNeedsCareUntil")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordChildNeedsCareUntil {
			get {
				const string __id = "DateRecordChildNeedsCareUntil.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordDiagnosedOn']"
		[Register ("DateRecordDiagnosedOn")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordDiagnosedOn {
			// Each of these keys must match the Java constant's name and type exactly, or the
			// field lookup fails at run time.
			get {
				const string __id = "DateRecordDiagnosedOn.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordDocumentDate']"
		[Register ("DateRecordDocumentDate")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordDocumentDate {
			get {
				const string __id = "DateRecordDocumentDate.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordIncapableOfWorkSince']"
		[Register ("DateRecordIncapableOfWorkSince")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordIncapableOfWorkSince {
			// Read like the other constants, with a fresh JNI field read on each access.
			get {
				const string __id = "DateRecordIncapableOfWorkSince.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordIncapableOfWorkUntil']"
		[Register ("DateRecordIncapableOfWorkUntil")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordIncapableOfWorkUntil {
			get {
				const string __id = "DateRecordIncapableOfWorkUntil.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/field[@name='DateRecordUndefined']"
		[Register ("DateRecordUndefined")]
		public static global::IO.Lorvovo.Dcscanner.Model.DateRecordType DateRecordUndefined {
			// DateRecordUndefined is an ordinary constant here; this code gives it no special
			// handling.
			get {
				const string __id = "DateRecordUndefined.Lio/lorvovo/dcscanner/model/DateRecordType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from the shared member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Enum resolve members against this Java enum class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class and managed type this wrapper reports to its base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor, since Java enum values cannot be created from outside; instances
		/// come only from wrapping the Java constants.
		/// </summary>
		internal DateRecordType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One table for the type, used by every constant property and both static methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DateRecordType", typeof (DateRecordType));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DateRecordType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DateRecordType? ValueOf (string? p0)
		{
			// The name crosses as a Java string, and null becomes a Java null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call. The name must match a constant's Java name exactly, as Java enum
				// lookup is case-sensitive. An unknown or null name makes the Java call throw,
				// which reaches .NET as an exception rather than a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DateRecordType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DateRecordType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string whether the lookup succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DateRecordType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DateRecordType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DateRecordType[] Values ()
		{
			// Java enum values() returns a fresh array on each call, in declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DateRecordType;", null);
			// GetArray turns that array into a new managed array of wrappers, one for each of the
			// eight constants, and frees the local reference.
			return (global::IO.Lorvovo.Dcscanner.Model.DateRecordType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DateRecordType));
		}

	}
}
