/*
 * Exposes a Java enum of health insurance card validation modes to .NET through JNI. Each of the
 * five static properties reads one Java enum constant on every access and wraps it as a managed
 * object. Code, ValueOf and Values forward to the matching Java methods. Every member finds its
 * Java field or method through the single shared _members table, using "name.signature" id strings
 * that must match the Java class exactly, so a renamed Java member breaks its lookup only at run
 * time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Hicscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']"
	[global::Android.Runtime.Register ("io/lorvovo/hicscanner/HealthInsuranceCardValidationType", DoNotGenerateAcw=true)]
	public sealed class HealthInsuranceCardValidationType : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/field[@name='ValidationAustrian']"
		[Register ("ValidationAustrian")]
		public static global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValidationAustrian {
			get {
				// The id joins the Java field name with its JNI type signature; a mismatch in
				// either part makes the field lookup fail at run time.
				const string __id = "ValidationAustrian.Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
				// The value is fetched from Java on every access and is not cached here.
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				// TransferLocalRef hands the new local reference to the wrapper, which releases
				// it, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/field[@name='ValidationAutoAny']"
		[Register ("ValidationAutoAny")]
		public static global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValidationAutoAny {
			get {
				const string __id = "ValidationAutoAny.Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/field[@name='ValidationAutoSupported']"
		[Register ("ValidationAutoSupported")]
		public static global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValidationAutoSupported {
			get {
				const string __id = "ValidationAutoSupported.Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/field[@name='ValidationGerman']"
		[Register ("ValidationGerman")]
		public static global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValidationGerman {
			get {
				const string __id = "ValidationGerman.Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/field[@name='ValidationNone']"
		[Register ("ValidationNone")]
		public static global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValidationNone {
			get {
				const string __id = "ValidationNone.Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
				IntPtr __ptr = _members.StaticFields.GetObjectValue (__id).Handle;
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__ptr, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared by every member of this class; it resolves the Java class from this JNI name and
		/// looks up field and method IDs by their id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/hicscanner/HealthInsuranceCardValidationType", typeof (HealthInsuranceCardValidationType));
		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding stands for.
		/// </summary>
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
		/// Used when wrapping a Java reference that already exists; transfer decides whether the
		/// new wrapper takes over that reference.
		/// </summary>
		internal HealthInsuranceCardValidationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get {
				const string __id = "getCode.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;", "")]
		public static unsafe global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType ValueOf (string p0)
		{
			// Creates a Java string local reference, which the finally block deletes whether
			// valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot on the stack, holding the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches constant names exactly, so ValueOf("ValidationGerman")
				// yields the same constant as the ValidationGerman property, while
				// "validationGerman" matches none and the Java call throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.hicscanner']/class[@name='HealthInsuranceCardValidationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;", "")]
		public static unsafe global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType [] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/hicscanner/HealthInsuranceCardValidationType;";
			// Java's values() returns a fresh array of every constant in declaration order; null
			// is passed because it takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the elements into a new managed array of wrappers and, through
			// TransferLocalRef, releases the Java array's local reference.
			return (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Hicscanner.HealthInsuranceCardValidationType));
		}
	}
}
