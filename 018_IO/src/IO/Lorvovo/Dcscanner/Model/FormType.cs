/*
 * Exposes a Java enum of form kinds as a sealed managed peer, so each constant is a DCFormType
 * wrapping a Java object, not a C# enum value. Every member goes through the one shared _members
 * table: the static properties read Java static fields, ValueOf and Values call Java static
 * methods, and each returned reference is wrapped by Java.Lang.Object.GetObject. Nothing is cached
 * here, so each read or call crosses JNI again.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace IO.Lorvovo.Dcscanner.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCFormType']"
	[global::Android.Runtime.Register ("io/lorvovo/dcscanner/model/DCFormType", DoNotGenerateAcw=true)]
	public sealed class DCFormType : global::Java.Lang.Enum {
		/// <summary>
		/// Shared by every member of this type; it resolves the fields and methods named by the
		/// "name.descriptor" ids below against the Java class given here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/dcscanner/model/DCFormType", typeof (DCFormType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the inherited Java.Lang.Object code this type's table makes it resolve members
		/// on this enum's Java class.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer says whether the new peer takes over
		/// releasing that handle.
		/// </summary>
		internal DCFormType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("Form_1a")]
		public static DCFormType Form1a {
			get {
				// The id is the Java field name from the Register attribute plus its type
				// descriptor, so it must read Form_1a, not the managed name Form1a.
				const string __id = "Form_1a.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the field's local reference to GetObject to release;
				// cache the result when reading it in a loop, since each read is a new JNI field
				// access.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Form_1b")]
		public static DCFormType Form1b {
			get {
				const string __id = "Form_1b.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Form_1c")]
		public static DCFormType Form1c {
			get {
				const string __id = "Form_1c.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Form_1d")]
		public static DCFormType Form1d {
			get {
				const string __id = "Form_1d.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Form_21a")]
		public static DCFormType Form21a {
			get {
				const string __id = "Form_21a.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Unknown")]
		public static DCFormType Unknown {
			get {
				const string __id = "Unknown.Lio/lorvovo/dcscanner/model/DCFormType;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Dcscanner.Model.DCFormType> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCFormType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCFormType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCFormType ValueOf (string p0)
		{
			// ValueOf matches Java constant names: ValueOf("Form_21a") finds the constant behind
			// Form21a, while "Form21a" matches no registered field name. The Java string is a
			// local reference, deleted in the finally block even if the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/dcscanner/model/DCFormType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Dcscanner.Model.DCFormType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.dcscanner.model']/class[@name='DCFormType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/dcscanner/model/DCFormType;", "")]
		public static unsafe global::IO.Lorvovo.Dcscanner.Model.DCFormType[] Values ()
		{
			// GetArray copies the Java array returned by values() into a managed DCFormType[] and
			// takes over the array's local reference.
			return (global::IO.Lorvovo.Dcscanner.Model.DCFormType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/dcscanner/model/DCFormType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Dcscanner.Model.DCFormType));
		}

	}
}
