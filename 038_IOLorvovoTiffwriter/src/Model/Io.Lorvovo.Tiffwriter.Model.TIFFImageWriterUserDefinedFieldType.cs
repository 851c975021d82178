/*
 * Exposes a Java enum to C# through JNI. The three static properties read the enum's constants
 * from static fields of the Java class, Id calls a Java getter on one constant, and Values and
 * ValueOf call the enum's static methods. Every call goes through the single _members table, which
 * is keyed to the Java class name and also gives the base class its class handle and managed type.
 * Java results arrive as local references whose ownership passes to the returned wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Tiffwriter.Model {
	/// <java-name>
	/// io/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType", DoNotGenerateAcw=true)]
	public sealed class TIFFImageWriterUserDefinedFieldType : global::Java.Lang.Enum {

		/// <summary>
		/// Reuses the class reference already held by _members rather than looking the class up
		/// again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table makes instance calls such as Id resolve against this Java
			// class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The base class reads this handle, together with ThresholdType, to tell whether it is
			// dealing with this exact binding type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference is wrapped; transfer states whether the wrapper takes over
		/// the reference or copies it.
		/// </summary>
		internal TIFFImageWriterUserDefinedFieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static calls, field reads and instance calls of this type all resolve names against this
		/// one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType", typeof (global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType));

		/// <java-name>
		/// NumericDouble
		/// </java-name>
		[global::Android.Runtime.Register ("NumericDouble")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType NumericDouble {
			get {
				// The lookup key is the field name, a dot, then the JNI type descriptor.
				// TransferLocalRef hands the local reference to the wrapper, so nothing else
				// releases it.
				return Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType> (_members.StaticFields.GetObjectValue ("NumericDouble.Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// NumericInteger
		/// </java-name>
		[global::Android.Runtime.Register ("NumericInteger")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType NumericInteger {
			get {
				return Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType> (_members.StaticFields.GetObjectValue ("NumericInteger.Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// String
		/// </java-name>
		[global::Android.Runtime.Register ("String")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType String {
			get {
				return Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType> (_members.StaticFields.GetObjectValue ("String.Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// getId
		/// </java-name>
		public unsafe int Id {
			[Android.Runtime.Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				// The key is the method name plus the signature ()I, which returns a Java int. The
				// call is made on the Java object behind this wrapper.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[Android.Runtime.Register ("values", "()[Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;", "")]
		public static unsafe TIFFImageWriterUserDefinedFieldType[] Values ()
		{
			const string __id = "values.()[Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;";
			// GetArray turns the returned Java array into a managed array of this type and takes
			// over its local reference. The cast gives that array its typed form.
			return (IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType));
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;", "")]
		public static unsafe TIFFImageWriterUserDefinedFieldType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/tiffwriter/model/TIFFImageWriterUserDefinedFieldType;";
			// Makes a Java string from p0 as a local reference, which must be released by hand.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Holds the single argument on the stack for the JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterUserDefinedFieldType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the local reference to the Java string never
				// leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
