/*
 * Presents a Java enum of image compression choices as a sealed managed class. Each static
 * property reads one constant's static field from the Java class through JNI and wraps the
 * returned reference as a managed object. All field and method access goes through the single
 * static `_members` table, which is keyed by the Java class name. `ValueOf` and `Values` call the
 * enum's own static Java methods, and `Id` reads and writes an int field on the Java instance.
 * Managed instances are made by wrapping existing Java references through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Tiffwriter.Model {
	[global::Android.Runtime.Register ("io/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions", DoNotGenerateAcw=true)]
	public sealed class TIFFImageWriterCompressionOptions : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_ADOBE_DEFLATE']"
		[Register ("COMPRESSION_ADOBE_DEFLATE")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionAdobeDeflate {
			get {
				// The key is the Java field name, a dot, then its JNI type signature.
				// `TransferLocalRef` hands the local reference to `GetObject`, so nothing is left
				// to release here. Every call does a fresh JNI field read rather than returning a
				// cached value.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_ADOBE_DEFLATE.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITTFAX3']"
		[Register ("COMPRESSION_CCITTFAX3")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittfax3 {
			get {
				// Same lookup as the other constants; only the field name differs.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITTFAX3.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITTFAX4']"
		[Register ("COMPRESSION_CCITTFAX4")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittfax4 {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITTFAX4.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITTRLE']"
		[Register ("COMPRESSION_CCITTRLE")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittrle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITTRLE.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITTRLEW']"
		[Register ("COMPRESSION_CCITTRLEW")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittrlew {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITTRLEW.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITT_T4']"
		[Register ("COMPRESSION_CCITT_T4")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittT4 {
			get {
				// The field name here keeps the underscore in `CCITT_T4`, unlike `CCITTFAX3`
				// above, and must match the Java field exactly or the lookup fails.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITT_T4.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_CCITT_T6']"
		[Register ("COMPRESSION_CCITT_T6")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionCcittT6 {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_CCITT_T6.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_DEFLATE']"
		[Register ("COMPRESSION_DEFLATE")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionDeflate {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_DEFLATE.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_LZW']"
		[Register ("COMPRESSION_LZW")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionLzw {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_LZW.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_NONE']"
		[Register ("COMPRESSION_NONE")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionNone {
			get {
				// Same lookup pattern; a mistyped name in the key string fails at run time, not at
				// compile time.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_NONE.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.tiffwriter.model']/class[@name='TIFFImageWriterCompressionOptions']/field[@name='COMPRESSION_PACKBITS']"
		[Register ("COMPRESSION_PACKBITS")]
		public static global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions CompressionPackbits {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (_members.StaticFields.GetObjectValue ("COMPRESSION_PACKBITS.Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "I" is the JNI signature for a Java int. Enum constants are single shared Java objects,
		/// so a value set through this property is seen by every holder of that constant.
		/// </summary>
		[Register ("id")]
		public int Id {
			get {
				return _members.InstanceFields.GetInt32Value ("id.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("id.I", this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class reference held by `_members`, for code in this assembly that needs
		/// the raw Java class handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; `transfer` tells the base class whether this wrapper
		/// takes ownership of that handle.
		/// </summary>
		internal TIFFImageWriterCompressionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;", "")]
		public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions ValueOf (string p0)
		{
			// Creates a Java string as a local reference, which the `finally` block deletes
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated argument slot holds the string handle for the JNI call;
				// stackalloc is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum `valueOf` matches constant names exactly and throws
				// `IllegalArgumentException` for an unknown name, which reaches managed code as a
				// Java exception. For example, `ValueOf("COMPRESSION_LZW")` yields the same Java
				// constant that `CompressionLzw` reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string's local reference; skipping this would leak one local
				// reference per call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;", "")]
		public static unsafe global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions[] Values ()
		{
			// The key pairs the Java method name with its JNI signature: no arguments, returns an
			// array of this enum type.
			const string __id = "values.()[Lio/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's `values()` returns a new array on each call. `GetArray` copies it into a
				// managed array of wrappers, and `TransferLocalRef` releases the Java array's
				// reference afterwards.
				return (global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Tiffwriter.Model.TIFFImageWriterCompressionOptions));
		}

		/// <summary>
		/// The shared member table for this class; every property and method above resolves through
		/// it, so the class name string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/tiffwriter/model/TIFFImageWriterCompressionOptions", typeof (TIFFImageWriterCompressionOptions));

		/// <summary>
		/// Gives the base `Java.Lang.Object` machinery the same member table this class uses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class to the base class so it can tell calls aimed at this exact type
		/// from those on a subtype.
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

	}
}
