/*
 * Wraps a Java enum of info box kinds, exposing each Java constant as a static property of the
 * sealed peer DCInfoBoxType. Each property reads a Java static field through the shared _members
 * table, ValueOf and Values call the Java static methods, and GetObject turns every returned
 * reference into a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxType']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCInfoBoxType", DoNotGenerateAcw=true)]
	public sealed class DCInfoBoxType : global::Java.Lang.Enum {
		/// <summary>
		/// One table per type; all field and method ids below are resolved against this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCInfoBoxType", typeof (DCInfoBoxType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer releases it.
		/// </summary>
		internal DCInfoBoxType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("DCRectCheckbox")]
		public static DCInfoBoxType DCRectCheckbox {
			get {
				// Field name and type descriptor joined by a dot; the name must match the Java
				// constant exactly.
				const string __id = "DCRectCheckbox.Lio/lorvovo/dcscanner/model/DCInfoBoxType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				// Each read performs a new JNI static field access and wraps the result.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DCRectPatientInfoBox")]
		public static DCInfoBoxType DCRectPatientInfoBox {
			get {
				const string __id = "DCRectPatientInfoBox.Lio/lorvovo/dcscanner/model/DCInfoBoxType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCInfoBoxType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCInfoBoxType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxType ValueOf (string p0)
		{
			// ValueOf("DCRectCheckbox") returns the same constant as the DCRectCheckbox property;
			// the Java string is deleted in finally whether or not valueOf succeeds.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCInfoBoxType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCInfoBoxType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DCInfoBoxType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxType[] Values ()
		{
			// Calls values() with no arguments and copies the returned Java array into a managed
			// DCInfoBoxType[].
			return (global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DCInfoBoxType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DCInfoBoxType));
		}

	}
}
