/*
 * Exposes a Java enum of DG2 field names to managed code as a wrapper type whose instances stand
 * for Java-side constants. One static peer-member table, built from the JNI class name, resolves
 * every method and field lookup in the class. Each constant property reads its Java static field
 * on every access and wraps the returned reference. ValueOf and Values call the enum's static
 * valueOf and values methods in the same way. Instances come only from existing Java references,
 * so managed code cannot make new constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Nfcscanner.Passport {
	/// <summary>
	/// The Register attribute ties this type to the JNI class name, and DoNotGenerateAcw marks it
	/// as wrapping an existing Java class rather than one that needs a Java callable wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName", DoNotGenerateAcw=true)]
	public sealed class NFCDatagroupDG2FieldName : global::Java.Lang.Enum
	{
		/// <summary>
		/// Raw JNI class handle, taken from the same _members table; C# initialises that static
		/// field before this getter can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object route member lookups for instances through this type's
		/// shared table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class which Java class this binding stands for, using the same
		/// handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; both must describe this type for the base class
		/// to treat an instance as this exact binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java constant; transfer says whether the wrapper
		/// takes over the JNI reference, as TransferLocalRef does in the getters below.
		/// </summary>
		internal NFCDatagroupDG2FieldName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member here. Lookups use string ids of the form "name.descriptor", and a
		/// mismatch with the Java class fails only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName", typeof (NFCDatagroupDG2FieldName));

		/// <summary>
		/// Binds to the enum's static valueOf(String), which maps a constant's name to the
		/// constant.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;", "")]
		public static unsafe global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName ValueOf (string p0)
		{
			// The method name and its JNI signature joined by a dot; it must match the Java class
			// exactly or the lookup fails at call time.
			const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
			// Creates a new JNI local string reference. The finally block frees it whether the
			// call returns or throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack, which lives only for this synchronous
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf throws when no constant has this exact, case-sensitive name,
				// so a bad name surfaces here as an exception and not as a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate delete is needed for it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string so repeated calls do not pile up local references on
				// this thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds to the enum's static values(), which returns every constant in Java declaration
		/// order.
		/// </summary>
		[Register ("values", "()[Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;", "")]
		public static unsafe global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName[] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
			try {
				// No arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed array of wrappers from the Java array and takes
				// over its local reference. Each call makes a fresh copy, and editing the copy
				// never changes the enum.
				return (global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName));
			} finally {
			}
		}

		/// <summary>
		/// Each constant property reads the Java static field named in its Register attribute on
		/// every access. Nothing is cached in this class, so every read is a JNI call.
		/// </summary>
		[Register ("DeviceType")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName DeviceType {
			get {
				// The field name, a dot, then the JNI type descriptor of the enum itself. Renaming
				// a constant on the Java side breaks only this string, and only when the property
				// is read.
				const string __id = "DeviceType.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				// Returns a JNI object reference that holds a local reference to the constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of that local reference to the wrapper, which
				// frees it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EyeColor")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName EyeColor {
			get {
				const string __id = "EyeColor.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Expression")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName Expression {
			get {
				const string __id = "Expression.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FaceImageType")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName FaceImageType {
			get {
				const string __id = "FaceImageType.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FacialRecordDataLength")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName FacialRecordDataLength {
			get {
				const string __id = "FacialRecordDataLength.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FeatureMask")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName FeatureMask {
			get {
				const string __id = "FeatureMask.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Gender")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName Gender {
			get {
				const string __id = "Gender.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HairColor")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName HairColor {
			get {
				const string __id = "HairColor.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImageColorspace")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName ImageColorspace {
			get {
				const string __id = "ImageColorspace.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImageDataType")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName ImageDataType {
			get {
				const string __id = "ImageDataType.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImageHeight")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName ImageHeight {
			get {
				const string __id = "ImageHeight.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ImageWidth")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName ImageWidth {
			get {
				const string __id = "ImageWidth.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LengthOfRecord")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName LengthOfRecord {
			get {
				const string __id = "LengthOfRecord.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NumberOfFacialImages and NumberOfImages read two separate Java fields, so they are
		/// distinct constants even though their names are close.
		/// </summary>
		[Register ("NumberOfFacialImages")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName NumberOfFacialImages {
			get {
				const string __id = "NumberOfFacialImages.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NumberOfFeaturePoints")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName NumberOfFeaturePoints {
			get {
				const string __id = "NumberOfFeaturePoints.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NumberOfImages")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName NumberOfImages {
			get {
				const string __id = "NumberOfImages.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// PoseAngle and PoseAngleUncertainty are likewise two separate fields with their own ids.
		/// </summary>
		[Register ("PoseAngle")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName PoseAngle {
			get {
				const string __id = "PoseAngle.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PoseAngleUncertainty")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName PoseAngleUncertainty {
			get {
				const string __id = "PoseAngleUncertainty.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Quality")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName Quality {
			get {
				const string __id = "Quality.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SourceType")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName SourceType {
			get {
				const string __id = "SourceType.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unknown is read like every other constant. Nothing here maps unmatched names to it,
		/// because ValueOf throws instead.
		/// </summary>
		[Register ("Unknown")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName Unknown {
			get {
				const string __id = "Unknown.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// To add a constant, copy this shape with a matching Register name, field id and
		/// descriptor. A Java field that has no property here can still come back from Values.
		/// </summary>
		[Register ("Version")]
		public static global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName Version {
			get {
				const string __id = "Version.Lio/lorvovo/nfcscanner/passport/NFCDatagroupDG2FieldName;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Nfcscanner.Passport.NFCDatagroupDG2FieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
