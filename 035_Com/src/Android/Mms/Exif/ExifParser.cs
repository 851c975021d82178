/*
 * Exposes the Java class com/android/mms/exif/ExifParser to .NET over JNI, so managed code can
 * parse EXIF data from a stream through it and managed subclasses can override its protected
 * members. The static Parse overloads wrap a .NET Stream as a Java InputStream, call the Java
 * factory and wrap the parser it returns. The protected instance members forward each call to the
 * Java method by name and signature through the shared _members table. For every virtual member, a
 * cached delegate and a static n_ callback carry calls from Java back into the managed override,
 * converting arrays, strings and objects in both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Android.Mms.Exif {

	/// <summary>
	/// <para>This class parses EXIF data from JPEG encoded images or EXIF segments. Note that there are some limitations regarding the JPEG format, refer to JEITA CP-3451 Exif 2.2 specification for more descriptions. <docdigest> Reference: </docdigest></para><para><summary><a href="" rel="nofollow">JEITA CP-3451 Exif Version 2.2</a></summary></para>
	/// </summary>
	/// <java-name>
	/// com/android/mms/exif/ExifParser
	/// </java-name>
	[global::Android.Runtime.Register ("com/android/mms/exif/ExifParser", DoNotGenerateAcw=true)]
	public class ExifParser : global::Java.Lang.Object {

		/// <summary>
		/// Each Java field constant is copied here by value, and the Register attribute ties it to
		/// its Java field name. The protected constants are reachable only from subclasses; their
		/// numbers are passed through as the Java class declares them.
		/// </summary>
		[Register ("BIG_ENDIAN_TAG")]
		protected const short BigEndianTag = (short) 19789;

		[Register ("DEFAULT_IFD0_OFFSET")]
		protected const int DefaultIfd0Offset = (int) 8;

		/// <summary>
		/// The event codes are the distinct integers 0 through 5. Code that compares an int against
		/// them depends on these exact values, so they must match the Java class.
		/// </summary>
		[Register ("EVENT_COMPRESSED_IMAGE")]
		public const int EventCompressedImage = (int) 3;

		[Register ("EVENT_END")]
		public const int EventEnd = (int) 5;

		[Register ("EVENT_NEW_TAG")]
		public const int EventNewTag = (int) 1;

		[Register ("EVENT_START_OF_IFD")]
		public const int EventStartOfIfd = (int) 0;

		[Register ("EVENT_UNCOMPRESSED_STRIP")]
		public const int EventUncompressedStrip = (int) 4;

		[Register ("EVENT_VALUE_OF_REGISTERED_TAG")]
		public const int EventValueOfRegisteredTag = (int) 2;

		[Register ("EXIF_HEADER")]
		protected const int ExifHeader = (int) 1165519206;

		[Register ("EXIF_HEADER_TAIL")]
		protected const short ExifHeaderTail = (short) 0;

		[Register ("LITTLE_ENDIAN_TAG")]
		protected const short LittleEndianTag = (short) 18761;

		[Register ("OFFSET_SIZE")]
		protected const int OffsetSize = (int) 2;

		/// <summary>
		/// The option flags are distinct powers of two, so they combine with bitwise OR into the
		/// options argument of the three-argument Parse. For example, OptionIfd0 | OptionIfdExif
		/// gives 1 + 4 = 5, and testing (5 &amp; OptionIfdGps) != 0 gives false because 5 has no 8
		/// bit.
		/// </summary>
		[Register ("OPTION_IFD_0")]
		public const int OptionIfd0 = (int) 1;

		[Register ("OPTION_IFD_1")]
		public const int OptionIfd1 = (int) 2;

		[Register ("OPTION_IFD_EXIF")]
		public const int OptionIfdExif = (int) 4;

		[Register ("OPTION_IFD_GPS")]
		public const int OptionIfdGps = (int) 8;

		[Register ("OPTION_IFD_INTEROPERABILITY")]
		public const int OptionIfdInteroperability = (int) 16;

		/// <summary>
		/// OptionThumbnail is 32, the highest of the six flags, so all six OR together to 1 + 2 + 4
		/// + 8 + 16 + 32 = 63.
		/// </summary>
		[Register ("OPTION_THUMBNAIL")]
		public const int OptionThumbnail = (int) 32;

		[Register ("TAG_SIZE")]
		protected const int TagSize = (int) 12;

		[Register ("TIFF_HEADER_TAIL")]
		protected const short TiffHeaderTail = (short) 42;

		/// <summary>
		/// Returns the JNI handle of the Java class itself, read from the shared _members table.
		/// The new modifier hides the base member of the same name, so each bound type reports its
		/// own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1422:Validate platform compatibility", Justification = "Supported since API Level 14")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime the same _members instance that every member here uses, so all
			// method-ID lookups for this Java class go through one table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1422:Validate platform compatibility", Justification = "Supported since API Level 14")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and the .NET type at which this
			// wrapper stops. They let a call made from a managed subclass reach the Java
			// implementation non-virtually instead of looping back into its own override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA1422:Validate platform compatibility", Justification = "Supported since API Level 14")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller. The runtime uses this
		/// constructor when a Java ExifParser, such as one returned by Parse, needs a managed peer.
		/// </summary>
		protected ExifParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each cb_ field caches the delegate for one Java-to-managed callback. It starts null and
		/// is filled on first request by the Get…Handler method that the member's Register
		/// attribute names.
		/// </summary>
		static Delegate? cb_getByteOrder;
#pragma warning disable 0169
		static Delegate GetGetByteOrderHandler ()
		{
			// Later requests return the cached delegate, so each callback is built once per
			// process rather than once per call.
			if (cb_getByteOrder is not null)
				return cb_getByteOrder;
			// JNINativeWrapper.CreateDelegate wraps n_GetByteOrder so that a managed exception
			// raised in the override is handled at the JNI boundary instead of unwinding through
			// native frames.
			cb_getByteOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetByteOrder);
			return cb_getByteOrder;
		}

		/// <summary>
		/// Runs when Java calls getByteOrder on an object whose managed peer is registered. It
		/// finds the peer with DoNotTransfer, because Java still owns native__this. It then returns
		/// the managed result as a new local JNI reference, which the Java caller receives.
		/// </summary>
		static IntPtr n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ByteOrder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getByteOrder virtually and wraps the returned reference. TransferLocalRef
		/// makes the wrapper take over that local reference, so it is not left behind in the JNI
		/// frame. A null Java result yields null.
		/// </summary>
		protected virtual unsafe global::Java.Nio.ByteOrder? ByteOrder {
			[Register ("getByteOrder", "()Ljava/nio/ByteOrder;", "GetGetByteOrderHandler")]
			get {
				// __id is the Java method name joined by a dot to its JNI signature. _members
				// looks the method up by this exact string, so it must match the Java declaration
				// or the lookup fails when the getter runs.
				const string __id = "getByteOrder.()Ljava/nio/ByteOrder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getCompressedImageSize;
#pragma warning disable 0169
		static Delegate GetGetCompressedImageSizeHandler ()
		{
			if (cb_getCompressedImageSize is not null)
				return cb_getCompressedImageSize;
			cb_getCompressedImageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCompressedImageSize);
			return cb_getCompressedImageSize;
		}

		/// <summary>
		/// Follows the same pattern as n_GetByteOrder, but an int crosses JNI by value, so no
		/// reference conversion or ownership handling is needed.
		/// </summary>
		static int n_GetCompressedImageSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CompressedImageSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java getCompressedImageSize unchanged. No wrapper is created, so
		/// there is no reference to release.
		/// </summary>
		protected virtual unsafe int CompressedImageSize {
			[Register ("getCompressedImageSize", "()I", "GetGetCompressedImageSizeHandler")]
			get {
				const string __id = "getCompressedImageSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getCurrentIfd;
#pragma warning disable 0169
		static Delegate GetGetCurrentIfdHandler ()
		{
			if (cb_getCurrentIfd is not null)
				return cb_getCurrentIfd;
			cb_getCurrentIfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentIfd);
			return cb_getCurrentIfd;
		}

		static int n_GetCurrentIfd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentIfd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever int Java getCurrentIfd returns. This wrapper adds no range check, so
		/// the value's meaning and range come entirely from the Java side.
		/// </summary>
		protected virtual unsafe int CurrentIfd {
			[Register ("getCurrentIfd", "()I", "GetGetCurrentIfdHandler")]
			get {
				const string __id = "getCurrentIfd.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getOffsetToExifEndFromSOF;
#pragma warning disable 0169
		static Delegate GetGetOffsetToExifEndFromSOFHandler ()
		{
			if (cb_getOffsetToExifEndFromSOF is not null)
				return cb_getOffsetToExifEndFromSOF;
			cb_getOffsetToExifEndFromSOF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOffsetToExifEndFromSOF);
			return cb_getOffsetToExifEndFromSOF;
		}

		static int n_GetOffsetToExifEndFromSOF (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OffsetToExifEndFromSOF;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwarded to Java getOffsetToExifEndFromSOF with no conversion. The value is computed by
		/// the Java object, not cached here.
		/// </summary>
		protected virtual unsafe int OffsetToExifEndFromSOF {
			[Register ("getOffsetToExifEndFromSOF", "()I", "GetGetOffsetToExifEndFromSOFHandler")]
			get {
				const string __id = "getOffsetToExifEndFromSOF.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getStripCount;
#pragma warning disable 0169
		static Delegate GetGetStripCountHandler ()
		{
			if (cb_getStripCount is not null)
				return cb_getStripCount;
			cb_getStripCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStripCount);
			return cb_getStripCount;
		}

		static int n_GetStripCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StripCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// StripCount, StripIndex and StripSize each forward to one Java int getter. Every read is
		/// a separate JNI call, so a caller needing all three makes three transitions.
		/// </summary>
		protected virtual unsafe int StripCount {
			[Register ("getStripCount", "()I", "GetGetStripCountHandler")]
			get {
				const string __id = "getStripCount.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getStripIndex;
#pragma warning disable 0169
		static Delegate GetGetStripIndexHandler ()
		{
			if (cb_getStripIndex is not null)
				return cb_getStripIndex;
			cb_getStripIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStripIndex);
			return cb_getStripIndex;
		}

		static int n_GetStripIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StripIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// The index is returned as Java reports it; no bound against StripCount is applied in this
		/// wrapper.
		/// </summary>
		protected virtual unsafe int StripIndex {
			[Register ("getStripIndex", "()I", "GetGetStripIndexHandler")]
			get {
				const string __id = "getStripIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getStripSize;
#pragma warning disable 0169
		static Delegate GetGetStripSizeHandler ()
		{
			if (cb_getStripSize is not null)
				return cb_getStripSize;
			cb_getStripSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStripSize);
			return cb_getStripSize;
		}

		static int n_GetStripSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StripSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read through InvokeVirtualInt32Method, so a managed subclass override runs when called
		/// on a subclass instance.
		/// </summary>
		protected virtual unsafe int StripSize {
			[Register ("getStripSize", "()I", "GetGetStripSizeHandler")]
			get {
				const string __id = "getStripSize.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag is not null)
				return cb_getTag;
			cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
			return cb_getTag;
		}

		/// <summary>
		/// Java receives a new local reference to the ExifTag that the managed Tag returns.
		/// </summary>
		static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Tag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the ExifTag that Java getTag returns. If a managed peer for that Java object
		/// already exists, GetObject returns it rather than building a second wrapper.
		/// </summary>
		protected virtual unsafe global::Com.Android.Mms.Exif.ExifTag? Tag {
			[Register ("getTag", "()Lcom/android/mms/exif/ExifTag;", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()Lcom/android/mms/exif/ExifTag;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getTagCountInCurrentIfd;
#pragma warning disable 0169
		static Delegate GetGetTagCountInCurrentIfdHandler ()
		{
			if (cb_getTagCountInCurrentIfd is not null)
				return cb_getTagCountInCurrentIfd;
			cb_getTagCountInCurrentIfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTagCountInCurrentIfd);
			return cb_getTagCountInCurrentIfd;
		}

		static int n_GetTagCountInCurrentIfd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TagCountInCurrentIfd;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getTagCountInCurrentIfd. The count is whatever the Java object holds at
		/// the moment of the call.
		/// </summary>
		protected virtual unsafe int TagCountInCurrentIfd {
			[Register ("getTagCountInCurrentIfd", "()I", "GetGetTagCountInCurrentIfdHandler")]
			get {
				const string __id = "getTagCountInCurrentIfd.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_getTiffStartPosition;
#pragma warning disable 0169
		static Delegate GetGetTiffStartPositionHandler ()
		{
			if (cb_getTiffStartPosition is not null)
				return cb_getTiffStartPosition;
			cb_getTiffStartPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTiffStartPosition);
			return cb_getTiffStartPosition;
		}

		static int n_GetTiffStartPosition (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TiffStartPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java int from getTiffStartPosition unchanged.
		/// </summary>
		protected virtual unsafe int TiffStartPosition {
			[Register ("getTiffStartPosition", "()I", "GetGetTiffStartPositionHandler")]
			get {
				const string __id = "getTiffStartPosition.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next is not null)
				return cb_next;
			cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Next);
			return cb_next;
		}

		/// <summary>
		/// Reached when Java calls next on a registered peer. It returns the managed Next result
		/// straight to Java as an int.
		/// </summary>
		static int n_Next (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Next ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()I", "GetNextHandler")]
		protected virtual unsafe int Next ()
		{
			// Calls Java next virtually and returns its int unchanged. Each call is a fresh JNI
			// invocation on the same Java object, so any parser state it moves lives on the Java
			// side.
			const string __id = "next.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='parse' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='com.android.mms.exif.ExifInterface']]"
		[Register ("parse", "(Ljava/io/InputStream;Lcom/android/mms/exif/ExifInterface;)Lcom/android/mms/exif/ExifParser;", "")]
		protected static unsafe global::Com.Android.Mms.Exif.ExifParser? Parse (global::System.IO.Stream inputStream, global::Com.Android.Mms.Exif.ExifInterface? iRef)
		{
			// Wraps the .NET Stream as a Java InputStream and takes a local JNI reference to it.
			// The finally block deletes that reference after the call, whether the call returns or
			// throws.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				// Arguments are laid out in a stack buffer in Java parameter order. A null iRef
				// becomes a null handle, so Java receives null rather than a wrapper.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				__args [1] = new JniArgumentValue (iRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) iRef).Handle);
				// Calls the static Java factory. Parse has no callback handler and an empty
				// Register connector, because static Java methods cannot be overridden from
				// managed code.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/io/InputStream;Lcom/android/mms/exif/ExifInterface;)Lcom/android/mms/exif/ExifParser;", __args);
				// Wraps the returned parser and takes over its local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				// KeepAlive holds the managed stream and iRef until the Java call has returned, so
				// their handles stay valid while Java runs.
				GC.KeepAlive (inputStream);
				GC.KeepAlive (iRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='parse' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int'] and parameter[3][@type='com.android.mms.exif.ExifInterface']]"
		[Register ("parse", "(Ljava/io/InputStream;ILcom/android/mms/exif/ExifInterface;)Lcom/android/mms/exif/ExifParser;", "")]
		protected static unsafe global::Com.Android.Mms.Exif.ExifParser? Parse (global::System.IO.Stream inputStream, int options, global::Com.Android.Mms.Exif.ExifInterface? iRef)
		{
			// Works like the two-argument Parse, plus an options int built from the Option flags.
			// For example, OptionIfd0 | OptionIfdGps = 1 + 8 = 9 is passed as 9.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_inputStream);
				// options goes to Java as a plain int with no masking, so any bits outside the six
				// defined flags arrive as they are.
				__args [1] = new JniArgumentValue (options);
				__args [2] = new JniArgumentValue (iRef == null ? IntPtr.Zero : ((global::Java.Lang.Object) iRef).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/io/InputStream;ILcom/android/mms/exif/ExifInterface;)Lcom/android/mms/exif/ExifParser;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				GC.KeepAlive (inputStream);
				GC.KeepAlive (iRef);
			}
		}

		static Delegate? cb_read_arrayB;
#pragma warning disable 0169
		static Delegate GetRead_arrayBHandler ()
		{
			if (cb_read_arrayB is not null)
				return cb_read_arrayB;
			cb_read_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Read_arrayB);
			return cb_read_arrayB;
		}

		/// <summary>
		/// Called from Java. It copies the Java array into a new managed array, lets the managed
		/// Read fill it, then copies it back so bytes written in managed code reach the Java
		/// caller's array.
		/// </summary>
		static int n_Read_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (buffer);
			// The copy back is skipped when Java passed no array, since then there is nothing to
			// write into.
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='read' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("read", "([B)I", "GetRead_arrayBHandler")]
		protected virtual unsafe int Read (byte[]? buffer)
		{
			const string __id = "read.([B)I";
			// NewArray copies buffer into a fresh Java array. Java writes into that copy, not into
			// the managed array, so the copy back in finally is what makes the read bytes visible.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_buffer);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The copy back runs in finally, so bytes Java wrote before an exception still
				// land in buffer, and the local array reference is released there too. With a null
				// buffer, neither step runs.
				if (buffer is not null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				// Keeps buffer reachable until the copy back has finished.
				GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_read_arrayBII;
#pragma warning disable 0169
		static Delegate GetRead_arrayBIIHandler ()
		{
			if (cb_read_arrayBII is not null)
				return cb_read_arrayBII;
			cb_read_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_Read_arrayBII);
			return cb_read_arrayBII;
		}

		/// <summary>
		/// Works like n_Read_arrayB, with offset and length passed through. The whole array is
		/// copied in both directions, not only the window that length describes.
		/// </summary>
		static int n_Read_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int offset, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buffer = (byte[]?) JNIEnv.GetArray (native_buffer, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (buffer, offset, length);
			if (buffer is not null)
				JNIEnv.CopyArray (buffer, native_buffer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("read", "([BII)I", "GetRead_arrayBIIHandler")]
		protected virtual unsafe int Read (byte[]? buffer, int offset, int length)
		{
			const string __id = "read.([BII)I";
			// The whole buffer crosses JNI twice even when length covers part of it. For example,
			// a 4096-byte buffer read with offset 0 and length 2 still copies all 4096 bytes to
			// Java and back. offset and length go to Java unchanged.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_buffer);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (length);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (buffer is not null) {
					// Copying the entire Java array back means bytes outside offset..offset+length
					// are overwritten with the values Java holds for them, which are the ones sent
					// in.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
				GC.KeepAlive (buffer);
			}
		}

		static Delegate? cb_readFullTagValue_Lcom_android_mms_exif_ExifTag_;
#pragma warning disable 0169
		static Delegate GetReadFullTagValue_Lcom_android_mms_exif_ExifTag_Handler ()
		{
			if (cb_readFullTagValue_Lcom_android_mms_exif_ExifTag_ is not null)
				return cb_readFullTagValue_Lcom_android_mms_exif_ExifTag_;
			cb_readFullTagValue_Lcom_android_mms_exif_ExifTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFullTagValue_Lcom_android_mms_exif_ExifTag_);
			return cb_readFullTagValue_Lcom_android_mms_exif_ExifTag_;
		}

		/// <summary>
		/// Resolves both the parser and the tag argument as peers without taking ownership of
		/// either Java reference, then calls the managed ReadFullTagValue.
		/// </summary>
		static void n_ReadFullTagValue_Lcom_android_mms_exif_ExifTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFullTagValue (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readFullTagValue' and count(parameter)=1 and parameter[1][@type='com.android.mms.exif.ExifTag']]"
		[Register ("readFullTagValue", "(Lcom/android/mms/exif/ExifTag;)V", "GetReadFullTagValue_Lcom_android_mms_exif_ExifTag_Handler")]
		protected virtual unsafe void ReadFullTagValue (global::Com.Android.Mms.Exif.ExifTag? tag)
		{
			const string __id = "readFullTagValue.(Lcom/android/mms/exif/ExifTag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag is sent as a null handle. KeepAlive in finally keeps the wrapper, and
				// so its handle, valid until the void call returns.
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

		static Delegate? cb_readLong;
#pragma warning disable 0169
		static Delegate GetReadLongHandler ()
		{
			if (cb_readLong is not null)
				return cb_readLong;
			cb_readLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadLong);
			return cb_readLong;
		}

		/// <summary>
		/// Returns the managed ReadLong result to Java as a 32-bit int.
		/// </summary>
		static int n_ReadLong (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadLong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readLong' and count(parameter)=0]"
		[Register ("readLong", "()I", "GetReadLongHandler")]
		protected virtual unsafe int ReadLong ()
		{
			// Returns the 32-bit int from Java readLong. The Java method name is kept although the
			// .NET return type is int.
			const string __id = "readLong.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_readRational;
#pragma warning disable 0169
		static Delegate GetReadRationalHandler ()
		{
			if (cb_readRational is not null)
				return cb_readRational;
			cb_readRational = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRational);
			return cb_readRational;
		}

		/// <summary>
		/// The Rational from the managed override is handed back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ReadRational (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadRational ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readRational' and count(parameter)=0]"
		[Register ("readRational", "()Lcom/android/mms/exif/Rational;", "GetReadRationalHandler")]
		protected virtual unsafe global::Com.Android.Mms.Exif.Rational? ReadRational ()
		{
			const string __id = "readRational.()Lcom/android/mms/exif/Rational;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Rational that Java returns and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_readString_I;
#pragma warning disable 0169
		static Delegate GetReadString_IHandler ()
		{
			if (cb_readString_I is not null)
				return cb_readString_I;
			cb_readString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ReadString_I);
			return cb_readString_I;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns its local reference to
		/// the caller.
		/// </summary>
		static IntPtr n_ReadString_I (IntPtr jnienv, IntPtr native__this, int n)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadString (n));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readString", "(I)Ljava/lang/String;", "GetReadString_IHandler")]
		protected virtual unsafe string? ReadString (int n)
		{
			const string __id = "readString.(I)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (n);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString with TransferLocalRef converts the Java string to a .NET string and
				// releases the local reference; a null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_readString_ILjava_nio_charset_Charset_;
#pragma warning disable 0169
		static Delegate GetReadString_ILjava_nio_charset_Charset_Handler ()
		{
			if (cb_readString_ILjava_nio_charset_Charset_ is not null)
				return cb_readString_ILjava_nio_charset_Charset_;
			cb_readString_ILjava_nio_charset_Charset_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadString_ILjava_nio_charset_Charset_);
			return cb_readString_ILjava_nio_charset_Charset_;
		}

		static IntPtr n_ReadString_ILjava_nio_charset_Charset_ (IntPtr jnienv, IntPtr native__this, int n, IntPtr native_charset)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The charset argument is resolved as an existing peer without taking ownership, then
			// passed with n to the managed ReadString.
			var charset = global::Java.Lang.Object.GetObject<global::Java.Nio.Charset.Charset> (native_charset, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadString (n, charset));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.nio.charset.Charset']]"
		[Register ("readString", "(ILjava/nio/charset/Charset;)Ljava/lang/String;", "GetReadString_ILjava_nio_charset_Charset_Handler")]
		protected virtual unsafe string? ReadString (int n, global::Java.Nio.Charset.Charset? charset)
		{
			const string __id = "readString.(ILjava/nio/charset/Charset;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				// A null charset becomes a null handle; how Java treats it is decided by Java
				// readString.
				__args [1] = new JniArgumentValue (charset == null ? IntPtr.Zero : ((global::Java.Lang.Object) charset).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (charset);
			}
		}

		static Delegate? cb_readUnsignedLong;
#pragma warning disable 0169
		static Delegate GetReadUnsignedLongHandler ()
		{
			if (cb_readUnsignedLong is not null)
				return cb_readUnsignedLong;
			cb_readUnsignedLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_ReadUnsignedLong);
			return cb_readUnsignedLong;
		}

		/// <summary>
		/// The long result crosses JNI by value as a Java long.
		/// </summary>
		static long n_ReadUnsignedLong (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadUnsignedLong ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readUnsignedLong' and count(parameter)=0]"
		[Register ("readUnsignedLong", "()J", "GetReadUnsignedLongHandler")]
		protected virtual unsafe long ReadUnsignedLong ()
		{
			// Unlike ReadLong, this returns a 64-bit long, matching the J in its JNI signature, so
			// the result is read with InvokeVirtualInt64Method.
			const string __id = "readUnsignedLong.()J";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_readUnsignedRational;
#pragma warning disable 0169
		static Delegate GetReadUnsignedRationalHandler ()
		{
			if (cb_readUnsignedRational is not null)
				return cb_readUnsignedRational;
			cb_readUnsignedRational = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadUnsignedRational);
			return cb_readUnsignedRational;
		}

		static IntPtr n_ReadUnsignedRational (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Rational from the managed override.
			return JNIEnv.ToLocalJniHandle (__this.ReadUnsignedRational ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readUnsignedRational' and count(parameter)=0]"
		[Register ("readUnsignedRational", "()Lcom/android/mms/exif/Rational;", "GetReadUnsignedRationalHandler")]
		protected virtual unsafe global::Com.Android.Mms.Exif.Rational? ReadUnsignedRational ()
		{
			// Wrapped the same way as ReadRational; the two differ only in which Java method they
			// call.
			const string __id = "readUnsignedRational.()Lcom/android/mms/exif/Rational;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.Rational> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_readUnsignedShort;
#pragma warning disable 0169
		static Delegate GetReadUnsignedShortHandler ()
		{
			if (cb_readUnsignedShort is not null)
				return cb_readUnsignedShort;
			cb_readUnsignedShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ReadUnsignedShort);
			return cb_readUnsignedShort;
		}

		static int n_ReadUnsignedShort (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed ReadUnsignedShort result to Java as an int.
			return __this.ReadUnsignedShort ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='readUnsignedShort' and count(parameter)=0]"
		[Register ("readUnsignedShort", "()I", "GetReadUnsignedShortHandler")]
		protected virtual unsafe int ReadUnsignedShort ()
		{
			const string __id = "readUnsignedShort.()I";
			try {
				// Returns the Java int unchanged. The result type is a 32-bit int, not a 16-bit
				// short.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate? cb_registerForTagValue_Lcom_android_mms_exif_ExifTag_;
#pragma warning disable 0169
		static Delegate GetRegisterForTagValue_Lcom_android_mms_exif_ExifTag_Handler ()
		{
			if (cb_registerForTagValue_Lcom_android_mms_exif_ExifTag_ is not null)
				return cb_registerForTagValue_Lcom_android_mms_exif_ExifTag_;
			cb_registerForTagValue_Lcom_android_mms_exif_ExifTag_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterForTagValue_Lcom_android_mms_exif_ExifTag_);
			return cb_registerForTagValue_Lcom_android_mms_exif_ExifTag_;
		}

		static void n_RegisterForTagValue_Lcom_android_mms_exif_ExifTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			// Resolves the parser and the tag as peers without taking ownership, then calls the
			// managed RegisterForTagValue.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifTag> (native_tag, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterForTagValue (tag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='registerForTagValue' and count(parameter)=1 and parameter[1][@type='com.android.mms.exif.ExifTag']]"
		[Register ("registerForTagValue", "(Lcom/android/mms/exif/ExifTag;)V", "GetRegisterForTagValue_Lcom_android_mms_exif_ExifTag_Handler")]
		protected virtual unsafe void RegisterForTagValue (global::Com.Android.Mms.Exif.ExifTag? tag)
		{
			const string __id = "registerForTagValue.(Lcom/android/mms/exif/ExifTag;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null tag becomes a null handle, and KeepAlive holds the wrapper until the void
				// call returns.
				__args [0] = new JniArgumentValue (tag == null ? IntPtr.Zero : ((global::Java.Lang.Object) tag).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (tag);
			}
		}

		static Delegate? cb_skipRemainingTagsInCurrentIfd;
#pragma warning disable 0169
		static Delegate GetSkipRemainingTagsInCurrentIfdHandler ()
		{
			if (cb_skipRemainingTagsInCurrentIfd is not null)
				return cb_skipRemainingTagsInCurrentIfd;
			cb_skipRemainingTagsInCurrentIfd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SkipRemainingTagsInCurrentIfd);
			return cb_skipRemainingTagsInCurrentIfd;
		}

		static void n_SkipRemainingTagsInCurrentIfd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Android.Mms.Exif.ExifParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Takes no arguments and returns nothing, so the callback only locates the peer and
			// calls its override.
			__this.SkipRemainingTagsInCurrentIfd ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.android.mms.exif']/class[@name='ExifParser']/method[@name='skipRemainingTagsInCurrentIfd' and count(parameter)=0]"
		[Register ("skipRemainingTagsInCurrentIfd", "()V", "GetSkipRemainingTagsInCurrentIfdHandler")]
		protected virtual unsafe void SkipRemainingTagsInCurrentIfd ()
		{
			const string __id = "skipRemainingTagsInCurrentIfd.()V";
			try {
				// The only effect is whatever Java skipRemainingTagsInCurrentIfd does to the
				// parser object's own state.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class name to ExifParser once for the type. It is static readonly and
		/// shared by all instances, and every instance and static call above resolves its method
		/// through it by its __id string.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/android/mms/exif/ExifParser", typeof (ExifParser));

	}
}
